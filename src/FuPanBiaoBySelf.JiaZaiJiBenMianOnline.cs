/*
 * Downloads one match's analysis page, extracts six JavaScript array variables from its text with
 * regular expressions, and inserts each array row into a database table through one DBManager.
 * Five sections (v_data, h_data, a_data, h2_data, a2_data) share one row layout: the row is split
 * on commas, fields 5 and 7 are parsed as team HTML for rank, name and red-card text, and
 * FuPanBiao.JiBenMianRow builds the insert parameters from them. The Vs_eOdds section keeps only
 * rows whose second field is 115 and writes nine JsValue-converted fields to peilv. Sections run
 * one after another and each is skipped when its pattern finds nothing; successful inserts report
 * a percentage through SetTextMessage, and a final call with 0 marks completion.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 加载基本面数据
        /// </summary>
        private void JiaZaiJiBenMianOnline()
        {
            // One DBManager instance serves every insert in all six sections.
            DBManager dBManager = new DBManager();
            // Each outer pattern captures everything between "name=[" and "];" and requires the
            // next variable name to follow, so a section is found only when the page declares
            // these arrays in this order. The captured group ends with the last row's closing
            // bracket, and the outer bracket is consumed outside it.
            Regex v_data = new Regex("v_data=\\[(?<wangji>[^@]*\\])\\];\\s*var h_data");
            Regex h_data = new Regex("h_data=\\[(?<jinzhanzhu>[^@]*\\])\\];\\s*var a_data");
            Regex a_data = new Regex("a_data=\\[(?<jinzhanke>[^@]*\\])\\];\\s*var h2_data");
            Regex h2_data = new Regex("h2_data=\\[(?<jinzhanzhuzhu>[^@]*\\])\\];\\s*var a2_data");
            Regex a2_data = new Regex("a2_data=\\[(?<jinzhankeke>[^@]*\\])\\];\\s*var Vs_hOdds");
            Regex Vs_eOdds = new Regex("Vs_eOdds=\\[(?<oupei>[^@]*\\])\\];\\s*");
            // The same event id appears in the page address and in every inserted row as
            // ScheduleID.
            string address = "http://zq.win007.com/analysis/" + this.lbleventID.Text + "cn.htm";
            // Line breaks are removed before matching so split fields carry no CR LF characters.
            string strHTML = FuPanBiao.GetHtml(address, System.Text.Encoding.UTF8).Replace("\r\n", "");
            string scheduleID = this.lbleventID.Text;
            if (v_data.IsMatch(strHTML))
            {
                string shuju = v_data.Match(strHTML).Groups["wangji"].Value;
                // Each match is one innermost bracketed row, since the content may not contain
                // "["; for "[a,b],[c,d]" the rows are "a,b" and "c,d".
                MatchCollection mc = Regex.Matches(shuju, "\\[(?<wangji>[^[]*)\\]", RegexOptions.IgnoreCase);
                int num = 0;
                foreach (Match m in mc)
                {
                    string row = m.Groups["wangji"].Value;
                    // Every row must split into at least eight fields; fields 5 and 7 are read
                    // without a length check and outside the try, so a shorter row throws and ends
                    // the whole method.
                    string[] fields = row.Split(',');
                    // Matches a span whose title holds a rank after "排名" and a colon (ASCII,
                    // full-width, or "|"), then an optional red-card span, the team name, and
                    // another optional red-card span. For `<span title="x排名:5">TeamA<span
                    // class=hp>1</span><` it gives paiming "5", qiudui "TeamA", hpke "1". An
                    // unmatched field yields empty strings, not an error.
                    Regex paiMingRegex = new Regex("<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(<span class=hp>(?<hpke>[^<]*)</span>)?<");
                    Match zhu = paiMingRegex.Match(fields[5]);
                    Match ke = paiMingRegex.Match(fields[7]);
                    string zhuPaiMing = zhu.Groups["paiming"].Value;
                    // In this section the home red-card text comes from the span inside the title
                    // span, unlike the later sections.
                    string zhuHongPai = zhu.Groups["hpzhu"].Value;
                    string zhuName = zhu.Groups["qiudui"].Value;
                    string kePaiMing = ke.Groups["paiming"].Value;
                    string keName = ke.Groups["qiudui"].Value;
                    string keHongPai = ke.Groups["hpke"].Value;
                    // Rows whose first field starts with "9" are skipped entirely and do not
                    // advance num; Substring throws on an empty first field, outside the try.
                    if (fields[0].Substring(0, 1) != "9")
                    {
                        string sql = "";
                        // A row is also left out when its first field contains any two-digit
                        // string from 90 to 99 anywhere: "1998-05-03" is left out, "2018-05-03" is
                        // kept. Such rows leave sql empty, insert nothing, yet still advance num.
                        if (!fields[0].Contains("90") && !fields[0].Contains("91") && !fields[0].Contains("92") && !fields[0].Contains("93") && !fields[0].Contains("94") && !fields[0].Contains("95") && !fields[0].Contains("96") && !fields[0].Contains("97") && !fields[0].Contains("98") && !fields[0].Contains("99"))
                        {
                            sql = "insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                        }
                        // Any exception from building or executing the insert is swallowed, so a
                        // failed row just produces no progress message.
                        try
                        {
                            if (sql != "")
                            {
                                bool inserted = dBManager.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, zhuPaiMing, zhuName, zhuHongPai, kePaiMing, keName, keHongPai));
                                if (inserted)
                                {
                                    // The 10 ms pause follows each successful insert, so a section
                                    // of n inserted rows takes at least n×10 ms.
                                    Thread.Sleep(10);
                                    // num counts the rows handled before this one, so integer
                                    // division gives 0 for the first row; with 4 rows, the third
                                    // reports 100×2/4 = 50. mc.Count is at least 1 inside the
                                    // loop.
                                    SetTextMessage(100 * num / mc.Count, "往绩加载成功！");
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        num++;
                    }
                }
            }
            if (h_data.IsMatch(strHTML))
            {
                string shuju = h_data.Match(strHTML).Groups["jinzhanzhu"].Value;
                MatchCollection mc = Regex.Matches(shuju, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                int num = 0;
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    // This pattern also accepts an optional red-card span before the title span
                    // (hpzhujz), an optional closing span after the name, and a missing trailing
                    // "<".
                    Regex paiMingRegex = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = paiMingRegex.Match(fields[5]);
                    Match ke = paiMingRegex.Match(fields[7]);
                    string zhuPaiMing = zhu.Groups["paiming"].Value;
                    // The home red-card text here is the span placed before the team's title span,
                    // not the one inside it.
                    string zhuHongPai = zhu.Groups["hpzhujz"].Value;
                    string zhuName = zhu.Groups["qiudui"].Value;
                    string kePaiMing = ke.Groups["paiming"].Value;
                    string keName = ke.Groups["qiudui"].Value;
                    string keHongPai = ke.Groups["hpke"].Value;
                    // Unlike the first section, every row is inserted here with no first-field
                    // filter; only the target table differs among this and the next three
                    // sections.
                    string sql = "insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool inserted = dBManager.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, zhuPaiMing, zhuName, zhuHongPai, kePaiMing, keName, keHongPai));
                        if (inserted)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mc.Count, "主队近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // num advances whether or not the insert succeeded, keeping the percentage
                    // tied to row position.
                    num++;
                }
            }
            // Same parsing and insert as the section above, writing to jinzhanke.
            if (a_data.IsMatch(strHTML))
            {
                string shuju = a_data.Match(strHTML).Groups["jinzhanke"].Value;
                MatchCollection mc = Regex.Matches(shuju, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                int num = 0;
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    Regex paiMingRegex = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = paiMingRegex.Match(fields[5]);
                    Match ke = paiMingRegex.Match(fields[7]);
                    string zhuPaiMing = zhu.Groups["paiming"].Value;
                    string zhuHongPai = zhu.Groups["hpzhujz"].Value;
                    string zhuName = zhu.Groups["qiudui"].Value;
                    string kePaiMing = ke.Groups["paiming"].Value;
                    string keName = ke.Groups["qiudui"].Value;
                    string keHongPai = ke.Groups["hpke"].Value;
                    string sql = "insert into jinzhanke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool inserted = dBManager.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, zhuPaiMing, zhuName, zhuHongPai, kePaiMing, keName, keHongPai));
                        if (inserted)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mc.Count, "客队近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    num++;
                }
            }
            // Same parsing and insert as the section above, writing to jinzhanzhuzhu.
            if (h2_data.IsMatch(strHTML))
            {
                string shuju = h2_data.Match(strHTML).Groups["jinzhanzhuzhu"].Value;
                MatchCollection mc = Regex.Matches(shuju, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                int num = 0;
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    Regex paiMingRegex = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = paiMingRegex.Match(fields[5]);
                    Match ke = paiMingRegex.Match(fields[7]);
                    string zhuPaiMing = zhu.Groups["paiming"].Value;
                    string zhuHongPai = zhu.Groups["hpzhujz"].Value;
                    string zhuName = zhu.Groups["qiudui"].Value;
                    string kePaiMing = ke.Groups["paiming"].Value;
                    string keName = ke.Groups["qiudui"].Value;
                    string keHongPai = ke.Groups["hpke"].Value;
                    string sql = "insert into jinzhanzhuzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool inserted = dBManager.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, zhuPaiMing, zhuName, zhuHongPai, kePaiMing, keName, keHongPai));
                        if (inserted)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mc.Count, "主队主场近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    num++;
                }
            }
            // Same parsing and insert as the section above, writing to jinzhankeke.
            if (a2_data.IsMatch(strHTML))
            {
                string shuju = a2_data.Match(strHTML).Groups["jinzhankeke"].Value;
                MatchCollection mc = Regex.Matches(shuju, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                int num = 0;
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    Regex paiMingRegex = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = paiMingRegex.Match(fields[5]);
                    Match ke = paiMingRegex.Match(fields[7]);
                    string zhuPaiMing = zhu.Groups["paiming"].Value;
                    string zhuHongPai = zhu.Groups["hpzhujz"].Value;
                    string zhuName = zhu.Groups["qiudui"].Value;
                    string kePaiMing = ke.Groups["paiming"].Value;
                    string keName = ke.Groups["qiudui"].Value;
                    string keHongPai = ke.Groups["hpke"].Value;
                    string sql = "insert into jinzhankeke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool inserted = dBManager.ExecuteADU(sql, FuPanBiao.JiBenMianRow(scheduleID, fields, zhuPaiMing, zhuName, zhuHongPai, kePaiMing, keName, keHongPai));
                        if (inserted)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mc.Count, "客队客场近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    num++;
                }
            }
            // This outer pattern only needs "];" after the array, since Vs_eOdds is the last
            // variable read.
            if (Vs_eOdds.IsMatch(strHTML))
            {
                string shuju = Vs_eOdds.Match(strHTML).Groups["oupei"].Value;
                MatchCollection mc = Regex.Matches(shuju, "\\[(?<oupei>[^[]*)\\]", RegexOptions.IgnoreCase);
                int num = 0;
                foreach (Match m in mc)
                {
                    string row = m.Groups["oupei"].Value;
                    string[] fields = row.Split(',');
                    string sql = "";
                    // The length test protects only the read of field 1; rows with a second field
                    // other than "115" are neither inserted nor counted.
                    if (fields.Length > 1 && fields[1] == "115")
                    {
                        sql = "insert into peilv(ScheduleID,peilvid,oupeigongsi,shengpeichu,pingpeichu,fupeichu,shengpeizhong,pingpeizhong,fupeizhong,oupeihistoryid) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                        try
                        {
                            // ScheduleID fills @p0 and fields 0 to 8, each passed through JsValue,
                            // fill @p1 to @p9; a row with fewer than nine fields throws inside the
                            // try and is skipped.
                            bool inserted = dBManager.ExecuteADU(sql, scheduleID, FuPanBiao.JsValue(fields[0]), FuPanBiao.JsValue(fields[1]), FuPanBiao.JsValue(fields[2]), FuPanBiao.JsValue(fields[3]), FuPanBiao.JsValue(fields[4]), FuPanBiao.JsValue(fields[5]), FuPanBiao.JsValue(fields[6]), FuPanBiao.JsValue(fields[7]), FuPanBiao.JsValue(fields[8]));
                            if (inserted)
                            {
                                Thread.Sleep(10);
                                SetTextMessage(100 * num / mc.Count, "欧赔加载成功！");
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // Only kept rows advance num, while the divisor is all rows, so with 10
                        // rows and 2 kept the last progress shown is 100×1/10 = 10.
                        num++;
                    }
                }
            }
            // Sent after all sections, even when no pattern matched or no row was inserted.
            SetTextMessage(0, "JiaZaiJiBenMianOnlineok");
        }
    }
}
