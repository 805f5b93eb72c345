/*
 * Downloads the analysis page for the event ID shown in lbleventID. It cuts six JavaScript array
 * literals out of the page with regexes and splits each bracketed row on commas. Each row is
 * inserted through DBManagerAccess.ExecuteADU, and a message box then reports which sections got
 * at least one row in. Five sections share one 16-field row layout, and two fields of each row are
 * team cells parsed out of HTML. The sixth section keeps only rows whose second field is "115" and
 * writes them to peilv. SqlText and SqlLiteral turn each field into SQL text, while
 * btnJiaZai_Click and SetTextMessage run loading and queries on a worker thread and report back on
 * the UI thread.
 */
using System;
using System.Threading;
using System.Text.RegularExpressions;


namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
    {
        //往绩临时取得，供书写近战用 2015.1.6
        private void DoWangJiJinZhanBenDi()
        {
            // One DBManagerAccess instance serves every insert in all six sections.
            DBManagerAccess dbm = new DBManagerAccess();
            // Each pattern takes everything from "name=[" up to the "];" that comes right before
            // the next variable's declaration, so the arrays must appear in this order. If a
            // neighbour is missing, IsMatch fails and that section is skipped. Example:
            // "v_data=[[a,b],[c,d]];var h_data" gives the group "[a,b],[c,d]". Because [^@]* is
            // greedy, the group ends at the last such boundary with no '@' in between.
            Regex r_wj = new Regex("v_data=\\[(?<wangji>[^@]*\\])\\];\\s*var h_data");
            Regex r_jzz = new Regex("h_data=\\[(?<jinzhanzhu>[^@]*\\])\\];\\s*var a_data");
            Regex r_jzk = new Regex("a_data=\\[(?<jinzhanke>[^@]*\\])\\];\\s*var h2_data");
            Regex r_jzzz = new Regex("h2_data=\\[(?<jinzhanzhuzhu>[^@]*\\])\\];\\s*var a2_data");
            Regex r_jzkk = new Regex("a2_data=\\[(?<jinzhankeke>[^@]*\\])\\];\\s*var Vs_hOdds");
            // Unlike the others, this pattern has no following variable name to stop at. The
            // greedy [^@]* therefore runs to the last "]];" in the page that has no '@' before it.
            Regex r_op = new Regex("Vs_eOdds=\\[(?<oupei>[^@]*\\])\\];\\s*");
            string url = "http://zq.win007.com/analysis/" + this.lbleventID.Text + "cn.htm";
            // Removes CRLF pairs so that rows split across lines join up and no field carries a
            // line break into the SQL. A lone "\n" is left in place.
            string strgets = FuPanBiao.GetHtml(url, System.Text.Encoding.UTF8).Replace("\r\n", "");
            // The same label text used in the URL becomes the first column of every inserted row.
            string scheduleID = this.lbleventID.Text;
            // Each message stays empty unless at least one insert in its section reports affected
            // rows. Sections with no success show as blank lines in the final box.
            string sqlmsg = "";
            string sqlmsgjzz = "";
            string sqlmsgjzk = "";
            string sqlmsgjzzz = "";
            string sqlmsgjzkk = "";
            string sqlmsgOu = "";
            //往绩
            if (r_wj.IsMatch(strgets))
            {
                string wj = r_wj.Match(strgets).Groups["wangji"].Value;
                // Every "[...]" with no '[' inside it is one row. Example: "[a,b],[c,d]" yields
                // "a,b" and then "c,d".
                MatchCollection mc1 = Regex.Matches(wj, "\\[(?<wangji>[^[]*)\\]", RegexOptions.IgnoreCase);
                foreach (Match m1 in mc1)
                {
                    string mjs = m1.Groups["wangji"].Value;
                    // The split honours no quotes, so a comma inside a field or inside the HTML
                    // shifts all later indices. Rows need at least 16 fields. A shorter row throws
                    // here, outside the try, which ends the method before the message box.
                    string[] attrs = mjs.Split(',');
                    // Matches a team cell: a span whose title contains the literal 排名 followed by
                    // ':', '：' or '|' (the class also admits the bar). paiming takes the text up
                    // to '>'. Optional hp spans before (hpzhu) and after (hpke) the team name
                    // capture extra values.
                    Regex r = new Regex("<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(<span class=hp>(?<hpke>[^<]*)</span>)?<");
                    // attrs[5] feeds the zhudui columns and attrs[7] the kedui columns. When a
                    // cell does not match, every group Value is "", which SqlText turns into ''.
                    Match m11 = r.Match(attrs[5]);
                    Match m12 = r.Match(attrs[7]);
                    string paimingzhu = m11.Groups["paiming"].Value;
                    // In this section, the zhudui hongpai value comes from the hp span inside the
                    // title span (hpzhu). The later sections use hpzhujz instead.
                    string hongpaizhu = m11.Groups["hpzhu"].Value;
                    string duizhu = m11.Groups["qiudui"].Value;
                    string paimingke = m12.Groups["paiming"].Value;
                    string duike = m12.Groups["qiudui"].Value;
                    string hongpaike = m12.Groups["hpke"].Value;
                    // Rows whose first field starts with "9" are not inserted. An empty first
                    // field makes Substring throw outside the try.
                    if (attrs[0].Substring(0, 1) != "9")
                    {
                        // Fields 0, 2, 3, 10 and 11 go through SqlLiteral, so quoted JS strings
                        // lose their quotes and numbers stay bare. All other fields are always
                        // quoted by SqlText. Fields 5 and 7 are replaced by the six parsed
                        // team-cell values.
                        string sqlwangji = "insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values(" + SqlText(scheduleID) + "," + SqlLiteral(attrs[0]) + "," + SqlText(attrs[1]) + "," + SqlLiteral(attrs[2]) + "," + SqlLiteral(attrs[3]) + "," + SqlText(attrs[4]) + "," + SqlText(paimingzhu) + "," + SqlText(duizhu) + "," + SqlText(hongpaizhu) + "," + SqlText(attrs[6]) + "," + SqlText(paimingke) + "," + SqlText(duike) + "," + SqlText(hongpaike) + "," + SqlText(attrs[8]) + "," + SqlText(attrs[9]) + "," + SqlLiteral(attrs[10]) + "," + SqlLiteral(attrs[11]) + "," + SqlText(attrs[12]) + "," + SqlText(attrs[13]) + "," + SqlText(attrs[14]) + "," + SqlText(attrs[15]) + ")";
                        // A failing insert is swallowed and the loop goes on with the next row.
                        // Only the success message depends on the row count.
                        try
                        {
                            int result = dbm.ExecuteADU(sqlwangji);
                            if (result > 0)
                            {
                                sqlmsg = "往绩加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            //近战主队
            {
                // This section and the next three repeat the wangji steps against different arrays
                // and tables. They do not skip "9" rows.
                if (r_jzz.IsMatch(strgets))
                {
                    string jinzhan = r_jzz.Match(strgets).Groups["jinzhanzhu"].Value;
                    MatchCollection mc1 = Regex.Matches(jinzhan, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                    foreach (Match m1 in mc1)
                    {
                        string mjs = m1.Groups["jinzhan"].Value;
                        string[] attrs = mjs.Split(',');
                        // This variant also allows an hp span before the title span (hpzhujz) and
                        // an optional "</span>" after the team name. The closing '<' is optional,
                        // so a cell cut off after the name still matches.
                        Regex r = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match m11 = r.Match(attrs[5]);
                        Match m12 = r.Match(attrs[7]);
                        string paimingzhu = m11.Groups["paiming"].Value;
                        // zhudui hongpai is taken from the leading hpzhujz span. It is not taken
                        // from hpzhu.
                        string hongpaizhu = m11.Groups["hpzhujz"].Value;
                        string duizhu = m11.Groups["qiudui"].Value;
                        string paimingke = m12.Groups["paiming"].Value;
                        string duike = m12.Groups["qiudui"].Value;
                        string hongpaike = m12.Groups["hpke"].Value;
                        // Same 21-column layout and literal rules as the wangji insert, written to
                        // jinzhanzhu.
                        string sqljzz = "insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values(" + SqlText(scheduleID) + "," + SqlLiteral(attrs[0]) + "," + SqlText(attrs[1]) + "," + SqlLiteral(attrs[2]) + "," + SqlLiteral(attrs[3]) + "," + SqlText(attrs[4]) + "," + SqlText(paimingzhu) + "," + SqlText(duizhu) + "," + SqlText(hongpaizhu) + "," + SqlText(attrs[6]) + "," + SqlText(paimingke) + "," + SqlText(duike) + "," + SqlText(hongpaike) + "," + SqlText(attrs[8]) + "," + SqlText(attrs[9]) + "," + SqlLiteral(attrs[10]) + "," + SqlLiteral(attrs[11]) + "," + SqlText(attrs[12]) + "," + SqlText(attrs[13]) + "," + SqlText(attrs[14]) + "," + SqlText(attrs[15]) + ")";
                        try
                        {
                            int result = dbm.ExecuteADU(sqljzz);
                            if (result > 0)
                            {
                                sqlmsgjzz = "主队近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            //近战客队
            {
                // Same parsing as the section above, applied to a_data and written to jinzhanke.
                if (r_jzk.IsMatch(strgets))
                {
                    string jinzhan = r_jzk.Match(strgets).Groups["jinzhanke"].Value;
                    MatchCollection mc1 = Regex.Matches(jinzhan, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                    foreach (Match m1 in mc1)
                    {
                        string mjs = m1.Groups["jinzhan"].Value;
                        string[] attrs = mjs.Split(',');
                        Regex r = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match m11 = r.Match(attrs[5]);
                        Match m12 = r.Match(attrs[7]);
                        string paimingzhu = m11.Groups["paiming"].Value;
                        string hongpaizhu = m11.Groups["hpzhujz"].Value;
                        string duizhu = m11.Groups["qiudui"].Value;
                        string paimingke = m12.Groups["paiming"].Value;
                        string duike = m12.Groups["qiudui"].Value;
                        string hongpaike = m12.Groups["hpke"].Value;
                        string sqljzk = "insert into jinzhanke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values(" + SqlText(scheduleID) + "," + SqlLiteral(attrs[0]) + "," + SqlText(attrs[1]) + "," + SqlLiteral(attrs[2]) + "," + SqlLiteral(attrs[3]) + "," + SqlText(attrs[4]) + "," + SqlText(paimingzhu) + "," + SqlText(duizhu) + "," + SqlText(hongpaizhu) + "," + SqlText(attrs[6]) + "," + SqlText(paimingke) + "," + SqlText(duike) + "," + SqlText(hongpaike) + "," + SqlText(attrs[8]) + "," + SqlText(attrs[9]) + "," + SqlLiteral(attrs[10]) + "," + SqlLiteral(attrs[11]) + "," + SqlText(attrs[12]) + "," + SqlText(attrs[13]) + "," + SqlText(attrs[14]) + "," + SqlText(attrs[15]) + ")";
                        try
                        {
                            int result = dbm.ExecuteADU(sqljzk);
                            if (result > 0)
                            {
                                sqlmsgjzk = "客队近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            //近战主队主场
            {
                // Same parsing, applied to h2_data and written to jinzhanzhuzhu.
                if (r_jzzz.IsMatch(strgets))
                {
                    string jinzhan = r_jzzz.Match(strgets).Groups["jinzhanzhuzhu"].Value;
                    MatchCollection mc1 = Regex.Matches(jinzhan, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                    foreach (Match m1 in mc1)
                    {
                        string mjs = m1.Groups["jinzhan"].Value;
                        string[] attrs = mjs.Split(',');
                        Regex r = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match m11 = r.Match(attrs[5]);
                        Match m12 = r.Match(attrs[7]);
                        string paimingzhu = m11.Groups["paiming"].Value;
                        string hongpaizhu = m11.Groups["hpzhujz"].Value;
                        string duizhu = m11.Groups["qiudui"].Value;
                        string paimingke = m12.Groups["paiming"].Value;
                        string duike = m12.Groups["qiudui"].Value;
                        string hongpaike = m12.Groups["hpke"].Value;
                        string sqljzzz = "insert into jinzhanzhuzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values(" + SqlText(scheduleID) + "," + SqlLiteral(attrs[0]) + "," + SqlText(attrs[1]) + "," + SqlLiteral(attrs[2]) + "," + SqlLiteral(attrs[3]) + "," + SqlText(attrs[4]) + "," + SqlText(paimingzhu) + "," + SqlText(duizhu) + "," + SqlText(hongpaizhu) + "," + SqlText(attrs[6]) + "," + SqlText(paimingke) + "," + SqlText(duike) + "," + SqlText(hongpaike) + "," + SqlText(attrs[8]) + "," + SqlText(attrs[9]) + "," + SqlLiteral(attrs[10]) + "," + SqlLiteral(attrs[11]) + "," + SqlText(attrs[12]) + "," + SqlText(attrs[13]) + "," + SqlText(attrs[14]) + "," + SqlText(attrs[15]) + ")";
                        try
                        {
                            int result = dbm.ExecuteADU(sqljzzz);
                            if (result > 0)
                            {
                                sqlmsgjzzz = "主队主场近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            //近战客队客场
            {
                // Same parsing, applied to a2_data and written to jinzhankeke. This array's match
                // requires "var Vs_hOdds" to follow it.
                if (r_jzkk.IsMatch(strgets))
                {
                    string jinzhan = r_jzkk.Match(strgets).Groups["jinzhankeke"].Value;
                    MatchCollection mc1 = Regex.Matches(jinzhan, "\\[(?<jinzhan>[^[]*)\\]", RegexOptions.IgnoreCase);
                    foreach (Match m1 in mc1)
                    {
                        string mjs = m1.Groups["jinzhan"].Value;
                        string[] attrs = mjs.Split(',');
                        Regex r = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                        Match m11 = r.Match(attrs[5]);
                        Match m12 = r.Match(attrs[7]);
                        string paimingzhu = m11.Groups["paiming"].Value;
                        string hongpaizhu = m11.Groups["hpzhujz"].Value;
                        string duizhu = m11.Groups["qiudui"].Value;
                        string paimingke = m12.Groups["paiming"].Value;
                        string duike = m12.Groups["qiudui"].Value;
                        string hongpaike = m12.Groups["hpke"].Value;
                        string sqljzkk = "insert into jinzhankeke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values(" + SqlText(scheduleID) + "," + SqlLiteral(attrs[0]) + "," + SqlText(attrs[1]) + "," + SqlLiteral(attrs[2]) + "," + SqlLiteral(attrs[3]) + "," + SqlText(attrs[4]) + "," + SqlText(paimingzhu) + "," + SqlText(duizhu) + "," + SqlText(hongpaizhu) + "," + SqlText(attrs[6]) + "," + SqlText(paimingke) + "," + SqlText(duike) + "," + SqlText(hongpaike) + "," + SqlText(attrs[8]) + "," + SqlText(attrs[9]) + "," + SqlLiteral(attrs[10]) + "," + SqlLiteral(attrs[11]) + "," + SqlText(attrs[12]) + "," + SqlText(attrs[13]) + "," + SqlText(attrs[14]) + "," + SqlText(attrs[15]) + ")";
                        try
                        {
                            int result = dbm.ExecuteADU(sqljzkk);
                            if (result > 0)
                            {
                                sqlmsgjzkk = "客队客场近战加载成功！";
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            //欧赔
            {
                if (r_op.IsMatch(strgets))
                {
                    string ouji = r_op.Match(strgets).Groups["oupei"].Value;
                    MatchCollection mc1 = Regex.Matches(ouji, "\\[(?<oupei>[^[]*)\\]", RegexOptions.IgnoreCase);
                    foreach (Match m1 in mc1)
                    {
                        string mjs = m1.Groups["oupei"].Value;
                        // These rows are not checked for a 16-field layout. They are indexed up to
                        // attrs[8].
                        string[] attrs = mjs.Split(',');
                        string sqloupei = "";
                        // Only rows with at least two fields whose second field is exactly "115"
                        // are inserted. An accepted row with fewer than nine fields throws outside
                        // the try.
                        if (attrs.Length > 1 && attrs[1] == "115")
                        {
                            // Fields 0, 1 and 8 are always quoted. Fields 2 to 7 go through
                            // SqlLiteral, so numeric values such as 1.85 stay unquoted.
                            sqloupei = "insert into peilv(ScheduleID,peilvid,oupeigongsi,shengpeichu,pingpeichu,fupeichu,shengpeizhong,pingpeizhong,fupeizhong,oupeihistoryid) values(" + SqlText(scheduleID) + "," + SqlText(attrs[0]) + "," + SqlText(attrs[1]) + "," + SqlLiteral(attrs[2]) + "," + SqlLiteral(attrs[3]) + "," + SqlLiteral(attrs[4]) + "," + SqlLiteral(attrs[5]) + "," + SqlLiteral(attrs[6]) + "," + SqlLiteral(attrs[7]) + "," + SqlText(attrs[8]) + ")";
                            try
                            {
                                int result = dbm.ExecuteADU(sqloupei);
                                if (result > 0)
                                {
                                    sqlmsgOu = "欧赔加载成功！";
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                // Shown once, after every section has run. The six lines always appear in the same
                // fixed order, whatever succeeded.
                DevComponents.DotNetBar.MessageBoxEx.Show(sqlmsg + "\r\n" + sqlmsgjzz + "\r\n" + sqlmsgjzk + "\r\n" + sqlmsgjzzz + "\r\n" + sqlmsgjzkk + "\r\n" + sqlmsgOu, "提示");
            }
        }

        /// <summary>
        /// Doubles each single quote and wraps the result in single quotes; null becomes ''.
        /// Example: O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string SqlText(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Turns a scraped field into SQL text. A value wrapped in matching quotes is unwrapped and
        /// re-quoted, an empty value becomes null, numeric-looking text stays bare, and everything
        /// else is quoted.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            string v = (value ?? "").Trim();
            // Both ends must carry the same quote character and the value must be at least two
            // characters long. Example: "'abc'" becomes 'abc', and "\"a'b\"" becomes 'a''b'.
            // Mismatched ends such as 'abc" fall through to the last line and give '''abc"'.
            if (v.Length >= 2 && (v[0] == '\'' || v[0] == '"') && v[v.Length - 1] == v[0])
            {
                return SqlText(v.Substring(1, v.Length - 2));
            }
            // An empty field has no value.
            if (v == "")
            {
                return "null";
            }
            // Only digits with an optional leading minus and one optional dot, or the word null in
            // any case, pass through unquoted: "-0.25" stays -0.25, "NULL" stays NULL. The pattern
            // also accepts "-" and ".", which are emitted bare.
            if (Regex.IsMatch(v, "^(-?[0-9]*\\.?[0-9]*|null)$", RegexOptions.IgnoreCase))
            {
                return v;
            }
            // Any other text is quoted. Example: 1.5/2 fails the pattern because of '/', so it
            // becomes '1.5/2'.
            return SqlText(v);
        }

        /// <summary>
        /// The choice depends on DtUser and the button caption. With DtUser null, the local pair
        /// JiaZaiJiBenMian and QueryJiBenMianBenDi is used; otherwise the Online loader and
        /// QueryJiBenMian are used. Any other caption does nothing.
        /// </summary>
        private void btnJiaZai_Click(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                if (this.btnJiaZai.Text == "载入基本面")
                {
                    this.palProcessStateJiBenMian.Visible = true;
                    // Loading runs on a separate STA thread so the form stays responsive; progress
                    // returns through SetTextMessage, which marshals onto the UI thread.
                    Thread thread = new Thread(new ThreadStart(JiaZaiJiBenMian));
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
                else if (this.btnJiaZai.Text == "查询数据")
                {
                    // Querying runs on the UI thread with no worker and no progress panel.
                    QueryJiBenMianBenDi();
                }
            }
            else
            {
                if (this.btnJiaZai.Text == "载入基本面")
                {
                    this.palProcessStateJiBenMian.Visible = true;
                    // Same threading as the branch above, with the Online loader.
                    Thread thread = new Thread(new ThreadStart(JiaZaiJiBenMianOnline));
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
                else if (this.btnJiaZai.Text == "查询数据")
                {
                    QueryJiBenMian();

                }
            }
        }

        /// <summary>
        /// Called from worker threads to report progress. Off the UI thread, it re-invokes itself
        /// through Invoke, which blocks the caller until the UI thread has handled the message. The
        /// checks below are not exclusive, so one message can update both status areas.
        /// </summary>
        private void SetTextMessage(int ipos, string vinfo)
        {
            if (this.InvokeRequired)
            {
                SetPos setpos = new SetPos(SetTextMessage);
                this.Invoke(setpos, new object[] { ipos, vinfo });
            }
            else
            {
                // This is a substring test: any message containing 加载 updates the first status
                // text and progress bar with ipos.
                if (vinfo.Contains("加载"))
                {
                    this.txtProcessStateJiBenMian.Text = vinfo;
                    this.progressBarJiBenMian.Value = ipos;
                }
                // Messages containing 赔率 drive the second status area instead. A message holding
                // both words updates both areas.
                if (vinfo.Contains("赔率"))
                {
                    this.progressBarPeiLv.Value = ipos;
                    this.txtProcessStatePeiLv.Text = vinfo;
                }
                // The four completion tokens must match exactly. Each one hides its panel and then
                // runs the matching query on the UI thread.
                if (vinfo == "JiaZaiJiBenMianok")
                {
                    this.palProcessStateJiBenMian.Visible = false;
                    QueryJiBenMianBenDi();
                }
                if (vinfo == "JiaZaiJiBenMianOnlineok")
                {
                    this.palProcessStateJiBenMian.Visible = false;
                    QueryJiBenMian();
                }
                if (vinfo == "peilvok")
                {
                    this.palProcessStatePeiLv.Visible = false;
                    QueryOuPeiBenDi();
                }
                if (vinfo == "peilvOnlineok")
                {
                    this.palProcessStatePeiLv.Visible = false;
                    QueryOuPei();
                }

            }
        }
    }
}
