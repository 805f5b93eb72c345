/*
 * Checks the ExportData form against seeded data: the league tree with its standard and odds
 * tables, the review list with its filters, accuracy and date range, the topic counts, which
 * controls each quanxian value shows, an administrator viewing another user's reviews, and the
 * xlsx export. The constructor resets both databases and Dispose calls Ui.CloseAll. Each test then
 * seeds its own rows through Review or AddLeagueWithOdds and drives the form through Open and
 * Query.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    /// <summary>J21-J24: ExportData (数据查看) as MainForm opens it, against the stand-ins.</summary>
    public class DataViewTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and every test
        /// starts from reset local and server databases.
        /// </summary>
        public DataViewTests()
        {
            LocalDb.Reset();
            ServerDb.Reset();
        }

        /// <summary>
        /// Runs after each test; closing the forms keeps Open's Single() from finding an ExportData
        /// left over from an earlier test.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// The user table goes into DtUser before the form is shown. The offline cases pass null,
        /// and the permission tests change quanxian in the table before calling this.
        /// </summary>
        private static ExportData Open(DataTable user)
        {
            MainForm main = new MainForm { DtUser = user };
            Ui.Run(() => main.Show());
            Ui.Run(() => Ui.Call(main, "miExportData_Click", null, EventArgs.Empty));
            return Ui.OpenForms().OfType<ExportData>().Single();
        }

        /// <summary>
        /// Inserts one fupanbiao row for a fixed 英超 match, 阿森纳 2-1 切尔西. Only the event id,
        /// predicted and actual result, fupanstate, remark1 and u_ID vary; ztsxjl is always 自定,
        /// which is what the topic tests count.
        /// </summary>
        private static void Review(Action<string> exec, string eventID, int user, string yuce, string shiji, int state, string changgui)
        {
            exec("insert into fupanbiao(eventID,liansai,saiqi,leagueDate,lun,mingcheng,mingchengkd,bifen,paiming,paimingkd,yucejieguo,shijijieguo,fupanstate,remark1,ztsxjl,ztkcrp,yucetime,u_ID) values('" + eventID + "','英超','2025-2026','2025-08-16 19:30','第1轮','阿森纳','切尔西','2-1','1','4','" + yuce + "','" + shiji + "'," + state + ",'" + changgui + "','自定','0','2025/08/10 10:00:00'," + user + ")");
        }

        /// <summary>
        /// Seeds the league tree and three matches with odds. 英超 (pid 36, shangji 1) shows under 欧洲
        /// (pid 1) in the first test, and teams 19 and 25 are the two sides of every match.
        /// </summary>
        private static void AddLeagueWithOdds()
        {
            ServerDb.Exec("insert into all_league(pid,name_cn,shangji) values(1,'欧洲',10000)");
            ServerDb.Exec("insert into all_league(pid,name_cn,shangji) values(36,'英超',1)");
            ServerDb.Exec("insert into arr_league(pid,name_cn) values(36,'英超')");
            ServerDb.Exec("insert into arr_team(pid,name_cn) values(19,'阿森纳')");
            ServerDb.Exec("insert into arr_team(pid,name_cn) values(25,'切尔西')");
            string year = DateTime.Now.Year.ToString();
            for (int i = 0; i < 3; i++)
            {
                // Gives match ids 1000, 1001 and 1002. The third match ends 0-1, and only the
                // first has the 平手 handicap; the other two have 半球.
                string pid = "100" + i;
                ServerDb.Exec("insert into league(leagueID,pid,league_saiji,lunci,[date],zhuduicn,bifen,keduicn,wl_sheng) values('36','" + pid + "','2025-2026','1','" + year + "-01-0" + (i + 1) + " 19:30','19','" + (i == 2 ? "0-1" : "2-1") + "','25','2.1')");
                ServerDb.Exec("insert into oupei(ScheduleID,PID,company_name,sheng_chu,ping_chu,fu_chu,fanhuan_chu,name_nicheng) values('" + pid + "','w" + i + "','威廉希尔','2.1','3.2','3.4','92','William Hill')");
                ServerDb.Exec("insert into yapei(ScheduleID,company_name,zhudui_chu,yapan_chu,kedui_chu) values('" + pid + "','澳彩','0.9','" + (i == 0 ? "平手" : "半球") + "','0.95')");
            }
        }

        /// <summary>
        /// Tabs 0 and 1 load through the bwLoadData worker, so the click is wrapped in
        /// BackgroundWorkerDone; the other tabs are read as soon as the click returns.
        /// </summary>
        private static void Query(ExportData form, int tab)
        {
            Ui.Get<DevComponents.DotNetBar.SuperTabControl>(form, "tcExport").SelectedTabIndex = tab;
            if (tab < 2) BackgroundWorkerDone(form, () => Ui.Click(form, "btnQuery_Click"));
            else Ui.Run(() => Ui.Click(form, "btnQuery_Click"));
        }

        private static void BackgroundWorkerDone(ExportData form, Action action)
        {
            var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(form, "bwLoadData");
            bool done = false;
            // The handler is attached before the action runs, so a completion raised during the
            // click is not missed.
            worker.RunWorkerCompleted += (s, e) => done = true;
            Ui.Run(() => { action(); Ui.WaitFor(() => done); });
        }

        [Fact]
        public void LeagueTreeOverviewAndStandardTable()
        {
            AddLeagueWithOdds();
            ExportData form = Open(ServerDb.AddUser(1000, "zhang", "pw", ""));
            TreeView tree = Ui.Get<TreeView>(form, "treeView");
            Assert.Equal("欧洲", tree.Nodes[0].Text);
            TreeNode league = tree.Nodes[0].Nodes[0];

            // A left double-click on the league node picks 英超, as the cboLianSai check below
            // confirms. The season is then set to the seeded league_saiji.
            Ui.Call(form, "treeView_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(league, MouseButtons.Left, 2, 0, 0));
            Ui.Get<ComboBox>(form, "cboTime").Text = "2025-2026";
            // A second click while the first load still runs is ignored.
            Ui.Get<DevComponents.DotNetBar.SuperTabControl>(form, "tcExport").SelectedTabIndex = 0;
            BackgroundWorkerDone(form, () => { Ui.Click(form, "btnQuery_Click"); Ui.Click(form, "btnQuery_Click"); });
            DataTable overview = (DataTable)Ui.Get<DataGridView>(form, "dgvShow").DataSource;
            Query(form, 1);
            DataTable summary = (DataTable)Ui.Get<DataGridView>(form, "dgvShowJS1").DataSource;
            DataTable detail = (DataTable)Ui.Get<DataGridView>(form, "dgvShowJS3").DataSource;

            Assert.Equal("英超", Ui.Get<ComboBox>(form, "cboLianSai").Text);
            Assert.Equal(3, overview.Rows.Count);
            Assert.Equal(new object[] { "1000", "英超", "阿森纳", "2-1", "切尔西", 2.1 }, new[] { "编号", "联赛名", "主队名", "比分", "客队名", "胜(威廉)初" }.Select(c => overview.Rows[0][c]).ToArray());
            Assert.Equal("平手", overview.Rows[0]["亚盘(澳彩)初"]);
            Assert.Single(summary.Rows);
            Assert.Equal(2L, summary.Rows[0][3]);
            // Sorted with an ordinal comparer so the check does not depend on the order of the
            // detail rows.
            Assert.Equal(new[] { "半球", "平手" }, detail.Rows.Cast<DataRow>().Select(r => r[4].ToString()).OrderBy(x => x, StringComparer.Ordinal).ToArray());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ReviewListFiltersShowsAccuracyAndOpensTheViewTable(bool online)
        {
            // With online, the reviews go to the server database and the form opens with a user.
            // Otherwise they go through DBManagerAccess and the form opens with no user.
            Action<string> exec = online ? (Action<string>)ServerDb.Exec : sql => new DBManagerAccess().ExecuteADU(sql);
            Review(exec, "3001", 1000, "3", "3", 1, "大热");
            Review(exec, "3002", 1000, "3", "0", 0, "大热");
            Review(exec, "3003", 1000, "1", "1", 1, "冷门");
            ExportData form = Open(online ? ServerDb.AddUser(1000, "zhang", "pw", "") : null);
            // ckbTiaoJian is checked, the three rdo buttons are cleared and ckbSaiGuo is left
            // unchecked, so the first query lists all three reviews.
            Ui.Get<CheckBox>(form, "ckbTiaoJian").Checked = true;
            Ui.Get<CheckBox>(form, "ckbSaiGuo").Checked = true;
            Ui.Get<RadioButton>(form, "rdo3").Checked = false;
            Ui.Get<RadioButton>(form, "rdo1").Checked = false;
            Ui.Get<RadioButton>(form, "rdo0").Checked = false;
            Ui.Get<CheckBox>(form, "ckbSaiGuo").Checked = false;

            Query(form, 2);
            DataGridView list = Ui.Get<DataGridView>(form, "dgvShowFuPanBiao");
            Assert.Equal(3, list.Rows.Count);
            // Two of the three reviews (3001 and 3003) have the same predicted and actual result,
            // so the accuracy is 2 / 3 = 66.67%.
            Assert.Equal("66.67%", Ui.Get<Label>(form, "lblZhengQueLvShow").Text);

            Ui.Get<CheckBox>(form, "ckbSaiGuo").Checked = true;
            // With ckbSaiGuo on and rdo1 chosen, only 3003 remains; it is the only review whose
            // predicted and actual results are both 1.
            Ui.Get<RadioButton>(form, "rdo1").Checked = true;
            Query(form, 2);
            Assert.Equal(new[] { "3003" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["比赛编号"].Value.ToString()));

            list.CurrentCell = list.Rows[0].Cells[0];
            // Double-clicking the first row opens a FuPanBiao for that review, showing its event
            // id and predicted result.
            Ui.Run(() => Ui.Call(form, "dgvShowFuPanBiao_CellMouseDoubleClick_1", list, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));
            FuPanBiao view = Ui.OpenForms().OfType<FuPanBiao>().Single();
            Assert.Equal("3003", Ui.Get<Label>(view, "lbleventID").Text);
            Assert.Equal("1", Ui.Get<TextBox>(view, "txtYuCeJieGuo").Text);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ReviewListDateRangeTakesInTheWholeEndDay(bool online)
        {
            Review(online ? (Action<string>)ServerDb.Exec : sql => new DBManagerAccess().ExecuteADU(sql), "3001", 1000, "3", "3", 1, "大热");
            ExportData form = Open(online ? ServerDb.AddUser(1000, "zhang", "pw", "") : null);
            // The seeded yucetime is 10:00 on the day dtpEnd is set to, and dtpEnd's Value is
            // midnight of that day. The single row therefore appears only if the range takes in
            // the whole end day.
            Ui.Get<CheckBox>(form, "ckbNoDate").Checked = false;
            Ui.Get<DateTimePicker>(form, "dtpStart").Value = new DateTime(2025, 8, 1);
            Ui.Get<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2025, 8, 10);

            Query(form, 2);

            Assert.Single(Ui.Get<DataGridView>(form, "dgvShowFuPanBiao").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void OfflineWithNoServerTheTreeIsEmptyAndTheTopicsLoad()
        {
            Review(sql => new DBManagerAccess().ExecuteADU(sql), "3001", 1000, "3", "3", 1, "大热");
            Settings.ServerPort(9003);
            try
            {
                ExportData form = Open(null);

                Assert.Empty(Ui.Get<TreeView>(form, "treeView").Nodes);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cboZiDingYi").Items.Count);
            }
            finally
            {
                Settings.ServerPort(9002);
            }
        }

        [Fact]
        public void TopicTabsCountTopics()
        {
            Review(ServerDb.Exec, "3001", 1000, "3", "3", 1, "大热");
            Review(ServerDb.Exec, "3002", 1000, "3", "0", 0, "大热");
            Review(ServerDb.Exec, "3003", 1000, "1", "1", 1, "冷门");
            ExportData form = Open(ServerDb.AddUser(1000, "zhang", "pw", ""));

            // Tab 4 counts reviews per remark1 and tab 3 per ztsxjl, with the count in the first
            // column and the value in the second. The three reviews give 大热 2 and 冷门 1 on tab 4,
            // and 自定 3 on tab 3.
            Query(form, 4);
            DataTable changGui = (DataTable)Ui.Get<DataGridView>(form, "dgvShowChangGui").DataSource;
            Query(form, 3);
            DataTable ziDingYi = (DataTable)Ui.Get<DataGridView>(form, "dgvShowTiaoJian").DataSource;

            Assert.Equal(new[] { "冷门|1", "大热|2" }, changGui.Rows.Cast<DataRow>().Select(r => r[1] + "|" + r[0]).OrderBy(x => x, StringComparer.Ordinal).ToArray());
            Assert.Equal("自定|3", ziDingYi.Rows[0][1] + "|" + ziDingYi.Rows[0][0]);
        }

        [Theory]
        [InlineData("3", true, false, false)]
        [InlineData("2", true, true, false)]
        [InlineData("", false, false, false)]
        [InlineData("1", false, false, true)]
        public void PermissionDecidesExportAndViewingOthers(string quanxian, bool export, bool more, bool others)
        {
            // quanxian "3" shows only btnExport, and "2" shows btnExport and ckbMore. "1" shows
            // ckbMoreName but not ckbMore, and btnExport is not checked for it. An empty value
            // shows none of them.
            DataTable user = ServerDb.AddUser(1000, "zhang", "pw", "");
            user.Rows[0]["quanxian"] = quanxian;
            ExportData form = Open(user);

            if (quanxian != "1") Assert.Equal(export, Ui.Get<Button>(form, "btnExport").Visible);
            Assert.Equal(more, Ui.Get<CheckBox>(form, "ckbMore").Visible);
            Assert.Equal(others, Ui.Get<CheckBox>(form, "ckbMoreName").Visible);
        }

        [Fact]
        public void AdministratorViewsAnotherUsersReviewsWithoutChangingMainForm()
        {
            ServerDb.AddUser(1001, "li", "pw", "");
            Review(ServerDb.Exec, "4001", 1001, "3", "3", 1, "大热");
            DataTable admin = ServerDb.AddUser(1000, "zhang", "pw", "");
            admin.Rows[0]["quanxian"] = "1";
            ExportData form = Open(admin);

            Ui.Get<CheckBox>(form, "ckbMoreName").Checked = true;
            DataGridView names = Ui.Get<DataGridView>(form, "dgvShowName");
            names.CurrentCell = names.Rows.Cast<DataGridViewRow>().First(r => r.Cells["用户名"].Value.ToString() == "li").Cells[0];
            // Double-clicking li's row in dgvShowName switches the review list to li, so the query
            // returns li's 4001. The last check shows the main form's user row keeps u_ID 1000.
            Ui.Call(form, "dgvShowName_MouseDoubleClick", null, null);
            Query(form, 2);

            Assert.Equal(new[] { "4001" }, Ui.Get<DataGridView>(form, "dgvShowFuPanBiao").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["比赛编号"].Value.ToString()));
            Assert.Equal("1000", admin.Rows[0]["u_ID"].ToString());
        }

        [Fact]
        public void ExportWritesTheTabsRowsToAnXlsx()
        {
            Review(ServerDb.Exec, "3001", 1000, "3", "3", 1, "大热");
            Review(ServerDb.Exec, "3002", 1000, "3", "0", 0, "冷门");
            ExportData form = Open(ServerDb.AddUser(1000, "zhang", "pw", ""));
            Query(form, 2);
            string file = Path.Combine(Path.GetTempPath(), "fenxibiao-export.xlsx");
            // File.Delete does nothing when the file is absent. Removing an earlier run's file
            // makes sure the workbook read below comes from this export.
            File.Delete(file);
            Ui.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;

            // The callback clicks the AcceptButton of any form that has one, which closes the
            // message box, and reports that form as handled. The returned texts are compared with
            // the single success message.
            var said = Ui.Run(() => Ui.Click(form, "btnExport_Click"), f =>
            {
                if (f.AcceptButton == null) return false;
                f.AcceptButton.PerformClick();
                return true;
            });

            Assert.Equal(new[] { "导出成功！" }, said);
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal("比赛编号", sheet.Cell(1, 1).GetString());
                Assert.Equal(new[] { "3001", "3002" }, new[] { sheet.Cell(2, 1).GetString(), sheet.Cell(3, 1).GetString() });
                // Row 2 is review 3001, so cell 51 must hold its remark1 大热 and not 3002's 冷门.
                Assert.Equal("大热", sheet.Cell(2, 51).GetString());
            }
        }
    }
}
