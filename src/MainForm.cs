/*
 * Main window: it lists leagues from the local database, hands the selected league's url and pid
 * to ProcessState, shows that league's stored matches in a grid, and opens a FuPanBiaoBySelf for a
 * double-clicked match. DtUser decides where a match's saved review state is read from: the local
 * fupanbiao table when it is null, or the server's rows for that user otherwise. The opened form
 * gets the grid-loading handler as a callback, and closing this window ends the program.
 */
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
        /// <summary>
        /// Must be set before Show, since Load reads it only once; when it is not null, its first
        /// row supplies vsername for the title and u_ID for the server lookup.
        /// </summary>
        public DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }

        private MenuStrip menu;
        private ToolStripMenuItem miUserInfo;
        private ToolStripMenuItem miUserManage;
        private ToolStripMenuItem miQueryRuan;
        private ToolStripMenuItem miExportData;
        private Label lblLianSai;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLianSai;
        private ButtonX btnZhuaQu;
        private ButtonX btnJiaZai;
        private DataGridView dgvMatch;

        public MainForm()
        {
            this.ClientSize = new System.Drawing.Size(800, 520);
            menu = new MenuStrip();
            miUserInfo = new ToolStripMenuItem("个人中心", null, miUserInfo_Click);
            miUserManage = new ToolStripMenuItem("用户管理", null, miUserManage_Click);
            miQueryRuan = new ToolStripMenuItem("软柿子标记", null, miQueryRuan_Click);
            miExportData = new ToolStripMenuItem("数据查看", null, miExportData_Click);
            menu.Items.AddRange(new ToolStripItem[] { miExportData, miUserInfo, miUserManage, miQueryRuan });
            lblLianSai = new Label { Text = "联赛：", AutoSize = true, Location = new System.Drawing.Point(12, 36) };
            cboLianSai = new DevComponents.DotNetBar.Controls.ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(60, 32), Width = 160 };
            btnZhuaQu = new ButtonX { Text = "抓取数据", Location = new System.Drawing.Point(232, 31), Size = new System.Drawing.Size(75, 23) };
            btnZhuaQu.Click += new EventHandler(btnZhuaQu_Click);
            btnJiaZai = new ButtonX { Text = "加载数据", Location = new System.Drawing.Point(315, 31), Size = new System.Drawing.Size(75, 23) };
            btnJiaZai.Click += new EventHandler(btnJiaZai_Click);
            dgvMatch = new DataGridView { Location = new System.Drawing.Point(12, 64), Size = new System.Drawing.Size(776, 444), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgvMatch.CellDoubleClick += new DataGridViewCellEventHandler(dgvMatch_CellDoubleClick);
            this.Controls.AddRange(new Control[] { dgvMatch, btnJiaZai, btnZhuaQu, cboLianSai, lblLianSai });
            this.Controls.Add(menu);
            this.MainMenuStrip = menu;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(MainForm_Load);
            this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Online, the table must hold at least one row, since Rows[0] is read.
            this.Text = DtUser == null ? "复盘分析表 - 离线模式" : "复盘分析表 - " + DtUser.Rows[0]["vsername"].ToString();
            //只读服务器的窗体仅在线时可用
            miUserInfo.Visible = miUserManage.Visible = miQueryRuan.Visible = DtUser != null;
            //联赛：本地url表（同步自服务器）及其在all_league中的名称
            try
            {
                // Any failure here is swallowed and leaves the combo without items, so both
                // buttons then stop at their league check.
                DBManagerAccess dbm = new DBManagerAccess();
                // The join drops url rows whose pid is not in all_league; url becomes the selected
                // value used for fetching, while the handlers below read pid from the selected
                // DataRowView.
                cboLianSai.DataSource = dbm.ExecuteSelect("select a.pid, a.name_cn, u.url from url as u, all_league as a where u.pid = a.pid").Tables[0];
                cboLianSai.DisplayMember = "name_cn";
                cboLianSai.ValueMember = "url";
            }
            catch (Exception)
            {
            }
        }

        //抓取数据：从网站抓取所选联赛的赛程赛果到本地league表
        private void btnZhuaQu_Click(object sender, EventArgs e)
        {
            if (cboLianSai.SelectedValue == null)
            {
                MessageBoxEx.Show("请先选择联赛！", "提示");
                return;
            }
            ProcessState ps = new ProcessState();
            ps.Url = cboLianSai.SelectedValue.ToString();
            ps.LeagueID = ((DataRowView)cboLianSai.SelectedItem)["pid"].ToString();
            // Modal: the grid is not reloaded when this window closes, so fetched matches appear
            // only after the load button is used.
            ps.ShowDialog();
        }

        //加载数据：列出所选联赛在本地league表中的比赛
        private void btnJiaZai_Click(object sender, EventArgs e)
        {
            if (cboLianSai.SelectedValue == null)
            {
                MessageBoxEx.Show("请先选择联赛！", "提示");
                return;
            }
            DBManagerAccess dbm = new DBManagerAccess();
            // The pid is bound as text to @p0 and the rows come back ordered by date; arr_team is
            // read in full so that team ids can be named without a query per row.
            DataTable dtLeague = dbm.ExecuteSelect("select * from league where leagueID = @p0 order by [date]", ((DataRowView)cboLianSai.SelectedItem)["pid"].ToString()).Tables[0];
            DataTable dtTeam = dbm.ExecuteSelect("select pid, name_cn from arr_team").Tables[0];
            DataTable dtShow = new DataTable();
            // These headers are also the cell names that dgvMatch_CellDoubleClick reads, so
            // renaming one here breaks that handler; columns added without a type hold strings.
            foreach (string column in new string[] { "比赛编号", "日期", "轮次", "主队", "比分", "客队", "主队排名", "客队排名", "赛季" })
                dtShow.Columns.Add(column);
            foreach (DataRow row in dtLeague.Rows)
                dtShow.Rows.Add(row["pid"], row["date"], row["lunci"], TeamName(dtTeam, row["zhuduicn"].ToString()), row["bifen"], TeamName(dtTeam, row["keduicn"].ToString()), row["zhudui_paiming"], row["kedui_paiming"], row["league_saiji"]);
            // Assigning the new table rebuilds the grid, which is how the callback refreshes the
            // list.
            dgvMatch.DataSource = dtShow;
        }

        //双击比赛：打开该场的复盘表
        private void dgvMatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvMatch.Rows[e.RowIndex];
            // Cells are read by header name; a DBNull value turns into an empty string through
            // ToString.
            string eventID = row.Cells["比赛编号"].Value.ToString();
            FuPanBiaoBySelf frm = new FuPanBiaoBySelf();
            frm.DtUser = DtUser;
            frm.EventID = eventID;
            // League id and name are taken from the combo as it stands at the double-click, not
            // from the grid row.
            frm.LeagueID = ((DataRowView)cboLianSai.SelectedItem)["pid"].ToString();
            frm.LeagueName = cboLianSai.Text;
            frm.LeagueSaiji = row.Cells["赛季"].Value.ToString();
            frm.LeagueLunCi = row.Cells["轮次"].Value.ToString();
            frm.LeagueDate = row.Cells["日期"].Value.ToString();
            frm.NameZD = row.Cells["主队"].Value.ToString();
            frm.NameKD = row.Cells["客队"].Value.ToString();
            frm.BiFen = row.Cells["比分"].Value.ToString();
            frm.PaimingZD = row.Cells["主队排名"].Value.ToString();
            frm.PaimingKD = row.Cells["客队排名"].Value.ToString();
            //本场保存的复盘记录：没有为空，已预测未复盘为“未复盘”，已复盘为复盘时间
            DataTable saved = DtUser == null
                ? new DBManagerAccess().ExecuteSelect("select fupantime from fupanbiao where eventID = @p0", eventID).Tables[0]
                : new DBManager().ExecuteSelect("select fupantime from fupanbiao where eventID = @p0 and u_ID = @p1", eventID, Convert.ToInt64(DtUser.Rows[0]["u_ID"])).Tables[0];
            // Offline, the local table is searched by event alone; online, the server table is
            // searched by event and by the user's u_ID as a 64-bit value. Only the first row
            // returned is used.
            string fupantime = saved.Rows.Count == 0 ? "" : saved.Rows[0]["fupantime"].ToString();
            // A NULL fupantime becomes "" through ToString and so counts as 未复盘, while any other
            // text is passed on as it stands.
            frm.FupanState = saved.Rows.Count == 0 ? "" : (fupantime == "" || fupantime == "未复盘" ? "未复盘" : fupantime);
            DataSet kpname = new DataSet();
            kpname.Tables.Add().Columns.AddRange(new DataColumn[] { new DataColumn("名称"), new DataColumn("描述") });
            frm.Kpname = kpname;
            // The callback re-runs the load handler, which reads the combo at call time, so the
            // refresh lists whichever league is selected then.
            frm.UpdateTextBox = new FuPanBiaoBySelf.UpdateDataDelegate(() => btnJiaZai_Click(btnJiaZai, EventArgs.Empty));
            // Non-modal, so several of these forms can be open while the main window stays in use.
            frm.Show();
        }

        //球队编号对应的名称（arr_team中没有时显示编号）
        internal static string TeamName(DataTable dtTeam, string id)
        {
            // Ids compare as text and the first matching row wins; e.g. "105" matches a pid of 105
            // but not "0105".
            foreach (DataRow team in dtTeam.Rows)
                if (team["pid"].ToString() == id)
                    return team["name_cn"].ToString();
            return id;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //同步后本窗体在工作线程上运行，而Mono的Application.Exit只结束调用线程的消息循环，并对每个打开的窗体触发FormClosing，
            //隐藏的同步窗体的处理又会调用Application.Exit（无限递归）：故在同步窗体的线程上先释放它，再在那里退出
            foreach (Form f in Application.OpenForms)
                if (f is TongBu)
                {
                    // Returning skips the direct exit; the exit then runs through the posted
                    // delegate on the TongBu form's own thread.
                    f.BeginInvoke(new MethodInvoker(delegate { f.Dispose(); Application.Exit(); }));
                    return;
                }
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

        //数据查看：管理员查看他人数据时会改写用户表，因此传入副本
        private void miExportData_Click(object sender, EventArgs e)
        {
            ExportData frm = new ExportData();
            frm.DtUser = DtUser == null ? null : DtUser.Copy();
            frm.Show();
        }

        private void miQueryRuan_Click(object sender, EventArgs e)
        {
            new QueryRuan().ShowDialog();
        }
    }
}
