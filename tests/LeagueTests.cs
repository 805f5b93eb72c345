/*
 * Tests that fetching a league's schedule pages fills the local league table, and that MainForm's
 * load button lists the stored matches. The constructor resets the local database and seeds league
 * 36, its start page in the url table and two team names, so every test begins from the same rows.
 * WriteLeague publishes a league page, a regular-season page and a cup page, and the tests drive
 * the fetch through MainForm or ProcessState before reading the table back through League.
 * Fetching twice with a changed score checks that a refetch updates stored rows rather than adding
 * copies.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    /// <summary>J9: a league's schedule fetched from the web stand-in into the local league table, listed by MainForm.</summary>
    public class LeagueTests : IDisposable
    {
        private const string Site = "zq.win007.com/jsData/matchResult/2025-2026/";

        public LeagueTests()
        {
            LocalDb.Reset();
            DBManagerAccess db = new DBManagerAccess();
            db.ExecuteADU("insert into all_league(pid,name_cn,shangji) values(36,'英超',10000)");
            // The url row for pid 36 points at s36_1.js, the first page WriteLeague writes; that
            // page's sub-league list leads to the other two pages.
            db.ExecuteADU("insert into url(pid,subpid,url) values(36,'','http://" + Site + "s36_1.js')");
            // Team ids 19 and 25 are the ones used in the match arrays, so the loaded grid can
            // show names instead of ids.
            db.ExecuteADU("insert into arr_team(pid,name_cn) values(19,'阿森纳')");
            db.ExecuteADU("insert into arr_team(pid,name_cn) values(25,'切尔西')");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static DataTable League()
        {
            // Sorting by pid keeps row indexes fixed (1001, 1002, 1003), and the column order
            // matters because tests compare whole ItemArrays by position.
            return new DBManagerAccess().ExecuteSelect("select pid,leagueID,league_saiji,lunci,[date],zhuduicn,bifen,keduicn,zhudui_paiming from league order by pid").Tables[0];
        }

        private static void WriteLeague(string score)
        {
            const string league = "var arrLeague = [36,'英超','英格兰超级联赛','English Premier League','2025-2026','#FF1717'];\r\n";
            WebPages.Write(Site + "s36_1.js", league + "var arrSubLeague = [[87,'常规赛','',1],[88,'附加赛','',2]];\r\n");
            // The score argument sets only match 1001's full-time score; the second fetch uses
            // "3-1" where the first used "2-1".
            WebPages.Write(Site + "s36_87.js", league + "jh[\"R_1\"] = [[1001,36,-1,'2025-08-16 19:30',19,25,'" + score + "','1-0','3','5',0,0],[1002,36,-1,'2025-08-17 20:00',25,19,'0-0','0-0','5','3',0,0]];\r\n");
            // The cup round key "G1" is stored as lunci "G1", while the regular-season key "R_1"
            // becomes lunci "1".
            WebPages.Write(Site + "c36_88.js", "var arrCup = [103,'英超附加赛','','','','','','2025-2026'];\r\njh[\"G1\"] = [[1003,36,-1,'2025-09-01 19:30',19,25,'1-1','0-0','2','4',0,0]];\r\n");
        }

        [Fact]
        public void FetchFillsTheLeagueTableAndLoadListsItsMatches()
        {
            WriteLeague("2-1");
            MainForm main = new MainForm();
            Ui.Run(() => main.Show());

            // Ui.Run returns the messages shown during the action, so both fetches' messages end
            // up in one list.
            var said = Ui.Run(() => Ui.Click(main, "btnZhuaQu_Click"));
            // Row 0 must then hold "3-1" and the table three rows, which shows the second fetch
            // replaced match 1001 instead of duplicating it.
            WriteLeague("3-1");
            said.AddRange(Ui.Run(() => Ui.Click(main, "btnZhuaQu_Click")));
            Ui.Click(main, "btnJiaZai_Click");

            Assert.Equal(new[] { "数据抓取完毕，请点击加载数据！", "数据抓取完毕，请点击加载数据！" }, said);
            DataTable league = League();
            Assert.Equal(new object[] { "1001", "36", "2025-2026", "1", "2025-08-16 19:30", "19", "3-1", "25", "3" }, league.Rows[0].ItemArray);
            Assert.Equal(new object[] { "1003", "36", "2025-2026", "G1", "2025-09-01 19:30", "19", "1-1", "25", "2" }, league.Rows[2].ItemArray);
            DataTable shown = (DataTable)Ui.Get<DataGridView>(main, "dgvMatch").DataSource;
            Assert.Equal(3, shown.Rows.Count);
            // Row 1 is match 1002, where team 25 is at home, so the grid shows 切尔西 first; the
            // grid's column order differs from the league table's.
            Assert.Equal(new object[] { "1002", "2025-08-17 20:00", "1", "切尔西", "0-0", "阿森纳", "5", "3", "2025-2026" }, shown.Rows[1].ItemArray);
        }

        [Fact]
        public void RowsThatBreakTheDateRuleAreRetriedShiftedAndRefetchedRowsUpdated()
        {
            Func<string, string> page = score => "var arrLeague = [40,'德甲','','','2025-2026'];\r\n"
                + "jh[\"R_3\"] = [[2001,40,-1,'2025-09-13 21:30',7,8,'" + score + "','0-0','4','9',0,0],"
                + "[0,0,0,'待定',2002,40,-1,'2025-09-14 21:30',8,7,'" + score + "','0-0','6','2',0,0]];\r\n";
            Action fetch = () =>
            {
                ProcessState ps = new ProcessState { Url = "http://" + Site + "s40.js" };
                Ui.Run(() => ps.ShowDialog());
            };

            WebPages.Write(Site + "s40.js", page("1-0"));
            fetch();
            WebPages.Write(Site + "s40.js", page("2-2"));
            fetch();

            DataTable league = League();
            Assert.Equal(2, league.Rows.Count);
            Assert.Equal(new object[] { "2001", "40", "2025-2026", "3", "2025-09-13 21:30", "7", "2-2", "8", "4" }, league.Rows[0].ItemArray);
            Assert.Equal(new object[] { "2002", "40", "2025-2026", "3", "2025-09-14 21:30", "8", "2-2", "7", "6" }, league.Rows[1].ItemArray);
        }

        [Fact]
        public void CupRoundNamesWithAQuoteAreStored()
        {
            WebPages.Write(Site + "c41.js", "var arrCup = [41,'足总杯','','','','','','2025-2026'];\r\njh[\"Winners' Final\"] = [[3001,41,-1,'2026-05-16 17:00',19,25,'1-0','0-0','2','4',0,0]];\r\n");
            ProcessState ps = new ProcessState { Url = "http://" + Site + "s41.js" };

            var said = Ui.Run(() => ps.ShowDialog());

            Assert.Equal(new[] { "数据抓取完毕，请点击加载数据！" }, said);
            // The round key with an apostrophe must be stored unchanged as lunci.
            Assert.Equal(new object[] { "3001", "41", "2025-2026", "Winners' Final", "2026-05-16 17:00", "19", "1-0", "25", "2" }, League().Rows[0].ItemArray);
        }
    }
}
