/*
 * Checks the view form FuPanBiao, built directly with a fixed match (event 3001 of league 36,
 * round 3, 阿森纳 against 切尔西, 2-1) instead of being opened from MainForm. Theories write the same
 * rows either to the server database through ServerDb or to the local one through DBManagerAccess.
 * Open is given a user table online and null offline. The odds refresh and base data tests read
 * pages written under the web folder by WebPages.Write. Both databases are emptied before each
 * test, and every window is closed after it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    /// <summary>J25: FuPanBiao (查看表) opened on a saved review, from the server or the local database.</summary>
    public class ViewTableTests : IDisposable
    {
        /// <summary>
        /// A saved review by user 1000 for event 3001; remark1 常规 is what txtZhuanTiCG is expected
        /// to show.
        /// </summary>
        private const string Review = "insert into fupanbiao(eventID,liansai,saiqi,shili,weilian,peilvfenxi,yucejieguo,fupan,ztsxjl,remark1,u_ID) values('3001','英超','2025-2026','强','1.00 1.00 1.00','主胜','3','赢了','自定','常规',1000)";
        /// <summary>
        /// William Hill with both _chu and _end prices. The tests expect the _chu set with 92 in
        /// txtWeiLian and txtWLFanHuiLv, and the _end set in txtWeiLianXianPei.
        /// </summary>
        private const string WilliamHill = "insert into oupei(ScheduleID,PID,company_name,sheng_chu,ping_chu,fu_chu,fanhuan_chu,sheng_end,ping_end,fu_end,fanhuan_end,name_nicheng) values('3001','wh1','威廉希尔','2.1','3.2','3.4','92','2.0','3.3','3.6','91','William Hill')";
        /// <summary>
        /// Ladbrokes with _chu prices only, expected in txtLiBo.
        /// </summary>
        private const string Ladbrokes = "insert into oupei(ScheduleID,PID,company_name,sheng_chu,ping_chu,fu_chu,fanhuan_chu,name_nicheng) values('3001','lb1','立博','2.2','3.1','3.3','93','Ladbrokes')";

        public ViewTableTests()
        {
            // Nothing is seeded here; each test adds only the rows it needs.
            LocalDb.Reset();
            ServerDb.Reset();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Adds league 36's name row and three meetings for event 3001. i = 0 gives 25-01-01 with
        /// 2-1 and shengfu 1, i = 1 gives 25-02-01 with 1-1 and 1, and i = 2 gives 25-03-01 with
        /// 0-1 and 0. The last one is later shown as 阿森纳 0-1 切尔西.
        /// </summary>
        private static void AddHistory(Action<string> exec)
        {
            exec("insert into arr_league(pid,name_cn,name_ww) values(36,'英超','英格兰超级联赛')");
            string[] results = { "1", "1", "0" };
            for (int i = 0; i < 3; i++)
                exec("insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,zhuduiname,keduiname,zhuduibifen,keduibifen,shengfu) values('3001','25-0" + (i + 1) + "-01','36','英超','阿森纳','切尔西','" + (2 - i) + "','1','" + results[i] + "')");
        }

        private static FuPanBiao Open(System.Data.DataTable user)
        {
            FuPanBiao form = new FuPanBiao
            {
                LeagueID = "36", EventID = "3001", LeagueName = "英超", LeagueSaiji = "2025-2026", LeagueLunCi = "3",
                LeagueDate = "2025-09-01 19:30", NameZD = "阿森纳", NameKD = "切尔西", BiFen = "2-1", PaimingZD = "1", PaimingKD = "4", DtUser = user
            };
            // Every match property is set before Show, which runs inside Run so a message box
            // raised while loading is closed rather than waited on.
            Ui.Run(() => form.Show());
            return form;
        }

        private static string Text(Form form, string name)
        {
            return Ui.Get<Control>(form, name).Text;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SavedReviewShowsItsFieldsOddsAndCounts(bool online)
        {
            Action<string> exec = online ? (Action<string>)ServerDb.Exec : sql => new DBManagerAccess().ExecuteADU(sql);
            exec(Review);
            exec(WilliamHill);
            exec(Ladbrokes);
            AddHistory(exec);

            FuPanBiao form = Open(online ? ServerDb.AddUser(1000, "zhang", "pw", "") : null);

            Assert.Equal("3001", Text(form, "lbleventID"));
            Assert.Equal("第3轮", Text(form, "cboLun"));
            Assert.Equal("强", Text(form, "cboJiBenShiLi"));
            Assert.Equal("主胜", Text(form, "txtPeiLvFenXi"));
            Assert.Equal("3", Text(form, "txtYuCeJieGuo"));
            Assert.Equal("赢了", Text(form, "txtFuPan"));
            Assert.Equal("常规", Text(form, "txtZhuanTiCG"));
            // Stored prices such as 2.1 are shown with two decimals.
            Assert.Equal("2.10 3.20 3.40", Text(form, "txtWeiLian"));
            Assert.Equal("92", Text(form, "txtWLFanHuiLv"));
            Assert.Equal("2.00 3.30 3.60", Text(form, "txtWeiLianXianPei"));
            Assert.Equal("2.20 3.10 3.30", Text(form, "txtLiBo"));
            // The expected 210 comes from the three meetings that AddHistory seeds.
            Assert.Equal("210", Text(form, "txtLiShiDuiZhen"));
            Assert.Equal("阿森纳 0-1 切尔西", Text(form, "txtShangLunDuiZhen"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("\r\nvar gameDetail=Array(\"wh9^1.75|3.60|4.50|2025-08-31 10:00\",\"lb9^\");")]
        public void OddsRefreshReplacesTheOddsWithTheServedScript(string history)
        {
            ServerDb.Exec(Review);
            ServerDb.Exec(WilliamHill);
            // A league row for the match gives the refresh a row in which to store wl_sheng.
            ServerDb.Exec("insert into league(leagueID,pid) values('36','3001')");
            // Two companies are served, wh9 and lb9. The test expects fields 4 to 6 of each entry
            // as the first prices, and fields 11 to 13 of the wh9 entry as the second set.
            WebPages.Write("1x2.nowscore.com/3001.js", "var game=Array(\"1|wh9|William Hill|1.80|3.50|4.20|52|27|21|94|1.75|3.60|4.50|53|26|21|94.5|0|0|0|2025-09-01|威廉希尔\",\"2|lb9|Ladbrokes|1.85|3.40|4.00|51|28|21|93|1.80|3.50|4.20|52|27|21|93.5|0|0|0|2025-09-01|立博\");" + history);
            FuPanBiao form = Open(ServerDb.AddUser(1000, "zhang", "pw", ""));

            var said = Ui.Run(() => Ui.Click(form, "lblPL_Click"));

            Assert.Equal(new[] { "赔率更新成功！" }, said);
            Assert.Equal("1.80 3.50 4.20", Text(form, "txtWeiLian"));
            Assert.Equal("1.75 3.60 4.50", Text(form, "txtWeiLianXianPei"));
            Assert.Equal("1.85 3.40 4.00", Text(form, "txtLiBo"));
            // The earlier wh1 row is gone: oupei holds only the two served PIDs.
            Assert.Equal(new[] { "lb9", "wh9" }, ServerDb.Select("select PID from oupei order by PID").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            // wl_sheng is read back as the string 1.80, not as a number.
            Assert.Equal("1.80", ServerDb.Select("select wl_sheng from league").Rows[0][0]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SameLeagueCountsKeepEveryLeagueTheNameMatches(bool online)
        {
            Action<string> exec = online ? (Action<string>)ServerDb.Exec : sql => new DBManagerAccess().ExecuteADU(sql);
            // A second league whose name also contains 英超 is added, and the history counts must
            // stay 210 despite it.
            exec("insert into arr_league(pid,name_cn,name_ww) values(35,'英超预备队','')");
            AddHistory(exec);

            FuPanBiao form = Open(online ? ServerDb.AddUser(1000, "zhang", "pw", "") : null);

            Assert.Equal("210", Text(form, "txtLiShiDuiZhen"));
        }

        [Fact]
        public void FewerMeetingsClearTheEarlierOddsAndAFailedQueryIsShown()
        {
            // Only local history and no user, so the form runs offline.
            AddHistory(sql => new DBManagerAccess().ExecuteADU(sql));
            FuPanBiao form = Open(null);
            ToolTip tip = Ui.Get<ToolTip>(form, "toolTipWL");
            // With three meetings loaded, the history tooltip starts out non-empty.
            Assert.NotEqual("", tip.GetToolTip(Ui.Get<Control>(form, "txtLiShiDuiZhen")));

            // A count of 0 fed through the selection handler is what must clear the meeting fields
            // and tooltip checked below.
            Ui.Get<Control>(form, "cboJinWangCount").Text = "0";
            Ui.Run(() => Ui.Click(form, "cboJinWangCount_SelectedIndexChanged"));
            // With an empty count, toggling the checkbox must fail the query and show exactly one
            // message starting with 基本面查询失败.
            Ui.Get<Control>(form, "cboJinWangCount").Text = "";
            var said = Ui.Run(() => Ui.Click(form, "ckbSameWang_CheckedChanged"));

            Assert.Equal("/", Text(form, "txtShangLunDuiZhen"));
            Assert.Equal("", Text(form, "txtRenQiKeTiaoJieXing"));
            Assert.Equal("", tip.GetToolTip(Ui.Get<Control>(form, "txtLiShiDuiZhen")));
            Assert.StartsWith("基本面查询失败", Assert.Single(said));
        }

        [Fact]
        public void RequeryWithNoSavedRecordClearsEveryField()
        {
            ServerDb.Exec(Review);
            ServerDb.Exec(WilliamHill);
            FuPanBiao form = Open(ServerDb.AddUser(1000, "zhang", "pw", ""));
            Assert.Equal("常规", Text(form, "txtZhuanTiCG"));

            // Deleting the saved review before the requery checks that fields are blanked rather
            // than left over from the first load.
            ServerDb.Exec("delete from fupanbiao");
            Ui.Run(() => Ui.Click(form, "btnQuery_Click"));

            Assert.Equal("", Text(form, "txtZhuanTiCG"));
            Assert.Equal("", Text(form, "txtWLFanHuiLv"));
        }

        [Fact]
        public void BaseDataFromThePageKeepsAQuoteInATeamName()
        {
            // One row is shared by v_data and h_data, and its home name holds a single quote. Its
            // last value, 701, is also the first value of the only Vs_eOdds entry, and the test
            // later finds a peilv row with that id.
            string row = "['25-03-01',36,'英超','#FF1717',19,'<span title=\"排名：2\">Nott'm Forest</span>',25,'<span title=\"排名：6\">切尔西</span>',2,1,'1-0',0.5,1,1,1,701]";
            WebPages.Write("zq.win007.com/analysis/3001cn.htm", "<script>var v_data=[" + row + "];\r\nvar h_data=[" + row + "];\r\nvar a_data=[];\r\nvar h2_data=[];\r\nvar a2_data=[];\r\nvar Vs_hOdds=[];\r\nvar Vs_eOdds=[[701,115,2.1,3.2,3.4,2.0,3.3,3.6,9001]];\r\n</script>");
            FuPanBiao form = Open(ServerDb.AddUser(1000, "zhang", "pw", ""));

            // DoWangJiJinZhan is called directly, inside Run, so its single summary message is
            // collected.
            var said = Ui.Run(() => Ui.Call(form, "DoWangJiJinZhan"));

            Assert.StartsWith("往绩加载成功！\r\n主队近战加载成功！", Assert.Single(said));
            // The quote in the team name survives into wangji unchanged.
            Assert.Equal("Nott'm Forest|25-03-01|0.5", string.Join("|", ServerDb.Select("select zhuduiname,bisaidate,yapan from wangji").Rows[0].ItemArray));
            // The doubled quote is SQL escaping for the literal Nott'm Forest.
            Assert.Equal(1, ServerDb.Select("select * from jinzhanzhu where zhuduiname='Nott''m Forest'").Rows.Count);
            // The stored price is compared as a double to three decimal places.
            Assert.Equal(2.1, Convert.ToDouble(ServerDb.Select("select shengpeichu from peilv where peilvid='701'").Rows[0][0]), 3);
        }

        [Fact]
        public void PayoutNormalisationGoesTo89AndBack()
        {
            // Only a local William Hill row and no user, so the offline form takes its prices and
            // return rate 92 from that row.
            new DBManagerAccess().ExecuteADU(WilliamHill);
            FuPanBiao form = Open(null);

            // Same round trip as in the review form: 2.10 × 89 / 92 ≈ 2.03, and the second
            // double-click restores 92.
            Ui.Call(form, "txtWLFanHuiLv_MouseDoubleClick", null, null);
            string normalised = Text(form, "txtWeiLian") + "|" + Text(form, "txtWLFanHuiLv");
            Ui.Call(form, "txtWLFanHuiLv_MouseDoubleClick", null, null);

            Assert.Equal("2.03 3.10 3.29|89", normalised);
            Assert.Equal("2.10 3.20 3.40|92", Text(form, "txtWeiLian") + "|" + Text(form, "txtWLFanHuiLv"));
        }
    }
}
