/*
 * Downloads the analysis page for the event ID shown on the form, cuts six JavaScript array
 * literals out of its text with regular expressions, and writes their rows into database tables.
 * For the five match arrays, each row is split on commas and its two team cells are parsed for
 * ranking, team name and red-card marks. Those values go through the shared column and value
 * helpers in FuPanBiao. From the Vs_eOdds array, only rows whose second field is 115 are stored in
 * peilv. The sections run in a fixed order over one downloaded string and one DBManager, and
 * failures on single rows are swallowed. Each section may set a success message, and all of them
 * are shown together in one dialog at the end.
 */
using System;
using DevComponents.DotNetBar;
using System.Text.RegularExpressions;

namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : OfficeForm
    {
        /// <summary>
        /// 获取往绩进战
        /// </summary>
        private void DoWangJiJinZhan()
        {
            // One DBManager serves every insert in all six sections. ExecuteADU is called with the
            // SQL text followed by its values, and its boolean result decides whether a section's
            // status message is set.
            DBManager db = new DBManager();
            // Each pattern captures one JavaScript array. It is bounded by its own name and by
            // ']];', optional whitespace and the next variable's declaration, so a section is
            // found only when that next declaration follows it. [^@]* also spans line breaks, but
            // an '@' anywhere in a section stops it matching and that section is skipped. The
            // group ends with the last row's closing bracket, so every row keeps its own ']' for
            // the row pattern.
            string strWangJiPattern = @"v_data=\[(?<wangji>[^@]*\])\];\s*var h_data";//往绩
            string strJinZhanZhuPattern = @"h_data=\[(?<jinzhanzhu>[^@]*\])\];\s*var a_data";//近战主
            string strJinZhanKePattern = @"a_data=\[(?<jinzhanke>[^@]*\])\];\s*var h2_data";//近战客
            string strJinZhanZhuZhuPattern = @"h2_data=\[(?<jinzhanzhuzhu>[^@]*\])\];\s*var a2_data";//近战主主
            string strJinZhanKeKePattern = @"a2_data=\[(?<jinzhankeke>[^@]*\])\];\s*var Vs_hOdds";//近战客客
            // Unlike the other five, this pattern has no following variable name to stop at. Its
            // greedy group therefore reaches the last ']];' after Vs_eOdds that has no '@' before
            // it, and any bracketed text caught this way still passes through the row filter
            // below.
            string strOUPeiPattern = @"Vs_eOdds=\[(?<oupei>[^@]*\])\];\s*";
            // The page address is built from lbleventID.Text. The same text is stored below as the
            // ScheduleID of every inserted row, through scheduleID.
            string strRequestURL = "http://zq.win007.com/analysis/" + lbleventID.Text + "cn.htm";//http://zq.win007.com/analysis/702599cn.htm
            // The page is read as UTF-8 text, and every regex below runs against this one string.
            string strWebPage = FuPanBiao.GetHtml(strRequestURL, System.Text.Encoding.UTF8);
            // Removing CR-LF pairs keeps them out of row fields and out of the values stored from
            // them. A lone '\n' is left as it is.
            strWebPage = strWebPage.Replace("\r\n", "");
            string scheduleID = lbleventID.Text;
            string wangji = "";
            string jinzhanzhu = "";
            string jinzhanke = "";
            string jinzhanzhuzhu = "";
            string jinzhankeke = "";
            // Each status string stays empty unless at least one insert in its section returns
            // true. Once set, it is not cleared by later failed rows.
            string oupei = "";
            #region 插入往绩
            if (Regex.IsMatch(strWebPage, strWangJiPattern))
            {
                string shuju = Regex.Match(strWebPage, strWangJiPattern).Groups["wangji"].Value;
                // Each match is one row: after '[', [^[]* runs up to the last ']' before the next
                // '['. So "[1,a],[2,b]" yields "1,a" and "2,b", and a '[' inside a row's text
                // would cut that row short.
                MatchCollection mc = Regex.Matches(shuju, @"\[(?<wangji>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    string row = m.Groups["wangji"].Value;
                    // Fields are split on every comma. Index 5 is parsed into the home-side values
                    // and index 7 into the away-side values, so each row needs at least eight
                    // fields.
                    string[] fields = row.Split(',');
                    // The cell must hold a span whose title contains 排名 followed by ':', '|' or
                    // '：'. The text after that up to the closing quote is the ranking, and the
                    // text before the next '<' is the team name. Optional class=hp spans just
                    // before or after the name are captured as hpzhu and hpke. For <span
                    // title="排名:5">Team</span> this gives paiming "5" and qiudui "Team".
                    Regex paiMingRegex = new Regex(@"<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(<span class=hp>(?<hpke>[^<]*)</span>)?<");
                    Match homeMatch = paiMingRegex.Match(fields[5]);
                    Match awayMatch = paiMingRegex.Match(fields[7]);
                    // When a cell does not match, every group value read here is an empty string.
                    // The row is then still inserted, with blank ranking, name and red-card
                    // values.
                    string homePaiMing = homeMatch.Groups["paiming"].Value;
                    // Home takes hpzhu, the span before the name, and away takes hpke, the span
                    // after it; the other optional group of each cell is not used.
                    string homeHPZ = homeMatch.Groups["hpzhu"].Value;
                    string homeQiuDui = homeMatch.Groups["qiudui"].Value;

                    string awayPaiMing = awayMatch.Groups["paiming"].Value;
                    string awayQiuDui = awayMatch.Groups["qiudui"].Value;
                    string awayHPK = awayMatch.Groups["hpke"].Value;
                    // Rows whose first field begins with the character '9' are left out of wangji.
                    // The four near-match sections apply no such filter.
                    if (fields[0].Substring(0, 1) != "9")
                    {
                        // A failing insert is swallowed here, so the loop moves on to the next row
                        // and the section's status reflects only rows that succeeded.
                        try
                        {
                            // Values are positional: their order must match the column list, and
                            // all five match tables share it. Quoted page fields are stored
                            // without their quotes.
                            string sql = "insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                            bool inserted = db.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, homePaiMing, homeQiuDui, homeHPZ, awayPaiMing, awayQiuDui, awayHPK));
                            if (inserted)
                            {
                                wangji = "往绩加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            #endregion
            #region 近战主
            {
                #region 插入近战主
                // These are the same steps as the past-meetings section, run over h_data with a
                // different cell pattern and no first-field filter. Results go to jinzhanzhu.
                if (Regex.IsMatch(strWebPage, strJinZhanZhuPattern))
                {
                    string shuju = Regex.Match(strWebPage, strJinZhanZhuPattern).Groups["jinzhanzhu"].Value;
                    MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        string row = m.Groups["jinzhan"].Value;
                        string[] fields = row.Split(',');
                        // This pattern adds an optional class=hp span before the title span
                        // (hpzhujz), an optional '</span>' after the name and an optional final
                        // '<'. For <span class=hp>1</span><span title="排名:3">Team</span> it gives
                        // hpzhujz "1", paiming "3" and qiudui "Team".
                        Regex paiMingRegex = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match homeMatch = paiMingRegex.Match(fields[5]);
                        Match awayMatch = paiMingRegex.Match(fields[7]);
                        string homePaiMing = homeMatch.Groups["paiming"].Value;
                        // The home red-card value comes from hpzhujz, the span in front of the
                        // ranking span, not from hpzhu as in the past-meetings section.
                        string homeHPZ = homeMatch.Groups["hpzhujz"].Value;
                        string homeQiuDui = homeMatch.Groups["qiudui"].Value;

                        string awayPaiMing = awayMatch.Groups["paiming"].Value;
                        string awayQiuDui = awayMatch.Groups["qiudui"].Value;
                        string awayHPK = awayMatch.Groups["hpke"].Value;
                        try
                        {
                            string sql = "insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                            bool isZhu = db.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, homePaiMing, homeQiuDui, homeHPZ, awayPaiMing, awayQiuDui, awayHPK));
                            if (isZhu)
                            {
                                jinzhanzhu = "主队近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion
            }
            #endregion
            #region 近战客
            {
                #region 插入近战客
                // The h_data steps repeat unchanged over a_data, storing into jinzhanke.
                if (Regex.IsMatch(strWebPage, strJinZhanKePattern))
                {
                    string shuju = Regex.Match(strWebPage, strJinZhanKePattern).Groups["jinzhanke"].Value;
                    MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        string row = m.Groups["jinzhan"].Value;
                        string[] fields = row.Split(',');
                        // The text is the same as the h_data cell pattern, so the four near-match
                        // tables are parsed alike.
                        Regex paiMingRegex = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match homeMatch = paiMingRegex.Match(fields[5]);
                        Match awayMatch = paiMingRegex.Match(fields[7]);
                        string homePaiMing = homeMatch.Groups["paiming"].Value;
                        string homeHPZ = homeMatch.Groups["hpzhujz"].Value;
                        string homeQiuDui = homeMatch.Groups["qiudui"].Value;

                        string awayPaiMing = awayMatch.Groups["paiming"].Value;
                        string awayQiuDui = awayMatch.Groups["qiudui"].Value;
                        string awayHPK = awayMatch.Groups["hpke"].Value;
                        try
                        {
                            string sql = "insert into jinzhanke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                            bool isKe = db.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, homePaiMing, homeQiuDui, homeHPZ, awayPaiMing, awayQiuDui, awayHPK));
                            if (isKe)
                            {
                                jinzhanke = "客队近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion
            }
            #endregion
            #region 近战主主
            {
                #region 插入近战主主
                // The same steps run again over h2_data, storing into jinzhanzhuzhu.
                if (Regex.IsMatch(strWebPage, strJinZhanZhuZhuPattern))
                {
                    string shuju = Regex.Match(strWebPage, strJinZhanZhuZhuPattern).Groups["jinzhanzhuzhu"].Value;
                    MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        string row = m.Groups["jinzhan"].Value;
                        string[] fields = row.Split(',');
                        Regex paiMingRegex = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match homeMatch = paiMingRegex.Match(fields[5]);
                        Match awayMatch = paiMingRegex.Match(fields[7]);
                        string homePaiMing = homeMatch.Groups["paiming"].Value;
                        string homeHPZ = homeMatch.Groups["hpzhujz"].Value;
                        string homeQiuDui = homeMatch.Groups["qiudui"].Value;

                        string awayPaiMing = awayMatch.Groups["paiming"].Value;
                        string awayQiuDui = awayMatch.Groups["qiudui"].Value;
                        string awayHPK = awayMatch.Groups["hpke"].Value;
                        try
                        {
                            string sql = "insert into jinzhanzhuzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                            bool isZhuZhu = db.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, homePaiMing, homeQiuDui, homeHPZ, awayPaiMing, awayQiuDui, awayHPK));
                            if (isZhuZhu)
                            {
                                jinzhanzhuzhu = "主队主场近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion

            }
            #endregion
            #region 近战客客
            {
                #region 插入近战客客
                // The same steps run again over a2_data, storing into jinzhankeke. This array is
                // found only when the Vs_hOdds declaration follows it.
                if (Regex.IsMatch(strWebPage, strJinZhanKeKePattern))
                {
                    string shuju = Regex.Match(strWebPage, strJinZhanKeKePattern).Groups["jinzhankeke"].Value;
                    MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        string row = m.Groups["jinzhan"].Value;
                        string[] fields = row.Split(',');
                        Regex paiMingRegex = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match homeMatch = paiMingRegex.Match(fields[5]);
                        Match awayMatch = paiMingRegex.Match(fields[7]);
                        string homePaiMing = homeMatch.Groups["paiming"].Value;
                        string homeHPZ = homeMatch.Groups["hpzhujz"].Value;
                        string homeQiuDui = homeMatch.Groups["qiudui"].Value;

                        string awayPaiMing = awayMatch.Groups["paiming"].Value;
                        string awayQiuDui = awayMatch.Groups["qiudui"].Value;
                        string awayHPK = awayMatch.Groups["hpke"].Value;
                        try
                        {
                            string sql = "insert into jinzhankeke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                            bool inserted = db.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, homePaiMing, homeQiuDui, homeHPZ, awayPaiMing, awayQiuDui, awayHPK));
                            if (inserted)
                            {
                                jinzhankeke = "客队客场近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion


            }
            #endregion
            #region 当前界面欧赔
            {
                //Vs_eOdds=[[3,115,1.98,3.75,3.4,45,1,-1,1.904],[3,16,1.98,3.8,3.3,46,1,-1,1.881],[3,126,1.94,3.75,3.4,47,1,-1,1.857],[3,29,1.94,4.2,3.2,48,1,-1,1.928],[3,21,2.07,3.9,3.1,48,-1,1,-2.154],[3,5,2.06,4.2,3.35,48,1,-1,1.88]];
                if (Regex.IsMatch(strWebPage, strOUPeiPattern))
                {
                    // The group holds the bracketed odds rows; the sample above shows six rows of
                    // nine fields each.
                    string shuju = Regex.Match(strWebPage, strOUPeiPattern).Groups["oupei"].Value;
                    MatchCollection mc = Regex.Matches(shuju, @"\[(?<oupei>[^[]*)\]", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        string row = m.Groups["oupei"].Value;
                        string[] fields = row.Split(',');
                        String sql = "";
                        // Only rows whose second field is exactly "115" are stored, which in the
                        // sample above is the first row alone. The Length check guards fields[1].
                        // A shorter row's missing fields[2] to fields[8] throw inside the try, and
                        // that row is skipped.
                        if (fields.Length > 1 && fields[1] == "115")
                        {
                            try
                            {
                                // With the sample row [3,115,1.98,3.75,3.4,45,1,-1,1.904], this
                                // stores peilvid '3', oupeigongsi '115', shengpeichu 1.98,
                                // pingpeichu 3.75, fupeichu 3.4, shengpeizhong 45, pingpeizhong 1,
                                // fupeizhong -1 and oupeihistoryid '1.904'.
                                sql = "insert into peilv(ScheduleID,peilvid,oupeigongsi,shengpeichu,pingpeichu,fupeichu,shengpeizhong,pingpeizhong,fupeizhong,oupeihistoryid) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                                // scheduleID is the first value, and the nine fields follow
                                // through JsValue in field order.
                                bool inserted = db.ExecuteADU(sql, scheduleID, FuPanBiao.JsValue(fields[0]), FuPanBiao.JsValue(fields[1]), FuPanBiao.JsValue(fields[2]), FuPanBiao.JsValue(fields[3]), FuPanBiao.JsValue(fields[4]), FuPanBiao.JsValue(fields[5]), FuPanBiao.JsValue(fields[6]), FuPanBiao.JsValue(fields[7]), FuPanBiao.JsValue(fields[8]));
                                if (inserted)
                                {
                                    oupei = "欧赔加载成功！";
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            #endregion
            // The six statuses are joined with line breaks in a fixed order, so a section with no
            // successful insert shows as an empty line. The dialog appears after every section has
            // run, whether or not anything was stored.
            MessageBoxEx.Show(wangji + "\r\n" + jinzhanzhu + "\r\n" + jinzhanke + "\r\n" + jinzhanzhuzhu + "\r\n" + jinzhankeke + "\r\n" + oupei, "提示");
        }

        /// <summary>
        /// Returns "" for null and doubles each single quote, the SQL string-literal escape, so
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
