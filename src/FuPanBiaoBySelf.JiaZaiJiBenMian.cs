/*
 * Downloads the analysis page for the event whose ID is shown in lbleventID, pulls six JavaScript
 * array literals out of it with regular expressions, and inserts their rows into the local
 * database through DBManagerAccess.ExecuteADU. The five match-history arrays share one flow: each
 * inner bracketed row is split on commas, fields 5 and 7 are parsed for team ranking, name and
 * red-card spans, and FuPanBiao.JiBenMianValues with FuPanBiao.JiBenMianRow supply the value
 * clause and parameters. The odds array is filtered on its second field and written to the peilv
 * table. Progress goes to SetTextMessage after each successful insert, and a final message marks
 * the end.
 */
using System;
using System.Threading;
using System.Text.RegularExpressions;

namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
    {
        private void JiaZaiJiBenMian()
        {
            // One DBManagerAccess instance serves every insert in all six sections.
            DBManagerAccess dbm = new DBManagerAccess();
            // Each section pattern ends at the name of the variable that must follow it, so v_data
            // is found only when h_data comes next, h_data only when a_data comes next, and so on;
            // a section whose successor is absent is skipped with no inserts. The capture keeps
            // the rows' own brackets but drops the outer ones, so v_data=[[a,b],[c,d]]; var h_data
            // yields [a,b],[c,d].
            Regex v_data = new Regex(@"v_data=\[(?<wangji>[^@]*\])\];\s*var h_data");
            Regex h_data = new Regex(@"h_data=\[(?<jinzhanzhu>[^@]*\])\];\s*var a_data");
            Regex a_data = new Regex(@"a_data=\[(?<jinzhanke>[^@]*\])\];\s*var h2_data");
            Regex h2_data = new Regex(@"h2_data=\[(?<jinzhanzhuzhu>[^@]*\])\];\s*var a2_data");
            Regex a2_data = new Regex(@"a2_data=\[(?<jinzhankeke>[^@]*\])\];\s*var Vs_hOdds");
            // Unlike the other five patterns, the odds array needs no following variable name to
            // match.
            Regex Vs_eOdds = new Regex(@"Vs_eOdds=\[(?<oupei>[^@]*\])\];\s*");
            string address = "http://zq.win007.com/analysis/" + lbleventID.Text + "cn.htm";
            // CR-LF pairs are removed before matching, so captured field values carry no Windows
            // line breaks.
            string strHTML = FuPanBiao.GetHtml(address, System.Text.Encoding.UTF8).Replace("\r\n", "");
            // The event ID string becomes the ScheduleID value on every row written below.
            string scheduleID = lbleventID.Text;
            if (v_data.IsMatch(strHTML))
            {
                string shujuzhu = v_data.Match(strHTML).Groups["wangji"].Value;
                // Each match takes text from a '[' to the last ']' before the next '[', so
                // [a,b],[c,d] gives the rows a,b and c,d.
                MatchCollection mc = Regex.Matches(shujuzhu, @"\[(?<wangji>[^[]*)\]", RegexOptions.IgnoreCase);
                int num = 0; foreach (Match m in mc)
                {
                    string[] wangji = m.Groups["wangji"].Value.Split(',');
                    // The ranking follows 排名 and an ASCII or full-width colon (the class also
                    // accepts '|'); the team name runs up to the next '<', and a red-card span may
                    // sit before or after it. When a field does not match, every group reads as an
                    // empty string, so empty values are passed on rather than an error raised.
                    Regex zhudui = new Regex(@"<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(<span class=hp>(?<hpke>[^<]*)</span>)?<");
                    // Fields 5 and 7 hold the home and away team markup; a row with fewer than
                    // eight fields throws here, outside the try block.
                    Match zhu = zhudui.Match(wangji[5]);
                    Match ke = zhudui.Match(wangji[7]);
                    string zhupaiming = zhu.Groups["paiming"].Value;
                    string hongpai = zhu.Groups["hpzhu"].Value;
                    string zhuqiuduiming = zhu.Groups["qiudui"].Value;
                    string kepaiming = ke.Groups["paiming"].Value;
                    string keqiuduiming = ke.Groups["qiudui"].Value;
                    string hongpaike = ke.Groups["hpke"].Value;
                    // Rows whose first field begins with '9' are skipped entirely and do not
                    // advance num.
                    if (wangji[0].Substring(0, 1) != "9")
                    {
                        string dbexe = "";
                        // A first field containing any two-digit sequence from 90 to 99 leaves
                        // dbexe empty, so the row is not inserted but num still advances.
                        if (!wangji[0].Contains("90") && !wangji[0].Contains("91") && !wangji[0].Contains("92") && !wangji[0].Contains("93") && !wangji[0].Contains("94") && !wangji[0].Contains("95") && !wangji[0].Contains("96") && !wangji[0].Contains("97") && !wangji[0].Contains("98") && !wangji[0].Contains("99"))
                        {
                            dbexe = "insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                        }
                        try
                        {
                            if (dbexe != "")
                            {
                                // JiBenMianRow turns the split fields and the parsed team values
                                // into the parameters for the shared value clause.
                                int res = dbm.ExecuteADU(dbexe, FuPanBiao.JiBenMianRow(scheduleID, wangji, zhupaiming, zhuqiuduiming, hongpai, kepaiming, keqiuduiming, hongpaike));
                                if (res > 0)
                                {
                                    Thread.Sleep(10);
                                    // num starts at 0 and is read before it is incremented, so
                                    // with 5 rows the successive reports are 0, 20, 40, 60 and 80
                                    // percent; integer division drops fractions.
                                    SetTextMessage(100 * num / mc.Count, "往绩加载成功！");
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                        // num counts every row that reaches this point, including rows whose
                        // insert failed or was skipped, so progress stays aligned with row
                        // position.
                        num++;
                    }
                }
            }
            if (h_data.IsMatch(strHTML))
            {
                string shujujinzhan = h_data.Match(strHTML).Groups["jinzhanzhu"].Value;
                MatchCollection mch = Regex.Matches(shujujinzhan, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                int num = 0; foreach (Match m in mch)
                {
                    string[] jinzhan = m.Groups["jinzhan"].Value.Split(',');
                    // This pattern differs from the history one: a red-card span may come before
                    // the title span and is captured as hpzhujz, and the closing span tag and
                    // final '<' are optional.
                    Regex zhudui = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = zhudui.Match(jinzhan[5]);
                    Match ke = zhudui.Match(jinzhan[7]);
                    string zhupaiming = zhu.Groups["paiming"].Value;
                    // For the recent-match sections, the home red-card value comes from the span
                    // before the team's title span, not the one inside it.
                    string hongpai = zhu.Groups["hpzhujz"].Value;
                    string zhuqiuduiming = zhu.Groups["qiudui"].Value;
                    string kepaiming = ke.Groups["paiming"].Value;
                    string keqiuduiming = ke.Groups["qiudui"].Value;
                    string hongpaike = ke.Groups["hpke"].Value;
                    // Unlike the history section, no row is filtered on its first field; every row
                    // is attempted.
                    string dbexe = "insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        // Any exception from the insert is caught and discarded, so a failing row
                        // leaves no record and the loop moves on.
                        int res = dbm.ExecuteADU(dbexe, FuPanBiao.JiBenMianRow(scheduleID, jinzhan, zhupaiming, zhuqiuduiming, hongpai, kepaiming, keqiuduiming, hongpaike));
                        if (res > 0)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mch.Count, "主队近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {

                    }
                    num++;
                }
            }
            if (a_data.IsMatch(strHTML))
            {
                // Same parsing as the h_data section, with the rows written to jinzhanke.
                string shujujinzhan = a_data.Match(strHTML).Groups["jinzhanke"].Value;
                MatchCollection mch = Regex.Matches(shujujinzhan, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                int num = 0; foreach (Match m in mch)
                {
                    string[] jinzhan = m.Groups["jinzhan"].Value.Split(',');
                    Regex zhudui = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = zhudui.Match(jinzhan[5]);
                    Match ke = zhudui.Match(jinzhan[7]);
                    string zhupaiming = zhu.Groups["paiming"].Value;
                    string hongpai = zhu.Groups["hpzhujz"].Value;
                    string zhuqiuduiming = zhu.Groups["qiudui"].Value;
                    string kepaiming = ke.Groups["paiming"].Value;
                    string keqiuduiming = ke.Groups["qiudui"].Value;
                    string hongpaike = ke.Groups["hpke"].Value;
                    string dbexe = "insert into jinzhanke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        int res = dbm.ExecuteADU(dbexe, FuPanBiao.JiBenMianRow(scheduleID, jinzhan, zhupaiming, zhuqiuduiming, hongpai, kepaiming, keqiuduiming, hongpaike));
                        if (res > 0)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mch.Count, "客队近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {

                    }
                    num++;
                }
            }
            if (h2_data.IsMatch(strHTML))
            {
                // Same parsing again, with the rows written to jinzhanzhuzhu.
                string shujujinzhan = h2_data.Match(strHTML).Groups["jinzhanzhuzhu"].Value;
                MatchCollection mch = Regex.Matches(shujujinzhan, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                int num = 0; foreach (Match m in mch)
                {
                    string[] jinzhan = m.Groups["jinzhan"].Value.Split(',');
                    Regex zhudui = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = zhudui.Match(jinzhan[5]);
                    Match ke = zhudui.Match(jinzhan[7]);
                    string zhupaiming = zhu.Groups["paiming"].Value;
                    string hongpai = zhu.Groups["hpzhujz"].Value;
                    string zhuqiuduiming = zhu.Groups["qiudui"].Value;
                    string kepaiming = ke.Groups["paiming"].Value;
                    string keqiuduiming = ke.Groups["qiudui"].Value;
                    string hongpaike = ke.Groups["hpke"].Value;
                    string dbexe = "insert into jinzhanzhuzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        int res = dbm.ExecuteADU(dbexe, FuPanBiao.JiBenMianRow(scheduleID, jinzhan, zhupaiming, zhuqiuduiming, hongpai, kepaiming, keqiuduiming, hongpaike));
                        if (res > 0)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mch.Count, "主队主场近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {

                    }
                    num++;
                }
            }
            if (a2_data.IsMatch(strHTML))
            {
                // Same parsing again, with the rows written to jinzhankeke.
                string shujujinzhan = a2_data.Match(strHTML).Groups["jinzhankeke"].Value;
                MatchCollection mch = Regex.Matches(shujujinzhan, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                int num = 0; foreach (Match m in mch)
                {
                    string[] jinzhan = m.Groups["jinzhan"].Value.Split(',');
                    Regex zhudui = new Regex(@"(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=""[^<]*排名[:|：](?<paiming>[^>]*)"">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match zhu = zhudui.Match(jinzhan[5]);
                    Match ke = zhudui.Match(jinzhan[7]);
                    string zhupaiming = zhu.Groups["paiming"].Value;
                    string hongpai = zhu.Groups["hpzhujz"].Value;
                    string zhuqiuduiming = zhu.Groups["qiudui"].Value;
                    string kepaiming = ke.Groups["paiming"].Value;
                    string keqiuduiming = ke.Groups["qiudui"].Value;
                    string hongpaike = ke.Groups["hpke"].Value;
                    string dbexe = "insert into jinzhankeke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        int res = dbm.ExecuteADU(dbexe, FuPanBiao.JiBenMianRow(scheduleID, jinzhan, zhupaiming, zhuqiuduiming, hongpai, kepaiming, keqiuduiming, hongpaike));
                        if (res > 0)
                        {
                            Thread.Sleep(10);
                            SetTextMessage(100 * num / mch.Count, "客队客场近战加载成功！");
                        }
                    }
                    catch (Exception)
                    {

                    }
                    num++;
                }
            }
            if (Vs_eOdds.IsMatch(strHTML))
            {
                string shujujinzhan = Vs_eOdds.Match(strHTML).Groups["oupei"].Value;
                // Odds rows use the same bracket-splitting pattern as the history sections.
                MatchCollection mch = Regex.Matches(shujujinzhan, @"\[(?<oupei>[^[]*)\]", RegexOptions.IgnoreCase);
                int num = 0; foreach (Match m in mch)
                {
                    string[] jinzhan = m.Groups["oupei"].Value.Split(',');
                    string dbexe = "";
                    // The length check keeps rows with a single field from throwing on the
                    // comparison; only rows whose second field is exactly "115" are stored.
                    if (jinzhan.Length > 1 && jinzhan[1] == "115")
                    {
                        dbexe = "insert into peilv(ScheduleID,peilvid,oupeigongsi,shengpeichu,pingpeichu,fupeichu,shengpeizhong,pingpeizhong,fupeizhong,oupeihistoryid) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                        try
                        {
                            // Fields 0 through 8 each go through JsValue and fill @p1 to @p9 after
                            // the schedule ID; a matching row with fewer than nine fields throws
                            // inside the try and is dropped.
                            int res = dbm.ExecuteADU(dbexe, scheduleID, FuPanBiao.JsValue(jinzhan[0]), FuPanBiao.JsValue(jinzhan[1]), FuPanBiao.JsValue(jinzhan[2]), FuPanBiao.JsValue(jinzhan[3]), FuPanBiao.JsValue(jinzhan[4]), FuPanBiao.JsValue(jinzhan[5]), FuPanBiao.JsValue(jinzhan[6]), FuPanBiao.JsValue(jinzhan[7]), FuPanBiao.JsValue(jinzhan[8]));
                            if (res > 0)
                            {
                                Thread.Sleep(10);
                                // The divisor is the count of all odds rows, while num counts only
                                // the "115" rows, so with 20 rows of which 4 match the reports are
                                // 0, 5, 10 and 15 percent.
                                SetTextMessage(100 * num / mch.Count, "欧赔加载成功！");
                            }
                        }
                        catch (Exception)
                        {

                        }
                        num++;
                    }
                }
            }
            // Sent after all six sections have run, whether or not any rows were inserted.
            SetTextMessage(0, "JiaZaiJiBenMianok");
        }
    }
}
