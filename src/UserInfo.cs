/*
 * Shows the signed-in user's record and lets the user change password, nickname and QQ number. The
 * caller must assign DtUser, with at least one row, before the form loads, because Load copies row
 * 0's login_name, password, vsername, qqnum and gen_time into the boxes. The update button runs
 * CheckUpdate first, then writes the three fields to TUser for that row's u_ID.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public partial class UserInfo : OfficeForm
    {
        /// <summary>
        /// Holds the user's record; it is read only from row 0, and if it is null the Load handler
        /// throws.
        /// </summary>
        private DataTable _dtUser;

        public DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }
        public UserInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears every box except the nickname.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtOldPwd.Text = "";
            txtPassword.Text = "";
            txtQueRenMM.Text = "";
            txtQQ.Text = "";
            txtUserName.Text = "";
        }


        private void UserInfo_Load(object sender, EventArgs e)
        {
            txtUserName.Text = DtUser.Rows[0]["login_name"].ToString();
            txtOldPwd.Text = DtUser.Rows[0]["password"].ToString();
            txtNiCheng.Text = DtUser.Rows[0]["vsername"].ToString();
            txtQQ.Text = DtUser.Rows[0]["qqnum"].ToString();
            txtCreatDate.Text = DtUser.Rows[0]["gen_time"].ToString();
            

        }

        private void btnUpdatePwd_Click(object sender, EventArgs e)
        {
            DBManager dbManager = new DBManager();
            if (CheckUpdate())
            {
                try
                {
                    // Each value is trimmed and has its single quotes doubled before it goes into
                    // the quoted literal; the row is matched by u_ID from DtUser.
                    string sql = "update TUser set [password]='" + txtPassword.Text.Trim().Replace("'", "''") +
                                 "',vsername='" + txtNiCheng.Text.Trim().Replace("'", "''") + "',qqnum='" + txtQQ.Text.Trim().Replace("'", "''") +
                                 "' where u_ID = '" + DtUser.Rows[0]["u_ID"].ToString().Replace("'", "''") + "'";
                    bool result = dbManager.ExecuteADU(sql);
                    // When ExecuteADU returns false, the form stays open and shows no message.
                    if (result)
                    {
                        MessageBoxEx.Show("修改成功!");
                        this.Close();
                    }
                    
                }
                catch (Exception ex)
                {
                   // Every exception, including a missing u_ID column, ends in this one fixed
                   // message.
                   MessageBoxEx.Show("修改失败，错误号：1000!");
                }

            }
            

        }
        /// <summary>
        /// 更改个人资料检查
        /// </summary>
        /// <returns></returns>
        private bool CheckUpdate()
        {
            // Checks run in a fixed order: new password, confirmation, match, nickname, QQ. The
            // first failure shows its red asterisk and returns false at once, so later asterisks
            // keep their earlier state.
            bool flag = true;
            if (txtPassword.Text.Trim() == "")
            {
                lblTipPwd.Visible = true;
                flag = false;
                return false;
            }
            else
            {
                lblTipPwd.Visible = false;
                flag = true;
            }
            if (txtQueRenMM.Text.Trim()=="")
            {
                lblTipPwd2.Visible = true;
                flag = false;
                return false;
            }
            else
            {
                lblTipPwd2.Visible = false;
                flag = true;
            }
            // Both texts are compared after trimming, so "abc " matches "abc"; a mismatch reuses
            // the confirmation box's asterisk.
            if (txtQueRenMM.Text.Trim() != txtPassword.Text.Trim())
            {
                lblTipPwd2.Visible = true;
                flag = false;
                return false;
            }
            else
            {
                lblTipPwd2.Visible = false;
                flag = true;
            }
            if (txtNiCheng.Text.Trim() == "")
            {
                lblTipNiCheng.Visible = true;
                flag = false;
                return false;
            }
            else
            {
                lblTipNiCheng.Visible = false;
                flag = true;
            }
            if (txtQQ.Text.Trim() == "")
            {
                lblTipQQ.Visible = true;
                flag = false;
                return false;
            }
            else
            {
                lblTipQQ.Visible = false;
                flag = true;
            }
            return flag;
        }
    }
}
