/*
 * Logs a user in either against the server database or against a local copy of the user table.
 * Online login probes the server port and checks name and password with DBManager. It then updates
 * the login statistics, shows any remark, and hands the user row to the TongBu form. It also
 * caches the user locally through DBManagerAccess with a DES-encrypted password. Offline login
 * checks that local copy instead and opens MainForm. Login_Load fills the user list from the local
 * table and hides offline mode when it cannot read it.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
namespace FenXiBiao
{
    public partial class Login : DevComponents.DotNetBar.OfficeForm
    {
        public Login()
        {
            // Builds the controls and wires their handlers, including Login_Load, which runs
            // before the form is first shown.
            InitializeComponent();
        }
        //注册
        private void lblZhuCe_Click(object sender, EventArgs e)
        {
            // ShowDialog keeps the login form blocked until the registration dialog closes.
            ZhuCe zhuCe = new ZhuCe();
            zhuCe.ShowDialog();
        }

        //忘记密码
        private void lblWangJiMM_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 连接ip查看是否存在问题
        /// </summary>
        /// <param name="host"></param>
        /// <param name="port"></param>
        /// <param name="millisecondsTimeout"></param>
        /// <returns></returns>
        public static bool TestConnection(string host, int port, int millisecondsTimeout)
        {
            using (System.Net.Sockets.TcpClient tcp = new System.Net.Sockets.TcpClient())
            {
                try
                {
                    // The result is tcp.Connected at the moment the wait ends, so a connect still
                    // pending after millisecondsTimeout reports false. Exceptions from
                    // BeginConnect, such as for a bad host, reach the caller.
                    var ar = tcp.BeginConnect(host, port, null, null);
                    ar.AsyncWaitHandle.WaitOne(millisecondsTimeout);
                    return tcp.Connected;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    tcp.Close();
                }
            }
        }
        public static string GetIP(string yuming)
        {

            try
            {
                // Only the first resolved address is used; an empty AddressList throws, and the
                // caller's catch turns that into the offline prompt.
                System.Net.IPHostEntry hostEntry = System.Net.Dns.Resolve(yuming);

                return hostEntry.AddressList[0].ToString();
            }

            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Also runs on Enter because the form's AcceptButton is btnLogin. The offline branch needs
        /// the box both checked and visible, so a checked box that Login_Load hid falls through to
        /// the online path.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            //离线模式
            if (ckbBenDi.Checked && ckbBenDi.Visible)
            {
                DataSet dsUser = new DataSet();
                DBManagerAccess dbm = new DBManagerAccess();
                // Doubling quotes keeps the name inside the SQL literal, for example O'Brien
                // becomes O''Brien.
                string sql = "select * from TUser where login_name = '" + cboUserName.Text.Trim().Replace("'", "''") + "'";
                try
                {
                    dsUser = dbm.ExecuteSelect(sql);
                    // With no matching row, Rows[0] throws and the catch below shows the first-use
                    // message; IsNull only covers a row whose login_name is null.
                    if (!dsUser.Tables[0].Rows[0].IsNull("login_name"))
                    {
                        // The local password is stored DES-encrypted, so it is decrypted and
                        // compared with the trimmed input.
                        if (DESEncrypt.DesDecrypt(dsUser.Tables[0].Rows[0]["password"].ToString()) != txtPassword.Text.Trim())
                        {
                            MessageBoxEx.Show("无此用户名或密码错误！", "提示");
                            return;
                        }
                        // The local store uses now() while the server queries use GETDATE(), so
                        // the two databases take different SQL dialects.
                        sql = "update TUser set last_login_time = now(),[count]=[count]+1 where u_ID=" + dsUser.Tables[0].Rows[0]["u_ID"].ToString() + "";
                        dbm.ExecuteADU(sql);
                    }
                    else
                    {
                        MessageBoxEx.Show("无用户名->首次使用离线功能，请先连接服务器，否则无法使用离线功能！", "提示");
                        return;
                    }
                }
                catch (Exception ex)
                {

                    MessageBoxEx.Show("登录异常->首次使用离线功能，请先连接服务器，否则无法使用离线功能！", "提示");
                    return;
                }
                MainForm mainForm = new MainForm();
                mainForm.Show();
                this.Hide();
                return;
            }

            try
            {
                // Probes port 9002 with a 2000 ms wait. Both a false result and any exception
                // reveal the offline checkbox and hide the register link and sync option, so the
                // next click can use the local path.
                if (!TestConnection(GetIP(System.Configuration.ConfigurationManager.AppSettings["DbServerHost"]), 9002, 2000))
                {
                    MessageBoxEx.Show("数据库超时，请使用离线模式！");
                    ckbBenDi.Visible = true;
                    lblZhuCe.Visible = false;
                    ckbTongBu.Visible = false;
                    return;
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("数据库超时，请使用离线模式！");
                ckbBenDi.Visible = true;
                lblZhuCe.Visible = false;
                ckbTongBu.Visible = false;
                return;
            }


            //查询
            //连接数据库
            DataSet dsUserLogin = new DataSet();
            DBManager db = new DBManager();
            // Here the typed password is matched directly in SQL, unlike the local copy, which
            // holds it encrypted.
            string sql2 = "select * from TUser where login_name = '" + cboUserName.Text.Trim().Replace("'", "''") + "' and [password]='" + txtPassword.Text.Trim().Replace("'", "''") + "'";
            try
            {
                dsUserLogin = db.ExecuteSelect(sql2);
                if (!dsUserLogin.Tables[0].Rows[0].IsNull("login_name"))
                {
                    //更新用户的登录时间
                    sql2 = "update TUser set last_login_time = GETDATE()," + (ckbTongBu.Checked ? "tongbu_time=GETDATE()," : "") + "[count]=[count]+1 where u_ID='" + dsUserLogin.Tables[0].Rows[0]["u_ID"].ToString().Replace("'", "''") + "'";
                    // tongbu_time is only set when sync was requested, while last_login_time and
                    // count change on every online login.
                    db.ExecuteADU(sql2);
                    //有备注信息则弹出显示
                    string remark = "";
                    if (dsUserLogin.Tables[0].Rows[0]["remark"].ToString().Trim() != "")
                    {
                        remark = dsUserLogin.Tables[0].Rows[0]["remark"].ToString().Trim();
                        // The remark dialog is modal, so the sync form opens only after it is
                        // closed.
                        MessageShow ms = new MessageShow();
                        ms.Message = remark;
                        ms.ShowDialog();
                    }
                    //同步窗体
                    TongBu tb = new TongBu();
                    // TongBu receives the sync flag and the whole result table, and it takes over
                    // once this form hides.
                    tb.LiJiTongBu = ckbTongBu.Checked;
                    tb.DtUser = dsUserLogin.Tables[0];
                    //离线本地数据库

                    DBManagerAccess dbAccess = new DBManagerAccess();
                    string sql = "";
                    try
                    {
                        // Caches the server row locally, stamping both login and sync times with
                        // now() and storing the password through DESEncrypt.
                        sql = "insert into TUser(u_ID,login_name,vsername,qqnum,gen_time,last_login_time,tongbu_time,[password]) values('"
                        + dsUserLogin.Tables[0].Rows[0]["u_ID"].ToString().Replace("'", "''") + "','"
                        + dsUserLogin.Tables[0].Rows[0]["login_name"].ToString().Replace("'", "''") + "','"
                        + dsUserLogin.Tables[0].Rows[0]["vsername"].ToString().Replace("'", "''") + "','"
                        + dsUserLogin.Tables[0].Rows[0]["qqnum"].ToString().Replace("'", "''") + "','"
                        + dsUserLogin.Tables[0].Rows[0]["gen_time"].ToString().Replace("'", "''") + "',now(),now(),'"
                        + DESEncrypt.DesEncrypt(txtPassword.Text.Trim()).Replace("'", "''") + "')";
                        // If the insert fails with an error whose text contains "重复", only the
                        // password is refreshed. Any other insert failure is ignored, and login
                        // continues.
                        dbAccess.Add(sql);
                    }
                    catch (Exception ex)
                    {
                        //用户已存在时更新本地保存的密码
                        if (ex.ToString().Contains("重复"))
                        {
                            try
                            {
                                // Keyed on the typed login name rather than u_ID, so the row
                                // updated is whichever local row has that name.
                                sql = "update TUser set [password]='" + DESEncrypt.DesEncrypt(txtPassword.Text.Trim()).Replace("'", "''") + "' where login_name = '" + cboUserName.Text.Trim().Replace("'", "''") + "'";
                                dbAccess.ExecuteADU(sql);
                            }
                            catch (Exception exss)
                            {
                            }
                        }
                    }
                    tb.Show();
                    this.Hide();
                }
                else
                {
                    MessageBoxEx.Show("无此用户名或密码错误！（请联系管理员）", "提示");
                }

            }
            catch (Exception ex)
            {
                // This also catches an empty result, since Rows[0] on an empty table throws.
                MessageBoxEx.Show("登录异常，可能用户名或密码输入错误！", "提示");
            }
        }

        /// <summary>
        /// Binds the list to a copy of the local table with password as the value, so SelectedValue
        /// is the encrypted password. An empty or unreadable table, for instance with a null
        /// SelectedValue, lands in the catch: sync is forced on and offline mode hidden.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            DataSet dsUser = new DataSet();
            DBManagerAccess dbAccess = new DBManagerAccess();
            string sql = "select * from TUser";
            try
            {
                dsUser = dbAccess.ExecuteSelect(sql);
                cboUserName.DataSource = dsUser.Tables[0].Copy();
                cboUserName.ValueMember = "password";
                cboUserName.DisplayMember = "login_name";
                txtPassword.Text = DESEncrypt.DesDecrypt(cboUserName.SelectedValue.ToString());

                if (!dsUser.Tables[0].Rows[0].IsNull("login_name"))
                {
                    // Uses the first local row, not the selected user. Last sync 10 days ago gives
                    // Days 10 > 7, so the warning shows; 7 days and 20 hours gives Days 7, so it
                    // does not. An unparsable tongbu_time throws into the catch.
                    TimeSpan sinceTongBu = DateTime.Now - DateTime.Parse(dsUser.Tables[0].Rows[0]["tongbu_time"].ToString());
                    int days = sinceTongBu.Days;
                    if (days > 7)
                    {
                        MessageBoxEx.Show("您好，您已经超过7日没同步数据了，为了您数据安全，建议选择同步数据并登录！", "提示");
                        MessageBoxEx.Show("", "");
                        ckbTongBu.Checked = true;
                        ckbBenDi.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("您好，由于您是新用户，系统暂无法开启离线模式，请登录一次即可开通离线模式！", "提示");
                ckbTongBu.Checked = true;
                ckbBenDi.Visible = false;
            }
        }
        //离线
        private void ckbBenDi_CheckedChanged(object sender, EventArgs e)
        {
            // Offline and sync are kept exclusive: the sync option is visible only while offline
            // is unchecked.
            if (ckbBenDi.Checked)
            {
                ckbTongBu.Visible = false;
            }
            else
                ckbTongBu.Visible = true;
        }

        private void cboUserName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Can fire while Login_Load assigns the DataSource. A null value or a failed
                // decryption is ignored and leaves the password box unchanged.
                this.txtPassword.Text = DESEncrypt.DesDecrypt(cboUserName.SelectedValue.ToString());
            }
            catch (Exception)
            {
            }
        }
    }
}
