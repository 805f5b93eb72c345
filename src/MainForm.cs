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

        private MenuStrip menu;
        private ToolStripMenuItem miUserInfo;
        private ToolStripMenuItem miUserManage;
        private ToolStripMenuItem miQueryRuan;

        public MainForm()
        {
            menu = new MenuStrip();
            miUserInfo = new ToolStripMenuItem("个人中心", null, miUserInfo_Click);
            miUserManage = new ToolStripMenuItem("用户管理", null, miUserManage_Click);
            miQueryRuan = new ToolStripMenuItem("软柿子标记", null, miQueryRuan_Click);
            menu.Items.AddRange(new ToolStripItem[] { miUserInfo, miUserManage, miQueryRuan });
            this.Controls.Add(menu);
            this.MainMenuStrip = menu;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(MainForm_Load);
            this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = DtUser == null ? "复盘分析表 - 离线模式" : "复盘分析表 - " + DtUser.Rows[0]["vsername"].ToString();
            //只读服务器的窗体仅在线时可用
            miUserInfo.Visible = miUserManage.Visible = miQueryRuan.Visible = DtUser != null;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void miUserInfo_Click(object sender, EventArgs e)
        {
            UserInfo frm = new UserInfo();
            frm.DtUser = DtUser;
            frm.ShowDialog();
        }

        private void miUserManage_Click(object sender, EventArgs e)
        {
            new UserManage().ShowDialog();
        }

        private void miQueryRuan_Click(object sender, EventArgs e)
        {
            new QueryRuan().ShowDialog();
        }
    }
}
