using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    /// <summary>
    /// 主窗体：DtUser为空时为离线模式；关闭即退出程序（登录和同步窗体只是隐藏）
    /// </summary>
    public class MainForm : OfficeForm
    {
        private DataTable _dtUser;
        public DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }

        public MainForm()
        {
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(MainForm_Load);
            this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = DtUser == null ? "复盘分析表 - 离线模式" : "复盘分析表 - " + DtUser.Rows[0]["vsername"].ToString();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
