/*
 * Tests of FuPanBiaoBySelf, the review form: loading base data from an analysis page, refreshing
 * odds and their movements, team names with a quote, the private OddDetail helper, positioning on
 * win-odds gaps, rankings with Excel export, and giving up. Each test gets a fresh
 * ReviewTableTests instance for setup and disposes it, and opens the form through
 * ReviewTableTests.Open with an online flag, match time and score. Row builds one entry of the
 * page's JavaScript data arrays, and AddSeason inserts the league rows that positioning and
 * rankings read. Several tests run both online and offline and read results from the server or
 * local database to match.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    /// <summary>J13, J14, J16-J18: the review table's web loads, 定位, rankings and giving up.</summary>
    public class ReviewDataTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so ReviewTableTests' setup
        /// runs once per test.
        /// </summary>
        private readonly ReviewTableTests setup = new ReviewTableTests();

        public void Dispose()
        {
            setup.Dispose();
        }

        private static string Text(Form form, string name)
        {
            return ReviewTableTests.Text(form, name);
        }

        private static string Row(string date, int home, string homeName, int homeRank, int away, string awayName, int awayRank, int goals, int against, int result, int peilv)
        {
            // Fields by position: date, league, league name, colour, home id, home name with its
            // ranking in the span's title, away id and name likewise, goals for and against,
            // half-time score, handicap 0.5, result, two fixed 1s and the odds id that links to
            // Vs_eOdds.
            return "['" + date + "',36,'英超','#FF1717'," + home + ",'<span title=\"排名：" + homeRank + "\">" + homeName + "</span>'," + away + ",'<span title=\"排名：" + awayRank + "\">" + awayName + "</span>'," + goals + "," + against + ",'1-0',0.5," + result + ",1,1," + peilv + "]";
        }

        [Fact]
        public void LoadingBaseDataFromTheAnalysisPageFillsTheTablesAndCounts()
        {
            string page = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\"></head><script>\r\n"
                + "var v_data=[" + Row("25-03-01", 19, "阿森纳", 2, 25, "切尔西", 6, 2, 1, 1, 701) + "," + Row("24-11-02", 25, "切尔西", 5, 19, "阿森纳", 3, 1, 1, 0, 702) + "];\r\n"
                + "var h_data=[" + Row("25-08-01", 19, "阿森纳", 2, 30, "热刺", 9, 3, 0, 1, 703) + "];\r\n"
                + "var a_data=[" + Row("25-08-02", 40, "曼城", 1, 25, "切尔西", 6, 2, 0, -1, 704) + "];\r\n"
                + "var h2_data=[" + Row("25-08-01", 19, "阿森纳", 2, 30, "热刺", 9, 3, 0, 1, 703) + "];\r\n"
                + "var a2_data=[" + Row("25-08-02", 40, "曼城", 1, 25, "切尔西", 6, 2, 0, -1, 704) + "];\r\n"
                + "var Vs_hOdds=[];\r\nvar Vs_eOdds=[[701,115,2.1,3.2,3.4,2.0,3.3,3.6,9001]];\r\n</script></html>";
            // The page is encoded as GB2312 to match its meta charset, so Chinese names only come
            // out right if decoded that way.
            WebPages.Write("zq.win007.com/analysis/5001cn.htm", page, Encoding.GetEncoding("gb2312"));
            FuPanBiaoBySelf form = ReviewTableTests.Open(false, "2025-09-01 19:30", "2-1");
            Ui.Get<Button>(form, "btnJiaZai").Text = "载入基本面";

            Ui.Run(() =>
            {
                Ui.Click(form, "btnJiaZai_Click");
                // Waiting inside Ui.Run keeps message capture open while the load runs; the
                // progress panel hides when it ends.
                Ui.WaitFor(() => !Ui.Get<Panel>(form, "palProcessStateJiBenMian").Visible);
            });

            DBManagerAccess db = new DBManagerAccess();
            // Both v_data rows go to wangji, with rankings taken from the span titles, e.g. 阿森纳 2
            // and 切尔西 6.
            Assert.Equal(new[] { "阿森纳|2|切尔西|6", "切尔西|5|阿森纳|3" }, db.ExecuteSelect("select zhuduiname,zhuduipaiming,keduiname,keduipaiming from wangji order by bisaidate desc").Tables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            Assert.Equal(1L, db.ExecuteSelect("select count(*) from jinzhankeke").Tables[0].Rows[0][0]);
            // Odds row 701 from Vs_eOdds gives win odds 2.1, compared to three decimals.
            Assert.Equal(2.1, Convert.ToDouble(db.ExecuteSelect("select shengpeichu from peilv where peilvid='701'").Tables[0].Rows[0][0]), 3);
            Assert.Equal("110", Text(form, "txtLiShiDuiZhen"));
            // The newest head-to-head row, goals 2 and 1, fills the last-meeting box.
            Assert.Equal("阿森纳 2-1 切尔西", Text(form, "txtShangLunDuiZhen"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OddsRefreshStoresTheOddsAndTheirMovements(bool online)
        {
            // In each game entry the company id is second and the fourth to sixth fields are the
            // odds shown; wh9's detail lists three changes, newest first.
            WebPages.Write("1x2.nowscore.com/5001.js", "var game=Array(\"1|wh9|William Hill|1.80|3.50|4.20|52|27|21|94|1.75|3.60|4.50|53|26|21|94.5|0|0|0|2025-09-01|威廉希尔\",\"2|lb9|Ladbrokes|1.85|3.40|4.00|51|28|21|93|1.80|3.50|4.20|52|27|21|93.5|0|0|0|2025-09-01|立博\");\r\n"
                + "var gameDetail=Array(\"wh9^1.75|3.60|4.50|2025-08-31 10:00;1.80|3.50|4.50|2025-08-30 10:00;1.70|3.50|4.60|2025-08-29 10:00\");\r\n"
                + "var matchInfo=Array(\"英超\",\"2025-2026\");");
            FuPanBiaoBySelf form = ReviewTableTests.Open(online, "2025-09-01 19:30", "2-1");
            // Online, the server needs a league row for match 5001 so its wl_sheng can be updated.
            if (online) ServerDb.Exec("insert into league(leagueID,pid) values('36','5001')");
            Func<string, DataTable> select = online ? (Func<string, DataTable>)ServerDb.Select : sql => new DBManagerAccess().ExecuteSelect(sql).Tables[0];

            Ui.Run(() =>
            {
                Ui.Click(form, "lblPL_Click");
                Ui.WaitFor(() => !Ui.Get<Panel>(form, "palProcessStatePeiLv").Visible);
            });

            Assert.Equal("1.80 3.50 4.20", Text(form, "txtWeiLian"));
            Assert.Equal("1.85 3.40 4.00", Text(form, "txtLiBo"));
            DataTable detail = select("select sheng,upordown_sheng,upordown_ping,upordown_fu from odd_detail order by date_bian");
            // Oldest first: 1.70 has no earlier odds; 1.80 rose (拉), draw stayed 3.50, away fell
            // 4.60 to 4.50 (降); 1.75 fell (降), draw rose to 3.60 (拉), away unchanged.
            Assert.Equal(new[] { "1.70|||", "1.80|拉||降", "1.75|降|拉|" }, detail.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            // wl_sheng takes William Hill's first win odds from the game array, 1.80.
            Assert.Equal("1.80", select("select wl_sheng from league where pid='5001'").Rows[0][0]);
            Assert.Equal("立博", select("select company_name from oupei where PID='lb9'").Rows[0][0]);
        }

        [Theory]
        [InlineData(false, "btnJiaZai_Click")]
        [InlineData(true, "btnJiaZai_Click")]
        [InlineData(true, "DoWangJiJinZhan")]
        public void BaseDataKeepsAQuoteInATeamNameInEveryTable(bool online, string action)
        {
            // The apostrophe must survive in every table; the check below doubles it in the WHERE
            // clause.
            string row = Row("25-03-01", 19, "Nott'm Forest", 2, 25, "切尔西", 6, 2, 1, 1, 701);
            WebPages.Write("zq.win007.com/analysis/5001cn.htm", "<script>var v_data=[" + row + "];\r\nvar h_data=[" + row + "];\r\nvar a_data=[" + row + "];\r\nvar h2_data=[" + row + "];\r\nvar a2_data=[" + row + "];\r\n"
                + "var Vs_hOdds=[];\r\nvar Vs_eOdds=[[701,115,2.1,3.2,3.4,2.0,3.3,3.6,9001]];\r\n</script>");
            FuPanBiaoBySelf form = ReviewTableTests.Open(online, "2025-09-01 19:30", "2-1");
            Ui.Get<Button>(form, "btnJiaZai").Text = "载入基本面";
            Func<string, DataTable> select = online ? (Func<string, DataTable>)ServerDb.Select : sql => new DBManagerAccess().ExecuteSelect(sql).Tables[0];

            Ui.Run(() =>
            {
                // DoWangJiJinZhan is called directly in one online case, and the same tables must
                // be filled.
                if (action == "DoWangJiJinZhan") Ui.Call(form, action); else Ui.Click(form, action);
                Ui.WaitFor(() => !Ui.Get<Panel>(form, "palProcessStateJiBenMian").Visible);
            });

            foreach (string table in new[] { "wangji", "jinzhanzhu", "jinzhanke", "jinzhanzhuzhu", "jinzhankeke" })
                Assert.Equal(table + "|25-03-01|英超|0.5", table + "|" + string.Join("|", select("select bisaidate,leaguename,yapan from " + table + " where zhuduiname='Nott''m Forest'").Rows[0].ItemArray));
            Assert.Equal(2.1, Convert.ToDouble(select("select shengpeichu from peilv where peilvid='701'").Rows[0][0]), 3);
        }

        [Fact]
        public void OddDetailMarksRiseFallAndNoChange()
        {
            MethodInfo oddDetail = typeof(FuPanBiaoBySelf).GetMethod("OddDetail", BindingFlags.NonPublic | BindingFlags.Static);
            // Index 1 holds the earlier odds, index 3 the later ones with the company id before
            // '^'; the last three slots receive the marks, which Invoke writes back into args.
            object[] args = { null, new[] { "2.00", "3.00", "4.00", "t" }, 0, new[] { "p1^2.10", "3.00", "3.90", "t" }, null, null, null };

            string[] next = (string[])oddDetail.Invoke(null, args);

            // Win 2.00 to 2.10 rose (拉), draw unchanged (empty), away 4.00 to 3.90 fell (降).
            Assert.Equal(new object[] { "拉", "", "降" }, args.Skip(4).ToArray());
            // The returned win odds drop the "p1^" prefix.
            Assert.Equal("2.10", next[0]);
        }

        /// <summary>
        /// Matches 6001-6003 fall within 60 days before the match time; 6004 lies further back.
        /// </summary>
        private static void AddSeason()
        {
            DBManagerAccess db = new DBManagerAccess();
            db.ExecuteADU("insert into arr_team(pid,name_cn) values(30,'热刺')");
            string[] rows =
            {
                "'6001','2025-08-10 19:30','19','2-0','30','1.50','4.00'",
                "'6002','2025-08-17 19:30','30','1-1','25','2.50','2.70'",
                "'6003','2025-08-24 19:30','25','0-1','19','2.80','2.40'",
                "'6004','2025-06-01 19:30','19','3-0','25','1.90','3.80'",
            };
            foreach (string r in rows)
                db.ExecuteADU("insert into league(pid,[date],zhuduicn,bifen,keduicn,wl_sheng,wl_fu,leagueID,league_saiji,lunci) values(" + r + ",'36','2025-2026','1')");
        }

        [Fact]
        public void PositioningListsBothTeamsWinOddsGapsWithinTheChosenDays()
        {
            FuPanBiaoBySelf form = ReviewTableTests.Open(false, "2025-09-01 19:30", "2-1");
            AddSeason();
            Ui.Get<ComboBox>(form, "cboDate").Text = "60";

            Ui.Click(form, "label12_Click");
            Ui.Call(form, "txtJingSuanJieGuo_MouseDown", null, null);

            Assert.True(Ui.Get<Panel>(form, "palGuangShiCha").Visible);
            // Two lines per team; match 6004 is outside the 60 days and left out.
            Assert.Equal(4, Text(form, "rtbListShow").Split('\n').Count(l => l.Trim() != ""));
            // 阿森纳: +2.50 (home v 热刺), +0.40 (away at 切尔西) => 1.45; 切尔西: -0.20, -0.40 => -0.30
            Assert.Equal("1.75", Text(form, "rtbGuangShiShow"));
            Assert.Equal("1.75", Text(form, "txtJingSuanJieGuo"));
        }

        [Fact]
        public void RankingsComeFromTheSeasonsScoresAndExportToExcel()
        {
            AddSeason();
            FuPanBiaoBySelf form = ReviewTableTests.Open(false, "2025-09-01 19:30", "2-1");

            Ui.Click(form, "lblMingCheng_Click");
            DataTable total = (DataTable)Ui.Get<DataGridView>(form, "dgvShow").DataSource;
            DataTable home = (DataTable)Ui.Get<DataGridView>(form, "dataGridView1").DataSource;
            // Deleting any leftover file first means the export must create it anew.
            string file = Path.Combine(Path.GetTempPath(), "fenxibiao-paiming.xlsx");
            File.Delete(file);
            Ui.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
            // Any window with an AcceptButton that appears during the export is confirmed; others
            // are left alone.
            var said = Ui.Run(() => Ui.Click(form, "btnToExcel_Click"), f =>
            {
                if (f.AcceptButton == null) return false;
                f.AcceptButton.PerformClick();
                return true;
            });

            // 阿森纳's eight goals and fourth win include a 2-1 beyond AddSeason's three wins,
            // matching the score given to Open; four wins give 12 points.
            Assert.Equal("阿森纳|4|4|0|0|8|1|7|12", string.Join("|", total.Rows[0].ItemArray));
            // 热刺 lost 0-2 and drew 1-1: one point and goal difference −2.
            Assert.Equal("热刺|2|0|1|1|1|3|-2|1", string.Join("|", total.Rows[1].ItemArray));
            Assert.Equal("阿森纳|3|3|0|0|7|1|6|9", string.Join("|", home.Rows[0].ItemArray));
            Assert.Equal(new[] { "导出成功！" }, said);
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                // The ninth column of the first sheet is headed 积分 and the first team follows the
                // header row.
                Assert.Equal("积分", book.Worksheet(1).Cell(1, 9).GetString());
                Assert.Equal("阿森纳", book.Worksheet(1).Cell(2, 1).GetString());
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GivingUpRecordsTheReason(bool online)
        {
            FuPanBiaoBySelf form = ReviewTableTests.Open(online, "2025-09-01 19:30", "2-1");

            // The first click only opens the reason panel; the second click saves the reason.
            Ui.Click(form, "btnFangQi_Click");
            Assert.True(Ui.Get<Panel>(form, "palGiveUpTxT").Visible);
            Ui.Get<TextBox>(form, "txtGiveUpTxT").Text = "伤病不明";
            var said = Ui.Run(() => Ui.Click(form, "btnFangQi_Click"));

            Assert.Equal(new[] { "已放弃分析！" }, said);
            DataTable t = online ? ServerDb.Select("select eventID,fupan from fupanbiao") : new DBManagerAccess().ExecuteSelect("select eventID,fupan from fupanbiao").Tables[0];
            // fupan stores a fixed prefix followed by the typed reason, under the form's match id
            // 5001.
            Assert.Equal("5001|放弃分析：伤病不明", string.Join("|", t.Rows[0].ItemArray));
            Assert.Equal("放弃分析", Text(form, "btnFangQi"));
        }
    }
}
