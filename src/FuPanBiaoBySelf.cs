using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace FenXiBiao
{
	public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// PageSetupDialog, PrintDialog and PrintPreviewDialog all act on a document.
		/// PageSetupDialog throws when its Document, PrinterSettings and PageSettings are all null,
		/// so each dialog needs printDocument attached before ShowDialog.
		/// </summary>
		/// <summary>
		/// Raises PrintPage once per page and keeps printing only while the handler sets
		/// HasMorePages to true. Leaving it true without advancing the content never ends the job.
		/// </summary>
		/// <summary>
		/// CheckBoxX controls default to unchecked, so any option they gate starts off unless set
		/// otherwise.
		/// </summary>
		/// <summary>
		/// tbpSPC and tbpKPC pair with the plain and KD-suffixed RichTextBox, ComboBox and
		/// close-button fields. Changes to one side usually need the matching change on the other.
		/// </summary>
		/// <summary>
		/// Six tab pages here and six grids (dgvShow plus dataGridView1 to dataGridView5) below,
		/// one per page.
		/// </summary>
		/// <summary>
		/// One ToolTip component can serve many controls, each given its own text through
		/// SetToolTip.
		/// </summary>
        /// <summary>
        /// RadioButtons only exclude siblings in the same parent container. Moving one button of a
        /// pair into a different panel or group box lets both be checked at once.
        /// </summary>
        /// <summary>
        /// Same rule as above: rdoShi and rdoXu exclude each other only while they share a parent.
        /// </summary>
		/// <summary>
		/// DoWork runs on a thread-pool thread, so it must not touch any control on this form.
		/// ProgressChanged and RunWorkerCompleted are raised on the UI thread when RunWorkerAsync
		/// is called from it.
		/// </summary>
		/// <summary>
		/// Null until assigned, so readers must not assume a table exists.
		/// </summary>
		private System.Data.DataTable _dtUser;
		#region 新加控件继续
		/// <summary>
		/// Each added bookmaker group has the same five members: a label, an odds box, an FHL box,
		/// an XP box and an XP FHL box. This matches the WL and LB label and text box sets above.
		/// </summary>
		#endregion
        /// <summary>
        /// Public delegate field: any caller can replace it or set it to null, and invoking it
        /// while null throws NullReferenceException.
        /// </summary>
        public UpdateDataDelegate UpdateTextBox;
        /// <summary>
        /// All four flags start false on every new instance of the form.
        /// </summary>
        bool wlflh = false;
        bool wlxpflh = false;
        bool lbfhl = false;
        bool lbxpfhl = false;
        #region 预测保存

        /// <summary>
        /// 预测保存：新增本场的复盘表记录（在线带u_ID）；按钮为“预测修改”时修改该记录
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtYuCeJieGuo.Text.Trim() != "3" && txtYuCeJieGuo.Text.Trim() != "1" && txtYuCeJieGuo.Text.Trim() != "0")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("预测结果只允许填写 3、1、0 3种数字，分别代表 胜、平、负", "提示");
                return;
            }
            string[] columns = { "eventID", "liansai", "saiqi", "leagueDate", "bifen", "lun", "mingcheng", "mingchengkd", "shili", "shilikd", "lsduizhen", "slduizhen", "jinliuchang", "jinliuchangkd", "shangchang", "shangchangkd", "paiming", "paimingkd", "rqketiaojie", "jingsuanjieguo", "rqfenbu", "fenbugeju", "weilian", "weilianxp", "libo", "liboxp", "peilvfenxi", "yucejieguo", "shijijieguo", "fupan", "zhushengjingsuan", "wlkaipansl", "lbkaipansl", "yucetime", "qujian", "wlfhl", "wlxpfhl", "lbfhl", "lbxpfhl", "remark3" };
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object> { lbleventID.Text, cboLianSai.Text, cboSaiQi.Text, lblLeagueDate.Text, lblBiFen.Text, cboLun.Text, cboMingCheng.Text, cboMingChengKeDui.Text, cboJiBenShiLi.Text, cboJiBenShiLiKeDui.Text, txtLiShiDuiZhen.Text, txtShangLunDuiZhen.Text, txtJinLiuChang.Text, txtJinLiuChangKeDui.Text, txtShangYiChang.Text, txtShangYiChangKeDui.Text, txtPaiMing.Text, txtPaiMingKeDui.Text, txtRenQiKeTiaoJieXing.Text, txtJingSuanJieGuo.Text, cboRenQiFenBu.Text, cboFenBuGeJu.Text, txtWeiLian.Text, txtWeiLianXianPei.Text, txtLiBo.Text, txtLiBoXianPei.Text, txtPeiLvFenXi.Text, txtYuCeJieGuo.Text.Trim(), txtShiJiJieGuo.Text, txtFuPan.Text, txtZhuShengJingSuan.Text, cboWLKaiPanSiLu.Text, cboLBKaiPanSiLu.Text, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), cboQuJianDZ.Text, txtWLFanHuiLv.Text, txtWLFanHuiLvXP.Text, txtLBFanHuiLv.Text, txtLBFanHuiLvXP.Text, txtYuCeJieGuoShuangXuan.Text };
            string sql;
            if (btnSave.Text == "预测修改")
            {
                sql = "update fupanbiao set " + string.Join(",", columns.Select((c, i) => c + "=@p" + i)) + " where eventID=@p" + values.Count;
                values.Add(lbleventID.Text);
            }
            else
            {
                sql = "insert into fupanbiao(" + string.Join(",", columns) + (DtUser == null ? "" : ",u_ID") + ") values(" + string.Join(",", Enumerable.Range(0, columns.Length + (DtUser == null ? 0 : 1)).Select(i => "@p" + i)) + ")";
            }
            try
            {
                if (DtUser == null)
                {
                    if (new DBManagerAccess().ExecuteADU(sql, values.ToArray()) > 0)
                    {
                        QueryNowBenDi();
                        DevComponents.DotNetBar.MessageBoxEx.Show("预测保存成功(本地)!");
                        this.Close();
                    }
                }
                else
                {
                    if (sql.StartsWith("update"))
                    {
                        sql += " and u_ID=@p" + values.Count;
                    }
                    values.Add(Convert.ToInt64(DtUser.Rows[0]["u_ID"]));
                    if (new DBManager().ExecuteADU(sql, values.ToArray()))
                    {
                        QueryNow();
                        DevComponents.DotNetBar.MessageBoxEx.Show("预测保存成功!");
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString().Contains("重复") ? "本场已有预测，请勿重复保存！" : "预测保存失败！", "提示");
            }
        }

        //重新查询保存的记录
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryNowBenDi();
            }
            else
            {
                QueryNow();
            }
        }

        #endregion

        #region 返还率换算（双击返还率框，见FanHuiLv）

        private void txtWLFanHuiLv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FanHuiLv.HuanSuan(txtWeiLian, txtWLFanHuiLv, lblWL, lblWLFHL, ref wlflh);
        }

        private void txtWLFanHuiLvXP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FanHuiLv.HuanSuan(txtWeiLianXianPei, txtWLFanHuiLvXP, lblWLXP, lblWLXPFHL, ref wlxpflh);
        }

        private void txtLBFanHuiLv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FanHuiLv.HuanSuan(txtLiBo, txtLBFanHuiLv, lblLB, lblLBFHL, ref lbfhl);
        }

        private void txtLBFanHuiLvXP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FanHuiLv.HuanSuan(txtLiBoXianPei, txtLBFanHuiLvXP, lblLBXP, lblLBXPFHL, ref lbxpfhl);
        }

        //换算显示时不记，其余改动记下原值供还原
        private void txtWeiLian_TextChanged(object sender, EventArgs e)
        {
            if (!wlflh) lblWL.Text = txtWeiLian.Text;
        }

        private void txtWLFanHuiLv_TextChanged(object sender, EventArgs e)
        {
            if (!wlflh) lblWLFHL.Text = txtWLFanHuiLv.Text;
        }

        private void txtWeiLianXianPei_TextChanged(object sender, EventArgs e)
        {
            if (!wlxpflh) lblWLXP.Text = txtWeiLianXianPei.Text;
        }

        private void txtWLFanHuiLvXP_TextChanged(object sender, EventArgs e)
        {
            if (!wlxpflh) lblWLXPFHL.Text = txtWLFanHuiLvXP.Text;
        }

        private void txtLiBo_TextChanged(object sender, EventArgs e)
        {
            if (!lbfhl) lblLB.Text = txtLiBo.Text;
        }

        private void txtLBFanHuiLv_TextChanged(object sender, EventArgs e)
        {
            if (!lbfhl) lblLBFHL.Text = txtLBFanHuiLv.Text;
        }

        private void txtLiBoXianPei_TextChanged(object sender, EventArgs e)
        {
            if (!lbxpfhl) lblLBXP.Text = txtLiBoXianPei.Text;
        }

        private void txtLBFanHuiLvXP_TextChanged(object sender, EventArgs e)
        {
            if (!lbxpfhl) lblLBXPFHL.Text = txtLBFanHuiLvXP.Text;
        }

        #endregion

        #region 其他控件事件

        //排名等表格：两队所在行着色
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView4_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView5_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        //专题：复盘保存时读取
        private void ckbZhuanTi_CheckedChanged(object sender, EventArgs e)
        {
            palZhuanTi.Visible = ckbZhuanTi.Checked;
        }

        private void ckbztspxs_CheckedChanged(object sender, EventArgs e)
        {
            palXuShi.Enabled = ckbztspxs.Checked;
        }

        //开盘思路：提示所选思路的描述
        private void cboWLKaiPanSiLu_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTipWL.SetToolTip(cboWLKaiPanSiLu, Convert.ToString(cboWLKaiPanSiLu.SelectedValue));
        }

        private void cboLBKaiPanSiLu_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTipWL.SetToolTip(cboLBKaiPanSiLu, Convert.ToString(cboLBKaiPanSiLu.SelectedValue));
        }

        private void cboLun_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboQuJianDZ_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtRenQiKeTiaoJieXing_TextChanged(object sender, EventArgs e)
        {
        }

        private void FuPanBiaoBySelf_Activated(object sender, EventArgs e)
        {
        }

        #endregion

        #region 赔率更新

        //点击更新赔率：后台抓取百家赔率及其变化，完成后由SetTextMesssage显示
        private void lblPL_Click(object sender, EventArgs e)
        {
            this.palProcessStatePeiLv.Visible = true;
            Thread _Thread = new Thread(DtUser == null ? new ThreadStart(JiaZaiOuPei) : new ThreadStart(JiaZaiOuPeiOnline));
            _Thread.SetApartmentState(ApartmentState.STA);
            _Thread.Start();
        }

        /// <summary>
        /// 赔率变化：本条记录（胜|平|负|时间，首条带“pid^”前缀，比较前去掉）与上一条较早的记录比较，
        /// 升为“拉”，降为“降”，不变或没有上一条为空；返回本条供下一条比较
        /// </summary>
        private static string[] OddDetail(string[] dts, string[] id, int i, string[] ds, out string sheng, out string ping, out string fu)
        {
            string[] now = (string[])ds.Clone();
            if (now[0].Contains("^"))
            {
                now[0] = now[0].Split('^')[1];
            }
            sheng = OddMark(id, now, 0);
            ping = OddMark(id, now, 1);
            fu = OddMark(id, now, 2);
            return now;
        }

        private static string OddMark(string[] before, string[] now, int k)
        {
            double a, b;
            if (before == null
                || !double.TryParse(before[k], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out a)
                || !double.TryParse(now[k], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out b)
                || a == b)
            {
                return "";
            }
            return b > a ? "拉" : "降";
        }

        #endregion

        #region 定位、排名、放弃分析

        private void label12_Click(object sender, EventArgs e)
        {
        }

        private void label10_MouseLeave(object sender, EventArgs e)
        {
        }

        private void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboDateKD_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void btnCloseKD_Click(object sender, EventArgs e)
        {
        }

        private void txtJingSuanJieGuo_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void lblMingCheng_Click(object sender, EventArgs e)
        {
        }

        private void btnClosePingJun_Click(object sender, EventArgs e)
        {
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
        }

        private void btnFangQi_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 窗体BUG
        /// <summary>
        /// Returns the id of the thread that created hWnd and writes the owning process id to
        /// processId. A zero return means failure, and SetLastError lets Marshal.GetLastWin32Error
        /// report why.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposing == true may touch managed objects. The finalizer path passes false,
            // and components stays null when no designer component needed a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in both paths and after the container, so the form's handle and child
            // controls are released even when components is null.
            base.Dispose(disposing);
        }
    }
}
