/*
 * Checks the review form FuPanBiaoBySelf from end to end. Each test seeds rows, then opens the
 * form the way a user does through Open. It drives the form's private handlers by reflection
 * through Ui, then asserts on control text, on the message box texts that Ui.Run collects, and on
 * the saved fupanbiao row. Theories run once online and once offline: Exec and Saved use the same
 * flag to pick the server database through ServerDb or the local one through DBManagerAccess,
 * while the match row itself is always local. Each test starts from emptied databases seeded by
 * the constructor and ends with every window closed by Dispose.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    /// <summary>J10-J12, J15: FuPanBiaoBySelf (复盘表) opened from MainForm's match list, online and offline.</summary>
    public class ReviewTableTests : IDisposable
    {
        /// <summary>
        /// The seed goes through DBManagerAccess, so the local database gets league 36, its url and
        /// teams 19 and 25 in both modes. These ids match the leagueID, zhuduicn and keduicn that
        /// Open inserts, which is how cboMingCheng can show 阿森纳.
        /// </summary>
        public ReviewTableTests()
        {
            LocalDb.Reset();
            ServerDb.Reset();
            DBManagerAccess db = new DBManagerAccess();
            db.ExecuteADU("insert into all_league(pid,name_cn,shangji) values(36,'英超',10000)");
            db.ExecuteADU("insert into url(pid,subpid,url) values(36,'','http://zq.win007.com/jsData/matchResult/2025-2026/s36.js')");
            db.ExecuteADU("insert into arr_team(pid,name_cn) values(19,'阿森纳')");
            db.ExecuteADU("insert into arr_team(pid,name_cn) values(25,'切尔西')");
        }

        /// <summary>
        /// Closing every window here keeps the next test's Open from finding a leftover
        /// FuPanBiaoBySelf, which would make Single throw.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Returns the writer for the side under test: ServerDb.Exec online, otherwise a fresh
        /// DBManagerAccess for each statement.
        /// </summary>
        internal static Action<string> Exec(bool online)
        {
            return online ? (Action<string>)ServerDb.Exec : sql => new DBManagerAccess().ExecuteADU(sql);
        }

        /// <summary>Lists the league in MainForm and double-clicks the match, then waits for the form's background load.</summary>
        internal static FuPanBiaoBySelf Open(bool online, string date, string score, bool addMatch = true)
        {
            // The match row is local even online. pid 5001 is the id later read back as lbleventID
            // and used as eventID and ScheduleID, with round 7 and ranks 2 and 6. date and score
            // are pasted into the SQL, so they must hold no single quote. With addMatch false the
            // row from an earlier call is reused.
            if (addMatch) new DBManagerAccess().ExecuteADU("insert into league(leagueID,pid,league_saiji,lunci,[date],zhuduicn,bifen,keduicn,zhudui_paiming,kedui_paiming) values('36','5001','2025-2026','7','" + date + "','19','" + score + "','25','2','6')");
            // Offline DtUser stays null. Online, a first open adds user 1000 and uses its row,
            // while a reopen reads TUser back so the same user is kept without a second insert.
            MainForm main = new MainForm { DtUser = !online ? null : addMatch ? ServerDb.AddUser(1000, "zhang", "pw", "") : ServerDb.Select("select * from TUser") };
            // Only the in-memory row gets quanxian 1; the database copy keeps the empty value that
            // AddUser wrote.
            if (online) main.DtUser.Rows[0]["quanxian"] = "1";
            Ui.Run(() => main.Show());
            Ui.Click(main, "btnJiaZai_Click");
            // Cell (0, 0) is the first listed match, the only one seeded. Run closes any message
            // box the double-click raises instead of blocking on it.
            Ui.Run(() => Ui.Call(main, "dgvMatch_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)));
            // Single throws unless the double-click opened exactly one review form.
            FuPanBiaoBySelf form = Ui.OpenForms().OfType<FuPanBiaoBySelf>().Single();
            var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(form, "bwLoadData");
            // The form fills its controls in bwLoadData, so the asserts wait until the worker is
            // idle. WaitFor pumps messages meanwhile and gives up after its 20 second default.
            Ui.Run(() => Ui.WaitFor(() => !worker.IsBusy));
            return form;
        }

        /// <summary>
        /// Controls are private fields, so the text is read by field name through reflection.
        /// </summary>
        internal static string Text(Form form, string name)
        {
            return Ui.Get<Control>(form, name).Text;
        }

        private static DataRow Saved(bool online)
        {
            // Asserting a single row makes a save that inserts again, instead of updating, fail
            // here.
            DataTable t = online ? ServerDb.Select("select * from fupanbiao") : new DBManagerAccess().ExecuteSelect("select * from fupanbiao").Tables[0];
            Assert.Single(t.Rows);
            return t.Rows[0];
        }

        /// <summary>
        /// A prediction by user 1000 for event 5001 that is not yet reviewed (fupantime 未复盘), with
        /// odds 1.00 1.00 1.00, return rate 92 and remark3 31, which the tests later expect back.
        /// </summary>
        private const string Prediction = "insert into fupanbiao(eventID,liansai,shili,weilian,wlfhl,peilvfenxi,yucejieguo,remark3,fupantime,u_ID) values('5001','英超','强','1.00 1.00 1.00','92','看好主队','3','31','未复盘',1000)";

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OpeningAMatchShowsItsHeaderSavedPredictionOddsAndCounts(bool online)
        {
            Action<string> exec = Exec(online);
            exec(Prediction);
            exec("insert into oupei(ScheduleID,PID,company_name,sheng_chu,ping_chu,fu_chu,fanhuan_chu,name_nicheng) values('5001','wh1','威廉希尔','2.1','3.2','3.4','92','William Hill')");
            exec("insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,zhuduiname,keduiname,zhuduibifen,keduibifen,shengfu) values('5001','25-08-01','36','英超','阿森纳','热刺','3','0','1')");

            // A date three days ahead with an empty score makes this a match still to be played.
            FuPanBiaoBySelf form = Open(online, DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm"), "");

            Assert.Equal("5001", Text(form, "lbleventID"));
            Assert.Equal("第7轮", Text(form, "cboLun"));
            Assert.Equal("阿森纳", Text(form, "cboMingCheng"));
            Assert.Equal("强", Text(form, "cboJiBenShiLi"));
            Assert.Equal("看好主队", Text(form, "txtPeiLvFenXi"));
            Assert.Equal("3", Text(form, "txtYuCeJieGuo"));
            // Online the odds come from oupei after the saved row; offline an unreviewed match shows the saved row's.
            Assert.Equal(online ? "2.10 3.20 3.40" : "1.00 1.00 1.00", Text(form, "txtWeiLian"));
            // With a saved prediction present, the save button reads 预测修改.
            Assert.Equal("预测修改", Text(form, "btnSave"));
            // Only one jinzhanzhu row is seeded, so the count is expected to begin with 1.
            Assert.StartsWith("1", Text(form, "txtJinLiuChang"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RequeryWithANegativeCountClearsTheEarlierMeetings(bool online)
        {
            // One earlier meeting, 阿森纳 2-1 切尔西, is seeded so the first query has something to
            // show.
            Exec(online)("insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,zhuduiname,keduiname,zhuduibifen,keduibifen,shengfu) values('5001','25-03-01','36','英超','阿森纳','切尔西','2','1','1')");
            FuPanBiaoBySelf form = Open(online, DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm"), "");
            // The handler is called directly, so the button is given the 查询数据 text by hand before
            // the first query.
            Ui.Get<Button>(form, "btnJiaZai").Text = "查询数据";
            ToolTip tip = Ui.Get<ToolTip>(form, "toolTipWL");
            Ui.Run(() => Ui.Click(form, "btnJiaZai_Click"));
            Assert.Equal("阿森纳 2-1 切尔西", Text(form, "txtShangLunDuiZhen"));

            // A count of -3 must clear the meeting fields without raising any message box.
            Ui.Get<ComboBox>(form, "cboJinWangCount").Text = "-3";
            var said = Ui.Run(() => Ui.Click(form, "btnJiaZai_Click"));

            Assert.Empty(said);
            // Cleared state: the last meeting reads /, the txtRenQiKeTiaoJieXing text and the
            // history tooltip are empty, and the history counts read 000.
            Assert.Equal("/", Text(form, "txtShangLunDuiZhen"));
            Assert.Equal("", Text(form, "txtRenQiKeTiaoJieXing"));
            Assert.Equal("", tip.GetToolTip(Ui.Get<Control>(form, "txtLiShiDuiZhen")));
            Assert.Equal("000", Text(form, "txtLiShiDuiZhen"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PredictionIsInsertedThenModifiedAndOnlyThreeOneOrZeroIsTaken(bool online)
        {
            // No prediction is seeded, so the first valid save inserts the row.
            FuPanBiaoBySelf form = Open(online, DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm"), "");
            // 2 is outside the allowed 3, 1 and 0, so saving yields one message containing 只允许填写.
            Ui.Get<TextBox>(form, "txtYuCeJieGuo").Text = "2";
            var said = Ui.Run(() => Ui.Click(form, "btnSave_Click"));
            Assert.Contains("只允许填写", said.Single());

            Ui.Get<TextBox>(form, "txtYuCeJieGuo").Text = "3";
            Ui.Get<TextBox>(form, "txtPeiLvFenXi").Text = "主胜";
            said = Ui.Run(() => Ui.Click(form, "btnSave_Click"));
            Assert.StartsWith("预测保存成功", said.First());
            DataRow row = Saved(online);
            // The team names come from arr_team ids 19 and 25. remark3 is expected as 31 although
            // the test never types it.
            Assert.Equal(new object[] { "5001", "英超", "阿森纳", "切尔西", "3", "31", "主胜" }, new[] { "eventID", "liansai", "mingcheng", "mingchengkd", "yucejieguo", "remark3", "peilvfenxi" }.Select(c => row[c]).ToArray());
            Assert.NotEqual("", row["yucetime"].ToString());
            // Online, u_ID is read back as a long, so the boxed value must be 1000L for Equals to
            // hold.
            if (online) Assert.Equal(1000L, row["u_ID"]);

            Ui.CloseAll();
            // Reopening with addMatch false keeps the earlier match row, so the empty date and
            // score are never used.
            form = Open(online, "", "", false);
            Assert.Equal("预测修改", Text(form, "btnSave"));
            Ui.Get<TextBox>(form, "txtYuCeJieGuo").Text = "0";
            said = Ui.Run(() => Ui.Click(form, "btnSave_Click"));
            Assert.StartsWith("预测保存成功", said.First());
            // Saved still finds one row, so the second save updated the first instead of adding
            // another.
            Assert.Equal("0", Saved(online)["yucejieguo"]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ReviewStoresResultCorrectnessAndTopics(bool online)
        {
            Exec(online)(Prediction);
            // A past date and the 2-1 score make the match reviewable, which enables btnUpdate.
            FuPanBiaoBySelf form = Open(online, "2025-09-01 19:30", "2-1");
            Assert.True(Ui.Get<Button>(form, "btnUpdate").Enabled);
            Ui.Get<TextBox>(form, "txtFuPan").Text = "主队稳胜";
            // Ticking ckbZhuanTi shows the topic panel that holds cboChangGui.
            Ui.Get<CheckBox>(form, "ckbZhuanTi").Checked = true;
            Assert.True(Ui.Get<Panel>(form, "palZhuanTi").Visible);
            Ui.Get<ComboBox>(form, "cboChangGui").Text = "大热必死";

            var said = Ui.Run(() => Ui.Click(form, "btnUpdate_Click"));

            Assert.StartsWith("复盘修改成功", said.First());
            Assert.Equal("主队稳胜", Text(form, "txtFuPan"));
            DataRow row = Saved(online);
            // From prediction 3 and score 2-1, the expected shijijieguo is 3 and remark4 is 1; the
            // chosen topic lands in remark1.
            Assert.Equal(new object[] { "主队稳胜", "3", "2-1", "1", "大热必死" }, new[] { "fupan", "shijijieguo", "bifen", "remark4", "remark1" }.Select(c => row[c].ToString()).ToArray());
            Assert.Equal("1", row["fupanstate"].ToString());
            // The 未复盘 marker in fupantime is replaced once the review is saved.
            Assert.NotEqual("未复盘", row["fupantime"].ToString());
        }

        [Fact]
        public void OfflineUnreviewedMatchLoadsItsSavedRow()
        {
            Exec(false)(Prediction);
            // Offline, a played but unreviewed match still loads the saved prediction, including
            // remark3 31 into txtYuCeJieGuoShuangXuan.
            FuPanBiaoBySelf form = Open(false, "2025-09-01 19:30", "2-1");

            Assert.Equal("看好主队", Text(form, "txtPeiLvFenXi"));
            Assert.Equal("31", Text(form, "txtYuCeJieGuoShuangXuan"));
        }

        [Fact]
        public void ReturnRateNormalisesTo89AndBack()
        {
            Exec(false)(Prediction);
            FuPanBiaoBySelf form = Open(false, "2025-09-01 19:30", "2-1");
            // The odds are replaced so the saved return rate of 92 applies to known prices.
            Ui.Get<TextBox>(form, "txtWeiLian").Text = "2.10 3.20 3.40";

            // The first double-click rescales the odds to a return rate of 89, and the second
            // restores them.
            Ui.Call(form, "txtWLFanHuiLv_MouseDoubleClick", null, null);
            string normalised = Text(form, "txtWeiLian") + "|" + Text(form, "txtWLFanHuiLv");
            Ui.Call(form, "txtWLFanHuiLv_MouseDoubleClick", null, null);

            // Each expected price is the original times 89/92, rounded to two places: 2.10 × 89 /
            // 92 ≈ 2.0315 → 2.03, 3.20 → 3.10, 3.40 → 3.29.
            Assert.Equal("2.03 3.10 3.29|89", normalised);
            Assert.Equal("2.10 3.20 3.40|92", Text(form, "txtWeiLian") + "|" + Text(form, "txtWLFanHuiLv"));
        }
    }
}
