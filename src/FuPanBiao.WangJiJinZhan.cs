/*
 * Loads the match-analysis page for the event id in lbleventID and pulls six script arrays out of
 * it by regex: head-to-head, four recent-match lists and odds. Each array is split into rows and
 * each row into comma-separated fields, and each row is inserted into its own table through one
 * shared DBManager. JiBenMianRow and JsValue turn a row's fields into the 21 values for the shared
 * JiBenMianValues clause; odds rows bind their own ten values. Each insert has its own try, so one
 * failing row does not stop the rest. One message box then reports each section's success text and
 * the last failure.
 */
using DevComponents.DotNetBar;
using System;
using System.Text.RegularExpressions;

namespace FenXiBiao
{
    public partial class FuPanBiao : OfficeForm
    {
        //复盘往绩
        private void DoWangJiJinZhan()
        {
            // One connection helper is reused for every insert in all six sections.
            DBManager db = new DBManager();

            // Each pattern ends on the next array's "var" name, so the capture stops at that
            // array's closing brackets. For "v_data=[[a,b],[c,d]]; var h_data" the group is
            // "[a,b],[c,d]". The arrays must therefore appear in the page in this order.
            Regex rWangJi = new Regex(@"v_data=\[(?<wangji>[^@]*\])\];\s*var h_data");
            Regex rJinZhanZhu = new Regex(@"h_data=\[(?<jinzhanzhu>[^@]*\])\];\s*var a_data");
            Regex rJinZhanKe = new Regex(@"a_data=\[(?<jinzhanke>[^@]*\])\];\s*var h2_data");
            Regex rJinZhanZhuZhu = new Regex(@"h2_data=\[(?<jinzhanzhuzhu>[^@]*\])\];\s*var a2_data");
            Regex rJinZhanKeKe = new Regex(@"a2_data=\[(?<jinzhankeke>[^@]*\])\];\s*var Vs_hOdds");
            Regex rOuPei = new Regex(@"Vs_eOdds=\[(?<oupei>[^@]*\])\];\s*");
            string urlCN = "http://zq.win007.com/analysis/" + this.lbleventID.Text + "cn.htm";
            // CRLF pairs are removed so no captured array, row or field carries line breaks into
            // the database.
            string strHtmlAnalysisCN = GetHtml(urlCN, System.Text.Encoding.UTF8).Replace("\r\n", "");
            // This id becomes ScheduleID (@p0) of every row inserted below.
            string eventID = this.lbleventID.Text;
            
            // Each section's text stays empty unless at least one of its rows inserts, so such a
            // section shows as a blank line in the final message.
            string rsWangJi = "";
            string rsJinZhanZhu = "";
            string rsJinZhanKe = "";
            string rsJinZhanZhuZhu = "";
            string rsJinZhanKeKe = "";
            string rsOuPei = "";
            // Each failed insert overwrites this, so only the most recent failure message is
            // shown.
            string shiBai = "";
            //往绩排名
            if (rWangJi.IsMatch(strHtmlAnalysisCN))
            {
                string shuju = rWangJi.Match(strHtmlAnalysisCN).Groups["wangji"].Value;
                // Each "[...]" row in the array becomes one match. For "[1,'x'],[2,'y']" the rows
                // are "1,'x'" and "2,'y'".
                MatchCollection mc = Regex.Matches(shuju, @"\[(?<wangji>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    string row = m.Groups["wangji"].Value;
                    // Fields 5 and 7 hold the home and away team markup. JiBenMianRow reads up to
                    // index 15, so a full row needs 16 fields.
                    string[] fields = row.Split(',');
                    // Captures the rank after "排名" plus "：" or ":" in the title, an optional
                    // red-card span before the team name, the name itself and an optional red-card
                    // span after it. For `<span title="排名:5">TeamA<span class=hp>1</span><`,
                    // paiming is "5", qiudui is "TeamA" and hpke is "1".
                    Regex qrWangJi = new Regex("<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(<span class=hp>(?<hpke>[^<]*)</span>)?<");
                    Match jgWangJiZhu = qrWangJi.Match(fields[5]);
                    Match jgWangJiKe = qrWangJi.Match(fields[7]);

                    // If a field does not match, these groups read as empty strings rather than
                    // null. The row is still inserted with empty rank, name and red-card values.
                    string zhuduiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhuduiHongPai = jgWangJiZhu.Groups["hpzhu"].Value;
                    string zhuduiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存往绩数据
                    string sql = "insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + JiBenMianValues;
                    try
                    {
                        // JiBenMianRow runs inside the try. A row with too few fields therefore
                        // fails here and is reported through shiBai instead of stopping the loop.
                        bool inserted = db.ExecuteADU(sql, JiBenMianRow(eventID, fields, zhuduiPaiMing, zhuduiName, zhuduiHongPai, keduiPaiMing, keduiName, keduiHongPai));
                        // The success text is set by the first row that inserts and is not cleared
                        // by later failures.
                        if (inserted) rsWangJi = "往绩加载成功！";
                    }
                    catch (Exception ex) { shiBai = "保存失败：" + ex.Message; }
                }
            }
            //主队近战排名
            if (rJinZhanZhu.IsMatch(strHtmlAnalysisCN))
            {
                string shuju = rJinZhanZhu.Match(strHtmlAnalysisCN).Groups["jinzhanzhu"].Value;
                MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    // Unlike the head-to-head pattern, this one also accepts a red-card span
                    // before the title span, a closing "</span>" after the name, and a field that
                    // ends without a trailing "<".
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(fields[5]);
                    Match jgWangJiKe = qrWangJi.Match(fields[7]);

                    string zhuduiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    // For the home side in recent matches, the red card is taken from the span
                    // that precedes the title span.
                    string zhuduiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhuduiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sql = "insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + JiBenMianValues;
                    try
                    {
                        bool inserted = db.ExecuteADU(sql, JiBenMianRow(eventID, fields, zhuduiPaiMing, zhuduiName, zhuduiHongPai, keduiPaiMing, keduiName, keduiHongPai));
                        if (inserted) rsJinZhanZhu = "主队近战加载成功！";
                    }
                    catch (Exception ex) { shiBai = "保存失败：" + ex.Message; }
                }
            }
            //客队近战排名
            if (rJinZhanKe.IsMatch(strHtmlAnalysisCN))
            {
                // This section has the same row layout and parsing as the home recent-match
                // section. It reads a_data and writes to jinzhanke.
                string shuju = rJinZhanKe.Match(strHtmlAnalysisCN).Groups["jinzhanke"].Value;
                MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(fields[5]);
                    Match jgWangJiKe = qrWangJi.Match(fields[7]);

                    string zhuduiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhuduiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhuduiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sql = "insert into jinzhanke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + JiBenMianValues;
                    try
                    {
                        bool inserted = db.ExecuteADU(sql, JiBenMianRow(eventID, fields, zhuduiPaiMing, zhuduiName, zhuduiHongPai, keduiPaiMing, keduiName, keduiHongPai));
                        if (inserted) rsJinZhanKe = "客队近战加载成功！";
                    }
                    catch (Exception ex) { shiBai = "保存失败：" + ex.Message; }
                }
            }
            //主队主场近战排名
            if (rJinZhanZhuZhu.IsMatch(strHtmlAnalysisCN))
            {
                // This section parses h2_data the same way and stores it in jinzhanzhuzhu.
                string shuju = rJinZhanZhuZhu.Match(strHtmlAnalysisCN).Groups["jinzhanzhuzhu"].Value;
                MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(fields[5]);
                    Match jgWangJiKe = qrWangJi.Match(fields[7]);

                    string zhuduiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhuduiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhuduiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sql = "insert into jinzhanzhuzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + JiBenMianValues;
                    try
                    {
                        bool inserted = db.ExecuteADU(sql, JiBenMianRow(eventID, fields, zhuduiPaiMing, zhuduiName, zhuduiHongPai, keduiPaiMing, keduiName, keduiHongPai));
                        if (inserted) rsJinZhanZhuZhu = "主队主场近战加载成功！";
                    }
                    catch (Exception ex) { shiBai = "保存失败：" + ex.Message; }
                }
            }
            //客队客场近战排名
            if (rJinZhanKeKe.IsMatch(strHtmlAnalysisCN))
            {
                // This section parses a2_data the same way and stores it in jinzhankeke.
                string shuju = rJinZhanKeKe.Match(strHtmlAnalysisCN).Groups["jinzhankeke"].Value;
                MatchCollection mc = Regex.Matches(shuju, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    string row = m.Groups["jinzhan"].Value;
                    string[] fields = row.Split(',');
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(fields[5]);
                    Match jgWangJiKe = qrWangJi.Match(fields[7]);

                    string zhuduiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhuduiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhuduiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sql = "insert into jinzhankeke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + JiBenMianValues;
                    try
                    {
                        bool inserted = db.ExecuteADU(sql, JiBenMianRow(eventID, fields, zhuduiPaiMing, zhuduiName, zhuduiHongPai, keduiPaiMing, keduiName, keduiHongPai));
                        if (inserted) rsJinZhanKeKe = "客队客场近战加载成功！";
                    }
                    catch (Exception ex) { shiBai = "保存失败：" + ex.Message; }
                }
            }
            //往绩欧排名
            if (rOuPei.IsMatch(strHtmlAnalysisCN))
            {
                // The odds array is captured up to the last "];" that follows it, since nothing
                // after it anchors the pattern.
                string shuju = rOuPei.Match(strHtmlAnalysisCN).Groups["oupei"].Value;
                MatchCollection mc = Regex.Matches(shuju, @"\[(?<oupei>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match m in mc)
                {
                    string row = m.Groups["oupei"].Value;
                    string[] fields = row.Split(',');
                    // Rows whose company field is anything else are skipped without any insert.
                    string sql = "";
                    //只加载指定欧赔公司数据
                    if (fields[1] == "115")
                    {
                        //保存数据
                        sql = "insert into peilv(ScheduleID,peilvid,oupeigongsi,shengpeichu,pingpeichu,fupeichu,shengpeizhong,pingpeizhong,fupeizhong,oupeihistoryid) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                        try
                        {
                            // The ten values are the event id followed by fields 0 through 8,
                            // mapped to peilvid through oupeihistoryid. The company check above
                            // compares raw field text, so only an unquoted "115" with no
                            // surrounding spaces selects a row.
                            bool inserted = db.ExecuteADU(sql, eventID, JsValue(fields[0]), JsValue(fields[1]), JsValue(fields[2]), JsValue(fields[3]), JsValue(fields[4]), JsValue(fields[5]), JsValue(fields[6]), JsValue(fields[7]), JsValue(fields[8]));
                            if (inserted) rsOuPei = "欧赔加载成功！";
                        }
                        catch (Exception ex) { shiBai = "保存失败：" + ex.Message; }
                    }
                }


            }
            // The message always has seven lines in fixed section order, with the last failure at
            // the end.
            string msg = rsWangJi + "\r\n" + rsJinZhanZhu + "\r\n" + rsJinZhanKe + "\r\n" + rsJinZhanZhuZhu + "\r\n" + rsJinZhanKeKe + "\r\n" + rsOuPei + "\r\n" + shiBai;
            MessageBoxEx.Show(msg, "提示");
        }


        private void btnJiaZai_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 往绩、近战insert的值部分，列序同insert的列名
        /// </summary>
        internal const string JiBenMianValues = " values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20)";

        /// <summary>
        /// 往绩、近战一行的参数值：页面字段0-4、6、8-15，加上从字段5、7解析出的主客队排名、名称、红牌
        /// </summary>
        internal static object[] JiBenMianRow(string scheduleID, string[] f, string zhuPaiMing, string zhuName, string zhuHongPai, string kePaiMing, string keName, string keHongPai)
        {
            // The values map to @p0..@p20 in this order: the event id; fields 0-4 (date through
            // home team id); the parsed home rank, name and red card; field 6 as the away team id;
            // the parsed away rank, name and red card; then fields 8-15 (scores through peilvid).
            // Fields 5 and 7 are never stored raw.
            return new object[] { scheduleID, JsValue(f[0]), JsValue(f[1]), JsValue(f[2]), JsValue(f[3]), JsValue(f[4]), zhuPaiMing, zhuName, zhuHongPai, JsValue(f[6]), kePaiMing, keName, keHongPai,
                JsValue(f[8]), JsValue(f[9]), JsValue(f[10]), JsValue(f[11]), JsValue(f[12]), JsValue(f[13]), JsValue(f[14]), JsValue(f[15]) };
        }

        /// <summary>
        /// 页面脚本数组的一个字段：带引号的是文本，去掉引号；不带引号的空字段或null为空值
        /// </summary>
        internal static object JsValue(string field)
        {
            // Surrounding spaces are trimmed first, so " 'abc' " and "'abc'" give the same result.
            string v = field.Trim();
            // The first and last characters must be the same quote. "'abc'" becomes "abc" and "''"
            // becomes an empty string, but a lone "'" or "'abc\"" is returned unchanged by the
            // next line.
            if (v.Length >= 2 && (v[0] == '\'' || v[0] == '"') && v[v.Length - 1] == v[0])
                return v.Substring(1, v.Length - 2);
            // An unquoted empty field and any casing of null become DBNull, so the column stores
            // NULL. Any other text, such as "12", is returned trimmed as a string.
            return v == "" || v.Equals("null", StringComparison.OrdinalIgnoreCase) ? (object)DBNull.Value : v;
        }
    }
}
