/*
 * Downloads an event's bookmaker odds script, pulls out its game and gameDetail arrays, and
 * rewrites the event's rows in the oupei and odd_detail tables, plus two bookmakers' odds on the
 * league row. JiaZaiOuPei writes through DBManagerAccess, whose ExecuteADU result is compared with
 * 0. JiaZaiOuPeiOnline runs the same steps through DBManager, whose result is a bool, and writes a
 * placeholder oupei row when no game array is found. In both, the game pass must come first
 * because it fills the pids list that decides which change-history rows the detail pass writes.
 * Progress and a closing marker go to SetTextMessage, and database errors are caught statement by
 * statement. GetsArray splits the "league" group of a regex match on commas.
 */
using DevComponents.DotNetBar;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;


namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : OfficeForm
    {

        /// <summary>
        /// 获得赔率
        /// </summary>
        private void JiaZaiOuPei()
        {
            // ExecuteADU's result lands in the int z below and is compared with 0, so it is read
            // as an affected-row count; the Online variant stores it in a bool instead.
            DBManagerAccess dBManager = new DBManagerAccess();
            // EventID alone picks the script, and it is also the ScheduleID of every oupei and
            // odd_detail row written below and the pid of the league row that is updated.
            string url = "http://1x2.nowscore.com/" + EventID + ".js";
            string html = FuPanBiao.GetHtml(url, Encoding.UTF8);
            // game and odddetail stay "" when their regex does not match; an empty game skips all
            // database work and only the closing message is sent.
            string game = "";
            string odddetail = "";
            string pids = "";
            // The group stops at the first '"); ' after "game=Array(" and cannot cross an '@', so
            // a payload that contains '@' leaves game empty and skips the whole import.
            Regex gameRegex = new Regex("game=Array\\(\"(?<oupei>[^@]*?)\"\\);");
            // If this pattern misses, odddetail stays "", Regex.Split returns one empty piece, and
            // the detail pass writes nothing, since ",," never occurs in the pids string.
            Regex gameDetailRegex = new Regex("gameDetail=Array\\(\"(?<odddetail>[^@]*?)\"\\);");
            if (gameRegex.IsMatch(html))
            {
                // Match takes the first occurrence, so only the first game=Array(...) in the
                // script is used.
                game = gameRegex.Match(html).Groups["oupei"].Value;
            }
            if (gameDetailRegex.IsMatch(html))
            {
                odddetail = gameDetailRegex.Match(html).Groups["odddetail"].Value;
            }
            if (game != "")
            {
                // z holds the result of the latest insert; only a value above 0 produces a
                // progress line.
                int z = 0;
                try
                {

                    // The split runs over the game array alone. Every piece must have at least 22
                    // '|' fields, up to index 21. A shorter piece throws IndexOutOfRange, which the
                    // outer catch swallows, ending the import with the rows written so far.
                    string[] games = Regex.Split(game, "\",\"", RegexOptions.IgnoreCase);
                    // The deletes run before any piece is checked, so a rerun replaces the event's
                    // rows, and if a later piece throws, the event keeps only the rows written
                    // before it.
                    String sqlDeleteOuPei = "delete from oupei where ScheduleID = '" + EscapeSqlText(EventID) + "'";
                    String sqlDeleteOddDetail = "delete from odd_detail where ScheduleID = '" + EscapeSqlText(EventID) + "'";
                    try
                    {
                        // A failed delete is ignored and the inserts still run, so older rows for
                        // the event may then sit beside the new ones.
                        dBManager.ExecuteADU(sqlDeleteOuPei);
                        dBManager.ExecuteADU(sqlDeleteOddDetail);


                    }
                    catch (Exception)
                    {
                    }
                    // y counts only matching bookmakers while the percentage divides by
                    // games.Length, the count of all pieces: with 40 pieces and y = 5, 100 * 5 /
                    // 40 is 12 in integer math, so the bar seldom reaches 100.
                    int y = 0;
                    foreach (var sid in games)
                    {
                        // Fields read: [1] PID, [2] bookmaker name, [3] to [16] odds values, [20]
                        // a date and [21] a company name; [0] and [17] to [19] are not used.
                        string[] oupeidetail = sid.Split('|');
                        // Exact, case-sensitive comparison with six names; any other piece gets no
                        // write and no progress message. A piece with fewer than three fields
                        // throws here already.
                        if (oupeidetail[2] == "William Hill" || oupeidetail[2] == "Ladbrokes" ||
                            oupeidetail[2] == "Bet 365" ||
                            oupeidetail[2] == "SNAI" || oupeidetail[2] == "bwin" || oupeidetail[2] == "Bet3000")
                        {
                            // pids collects the bookmaker PIDs as ",pid1,pid2". A PID is
                            // looked up with its commas, and the same string later decides which
                            // change-history rows are kept.
                            if (!(pids + ",").Contains("," + oupeidetail[1] + ","))
                            {
                                // Example: pids goes "" to ",12" to ",12,34"; a second piece with
                                // PID 12 is found in ",12,34," and not appended, though its oupei
                                // row is still inserted.
                                pids += "," + oupeidetail[1];
                            }
                            // company_name takes field 21 while name_nicheng takes field 2, the
                            // name matched above; the _chu columns take fields 3 to 9, the _end
                            // columns 10 to 16, and league_date field 20.
                            string sqloupei = "insert into oupei(ScheduleID,PID,company_name,sheng_chu,ping_chu,fu_chu,sheng_chu_lv,ping_chu_lv,fu_chu_lv,fanhuan_chu,sheng_end,ping_end,fu_end,sheng_end_lv,ping_end_lv,fu_end_lv,fanhuan_end,league_date,name_nicheng) values('"
                                    + EscapeSqlText(EventID) + "','"
                                    + EscapeSqlText(oupeidetail[1]) + "','"
                                    + EscapeSqlText(oupeidetail[21]) + "','"
                                    + EscapeSqlText(oupeidetail[3]) + "','"
                                    + EscapeSqlText(oupeidetail[4]) + "','"
                                    + EscapeSqlText(oupeidetail[5]) + "','"
                                    + EscapeSqlText(oupeidetail[6]) + "','"
                                    + EscapeSqlText(oupeidetail[7]) + "','"
                                    + EscapeSqlText(oupeidetail[8]) + "','"
                                    + EscapeSqlText(oupeidetail[9]) + "','"
                                    + EscapeSqlText(oupeidetail[10]) + "','"
                                    + EscapeSqlText(oupeidetail[11]) + "','"
                                    + EscapeSqlText(oupeidetail[12]) + "','"
                                    + EscapeSqlText(oupeidetail[13]) + "','"
                                    + EscapeSqlText(oupeidetail[14]) + "','"
                                    + EscapeSqlText(oupeidetail[15]) + "','"
                                    + EscapeSqlText(oupeidetail[16]) + "','"
                                    + EscapeSqlText(oupeidetail[20]) + "','"
                                    + EscapeSqlText(oupeidetail[2]) + "')";
                            // At most one of these two strings is filled per piece, because a name
                            // can equal only one of the two bookmakers.
                            string sqlWeiLian = "";
                            string sqlLiBo = "";
                            if (oupeidetail[2] == "William Hill")
                            {
                                // Copies the initial (3 to 5, 9) and final (10 to 12, 16) values
                                // into the wl_ columns; the _lv fields 6 to 8 and 13 to 15 are not
                                // carried over.
                                sqlWeiLian = "Update league SET wl_sheng ='" + EscapeSqlText(oupeidetail[3]) + "',wl_ping='" + EscapeSqlText(oupeidetail[4]) +
                                       "',wl_fu='" + EscapeSqlText(oupeidetail[5]) + "',wl_fanhuan='" + EscapeSqlText(oupeidetail[9]) +
                                       "',wl_end_sheng='" + EscapeSqlText(oupeidetail[10]) + "',wl_end_ping='" + EscapeSqlText(oupeidetail[11]) +
                                       "',wl_end_fu='" + EscapeSqlText(oupeidetail[12]) + "',wl_end_fanhuan='" + EscapeSqlText(oupeidetail[16]) +
                                       "' where pid='" + EscapeSqlText(EventID) + "'";
                            }
                            if (oupeidetail[2] == "Ladbrokes")
                            {
                                // Same field choice as the wl_ update, written to the lb_ columns.
                                sqlLiBo = "Update league SET lb_sheng ='" + EscapeSqlText(oupeidetail[3]) + "',lb_ping='" + EscapeSqlText(oupeidetail[4]) +
                                       "',lb_fu='" + EscapeSqlText(oupeidetail[5]) + "',lb_fanhuan='" + EscapeSqlText(oupeidetail[9]) +
                                       "',lb_end_sheng='" + EscapeSqlText(oupeidetail[10]) + "',lb_end_ping='" + EscapeSqlText(oupeidetail[11]) +
                                       "',lb_end_fu='" + EscapeSqlText(oupeidetail[12]) + "',lb_end_fanhuan='" + EscapeSqlText(oupeidetail[16]) +
                                       "' where pid='" + EscapeSqlText(EventID) + "'";
                            }
                            // Each league update has its own catch and runs before the oupei
                            // insert, so a failed update does not stop the insert.
                            if (sqlWeiLian != "")
                            {
                                try
                                {
                                    dBManager.ExecuteADU(sqlWeiLian);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            if (sqlLiBo != "")
                            {
                                try
                                {
                                    dBManager.ExecuteADU(sqlLiBo);
                                }
                                catch (Exception)
                                {
                                }
                            }

                            try
                            {
                                z = dBManager.ExecuteADU(sqloupei);
                                if (z > 0)
                                {
                                    // The 10 ms pause happens only for inserts that changed a row,
                                    // so 30 such rows add about 0.3 seconds to the import.
                                    Thread.Sleep(10);
                                    SetTextMessage(100 * y / games.Length, "更新赔率：" + y + " --成功\r\n");
                                }

                            }
                            catch (Exception)
                            {
                            }
                            y++;
                        }

                    }
                    // Split even when pids is empty; the pieces are used only inside the guard
                    // below.
                    string[] gameDetails = Regex.Split(odddetail, "\",\"", RegexOptions.IgnoreCase);
                    // Without any matching bookmaker in the game array, no change history is
                    // written at all.
                    if (pids != "")
                    {

                        // d counts every history piece, matched or not, so its percentage nears
                        // 100 by the last piece, unlike the one driven by y.
                        int d = 0;

                        foreach (var sid in gameDetails)
                        {
                            // chuPan is the text before the first '^' of the whole piece and
                            // serves as PID for all its records; a piece without '^' keeps "" and
                            // writes nothing.
                            string chuPan = "";
                            if (sid.Contains("^"))
                            {
                                chuPan = sid.Split('^')[0];
                            }
                            // Records are split on ';' and their fields on '|'; fields 0 to 2 go
                            // into the sheng, ping and fu columns and field 3 supplies date_bian.
                            string[] records = sid.Split(';');
                            // previous restarts as null for each piece, so OddDetail gets no
                            // earlier record for the first one handled, which is the last in the
                            // text.
                            string[] previous = null;
                            string sheng = "";
                            string ping = "";
                            string fu = "";

                            // Records are walked from last to first. previous carries the previous
                            // record into OddDetail, which fills the up/down marks for sheng, ping
                            // and fu, so reversing the loop changes those marks.
                            for (int i = records.Length - 1; i >= 0; i--)
                            {

                                string[] record = records[i].Split('|');

                                // The first record keeps its "pid^" prefix in record[0], so its home
                                // odds are the part after '^'.
                                if (record[0].Contains("^"))
                                {
                                    // chuPan is fixed for the piece, so this test gives the same
                                    // answer for every record of it.
                                    if ((pids + ",").Contains("," + chuPan + ","))
                                    {
                                        // OddDetail runs before the insert so sheng, ping and fu
                                        // hold its marks, and it sits outside the inner try: an
                                        // exception from it ends the whole import through the
                                        // outer catch.
                                        previous = OddDetail(records, previous, i, record, out sheng, out ping, out fu);
                                        try
                                        {
                                            // Field 0 is cut after '^' to drop the PID prefix.
                                            // date_bian keeps the first 11 characters of field 3;
                                            // a shorter value throws inside this try and only this
                                            // record is lost. This branch sends no progress line.
                                            string sqloupeidetail = "insert into odd_detail(ScheduleID,PID,sheng,ping,fu,date_bian,upordown_sheng,upordown_ping,upordown_fu) values('"
                                                                    + EscapeSqlText(EventID) + "','"
                                                                    + EscapeSqlText(chuPan) + "','"
                                                                    + EscapeSqlText(record[0].Split('^')[1]) + "','"
                                                                    + EscapeSqlText(record[1]) + "','"
                                                                    + EscapeSqlText(record[2]) + "','"
                                                                    + EscapeSqlText(record[3].Substring(0, 11)) + "','"
                                                                    + EscapeSqlText(sheng) + "','"
                                                                    + EscapeSqlText(ping) + "','"
                                                                    + EscapeSqlText(fu) + "')";
                                            // z is overwritten but not checked here.
                                            z = dBManager.ExecuteADU(sqloupeidetail);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                }

                                else
                                {

                                    if ((pids + ",").Contains("," + chuPan + ","))
                                    {


                                        // Same call as the first-record branch, keeping previous
                                        // in step for the next, earlier record.
                                        previous = OddDetail(records, previous, i, record, out sheng, out ping, out fu);
                                        try
                                        {
                                            // Matches the insert above except that field 0 is
                                            // taken whole, since later records carry no PID
                                            // prefix.
                                            string sqloupeidetail = "insert into odd_detail(ScheduleID,PID,sheng,ping,fu,date_bian,upordown_sheng,upordown_ping,upordown_fu) values('"
                                                                    + EscapeSqlText(EventID) + "','"
                                                                    + EscapeSqlText(chuPan) + "','"
                                                                    + EscapeSqlText(record[0]) + "','"
                                                                    + EscapeSqlText(record[1]) + "','"
                                                                    + EscapeSqlText(record[2]) + "','"
                                                                    + EscapeSqlText(record[3].Substring(0, 11)) + "','"
                                                                    + EscapeSqlText(sheng) + "','"
                                                                    + EscapeSqlText(ping) + "','"
                                                                    + EscapeSqlText(fu) + "')";
                                            z = dBManager.ExecuteADU(sqloupeidetail);
                                            // Only records written in this branch report progress,
                                            // and the percentage uses d, the piece index, so all
                                            // records of one piece show the same figure.
                                            if (z > 0)
                                            {
                                                Thread.Sleep(10);
                                                SetTextMessage(100 * d / gameDetails.Length, "更新变赔赔率：" + d + " --成功\r\n");
                                            }

                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                }
                            }
                            // d advances once per piece, after all its records are handled.
                            d++;
                        }


                    }

                }
                catch (Exception)
                {
                }

            }
            // Sent whether or not a game array was found and whether the import finished or was
            // cut short by the outer catch, so it signals that loading stopped, not that it
            // succeeded.
            SetTextMessage(0, "peilvok");
        }
        /// <summary>
        /// 获得赔率(Online)
        /// </summary>
        private void JiaZaiOuPeiOnline()
        {
            // DBManager's ExecuteADU result is stored in a bool below, so progress lines follow a
            // true result rather than a row count.
            DBManager dBManager = new DBManager();
            string url = "http://1x2.nowscore.com/" + EventID + ".js";
            string html = FuPanBiao.GetHtml(url, Encoding.UTF8);
            string game = "";
            string odddetail = "";
            string pids = "";
            // Same patterns and the same '@' limit as JiaZaiOuPei, and again only the first match
            // of each is used.
            Regex gameRegex = new Regex("game=Array\\(\"(?<oupei>[^@]*?)\"\\);");
            Regex gameDetailRegex = new Regex("gameDetail=Array\\(\"(?<odddetail>[^@]*?)\"\\);");
            if (gameRegex.IsMatch(html))
            {
                game = gameRegex.Match(html).Groups["oupei"].Value;
            }
            if (gameDetailRegex.IsMatch(html))
            {
                odddetail = gameDetailRegex.Match(html).Groups["odddetail"].Value;
            }
            // Unlike JiaZaiOuPei, an empty game array leads to the else branch at the end, which
            // writes a placeholder oupei row.
            if (game != "")
            {
                // bo holds the latest ExecuteADU result; a true value after an insert produces a
                // progress line.
                bool bo = false;
                try
                {

                    // Every piece needs fields up to index 21; a shorter one throws and the outer
                    // catch ends the import with what has been written.
                    string[] games = Regex.Split(game, "\",\"", RegexOptions.IgnoreCase);
                    // As above, the event's rows are deleted before any piece is checked, and a
                    // failed delete is ignored.
                    String sqlDeleteOuPei = "delete from oupei where ScheduleID = '" + EscapeSqlText(EventID) + "'";
                    String sqlDeleteOddDetail = "delete from odd_detail where ScheduleID = '" + EscapeSqlText(EventID) + "'";
                    try
                    {
                        dBManager.ExecuteADU(sqlDeleteOuPei);
                        dBManager.ExecuteADU(sqlDeleteOddDetail);


                    }
                    catch (Exception)
                    {
                    }
                    // y counts matching bookmakers only, so 100 * y / games.Length stays below 100
                    // unless all pieces match.
                    int y = 0;
                    foreach (var sid in games)
                    {
                        string[] oupeidetail = sid.Split('|');
                        if (oupeidetail[2] == "William Hill" || oupeidetail[2] == "Ladbrokes" ||
                            oupeidetail[2] == "Bet 365" ||
                            oupeidetail[2] == "SNAI" || oupeidetail[2] == "bwin" || oupeidetail[2] == "Bet3000")
                        {
                            // PIDs are stored between commas, so PID 3 is not mistaken for 34 when
                            // looked up in ",12,34,".
                            if (!(pids + ",").Contains("," + oupeidetail[1] + ","))
                            {
                                pids += "," + oupeidetail[1];
                            }
                            // Same column mapping as JiaZaiOuPei: company_name from field 21,
                            // name_nicheng from field 2.
                            string sqloupei = "insert into oupei(ScheduleID,PID,company_name,sheng_chu,ping_chu,fu_chu,sheng_chu_lv,ping_chu_lv,fu_chu_lv,fanhuan_chu,sheng_end,ping_end,fu_end,sheng_end_lv,ping_end_lv,fu_end_lv,fanhuan_end,league_date,name_nicheng) values('"
                                    + EscapeSqlText(EventID) + "','"
                                    + EscapeSqlText(oupeidetail[1]) + "','"
                                    + EscapeSqlText(oupeidetail[21]) + "','"
                                    + EscapeSqlText(oupeidetail[3]) + "','"
                                    + EscapeSqlText(oupeidetail[4]) + "','"
                                    + EscapeSqlText(oupeidetail[5]) + "','"
                                    + EscapeSqlText(oupeidetail[6]) + "','"
                                    + EscapeSqlText(oupeidetail[7]) + "','"
                                    + EscapeSqlText(oupeidetail[8]) + "','"
                                    + EscapeSqlText(oupeidetail[9]) + "','"
                                    + EscapeSqlText(oupeidetail[10]) + "','"
                                    + EscapeSqlText(oupeidetail[11]) + "','"
                                    + EscapeSqlText(oupeidetail[12]) + "','"
                                    + EscapeSqlText(oupeidetail[13]) + "','"
                                    + EscapeSqlText(oupeidetail[14]) + "','"
                                    + EscapeSqlText(oupeidetail[15]) + "','"
                                    + EscapeSqlText(oupeidetail[16]) + "','"
                                    + EscapeSqlText(oupeidetail[20]) + "','"
                                    + EscapeSqlText(oupeidetail[2]) + "')";
                            string sqlWeiLian = "";
                            string sqlLiBo = "";
                            if (oupeidetail[2] == "William Hill")
                            {
                                // Initial and final William Hill values go to the wl_ columns of
                                // the league row with pid EventID.
                                sqlWeiLian = "Update league SET wl_sheng ='" + EscapeSqlText(oupeidetail[3]) + "',wl_ping='" + EscapeSqlText(oupeidetail[4]) +
                                       "',wl_fu='" + EscapeSqlText(oupeidetail[5]) + "',wl_fanhuan='" + EscapeSqlText(oupeidetail[9]) +
                                       "',wl_end_sheng='" + EscapeSqlText(oupeidetail[10]) + "',wl_end_ping='" + EscapeSqlText(oupeidetail[11]) +
                                       "',wl_end_fu='" + EscapeSqlText(oupeidetail[12]) + "',wl_end_fanhuan='" + EscapeSqlText(oupeidetail[16]) +
                                       "' where pid='" + EscapeSqlText(EventID) + "'";
                            }
                            if (oupeidetail[2] == "Ladbrokes")
                            {
                                // The Ladbrokes values go to the lb_ columns of the same league
                                // row.
                                sqlLiBo = "Update league SET lb_sheng ='" + EscapeSqlText(oupeidetail[3]) + "',lb_ping='" + EscapeSqlText(oupeidetail[4]) +
                                       "',lb_fu='" + EscapeSqlText(oupeidetail[5]) + "',lb_fanhuan='" + EscapeSqlText(oupeidetail[9]) +
                                       "',lb_end_sheng='" + EscapeSqlText(oupeidetail[10]) + "',lb_end_ping='" + EscapeSqlText(oupeidetail[11]) +
                                       "',lb_end_fu='" + EscapeSqlText(oupeidetail[12]) + "',lb_end_fanhuan='" + EscapeSqlText(oupeidetail[16]) +
                                       "' where pid='" + EscapeSqlText(EventID) + "'";
                            }
                            if (sqlWeiLian != "")
                            {
                                try
                                {
                                    dBManager.ExecuteADU(sqlWeiLian);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            if (sqlLiBo != "")
                            {
                                try
                                {
                                    dBManager.ExecuteADU(sqlLiBo);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            try
                            {
                                // A catch here drops only this bookmaker's row; the loop continues
                                // with the next piece.
                                bo = dBManager.ExecuteADU(sqloupei);
                                if (bo)
                                {
                                    Thread.Sleep(10);
                                    SetTextMessage(100 * y / games.Length, "更新赔率：" + y + " --成功\r\n");
                                }
                            }
                            catch (Exception)
                            {
                            }
                            y++;
                        }
                    }
                    // Each piece holds one bookmaker's change records, with its PID before the
                    // first '^'.
                    string[] gameDetails = Regex.Split(odddetail, "\",\"", RegexOptions.IgnoreCase);
                    if (pids != "")
                    {

                        int d = 0;

                        foreach (var sid in gameDetails)
                        {
                            string chuPan = "";
                            if (sid.Contains("^"))
                            {
                                // Text before the first '^' is the PID for all records of the
                                // piece.
                                chuPan = sid.Split('^')[0];
                            }
                            string[] records = sid.Split(';');
                            string[] previous = null;
                            string sheng = "";
                            string ping = "";
                            string fu = "";

                            // Reverse walk. previous passes the previous record to OddDetail, so the
                            // order decides the up/down marks.
                            for (int i = records.Length - 1; i >= 0; i--)
                            {

                                // Fields 0 to 3 are read; a record with fewer fields throws inside
                                // the insert's try and is skipped, but only after OddDetail has
                                // run.
                                string[] record = records[i].Split('|');

                                if (record[0].Contains("^"))
                                {
                                    if ((pids + ",").Contains("," + chuPan + ","))
                                    {
                                        // Called before the insert so the out values hold the
                                        // marks for this record.
                                        previous = OddDetail(records, previous, i, record, out sheng, out ping, out fu);
                                        try
                                        {
                                            // record[0] is cut after '^' to drop the PID prefix;
                                            // the first 11 characters of field 3 go into
                                            // date_bian.
                                            string sqloupeidetail = "insert into odd_detail(ScheduleID,PID,sheng,ping,fu,date_bian,upordown_sheng,upordown_ping,upordown_fu) values('"
                                                                    + EscapeSqlText(EventID) + "','"
                                                                    + EscapeSqlText(chuPan) + "','"
                                                                    + EscapeSqlText(record[0].Split('^')[1]) + "','"
                                                                    + EscapeSqlText(record[1]) + "','"
                                                                    + EscapeSqlText(record[2]) + "','"
                                                                    + EscapeSqlText(record[3].Substring(0, 11)) + "','"
                                                                    + EscapeSqlText(sheng) + "','"
                                                                    + EscapeSqlText(ping) + "','"
                                                                    + EscapeSqlText(fu) + "')";
                                            // The first-record branch stores bo but sends no
                                            // progress line.
                                            bo = dBManager.ExecuteADU(sqloupeidetail);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                else
                                {
                                    if ((pids + ",").Contains("," + chuPan + ","))
                                    {
                                        previous = OddDetail(records, previous, i, record, out sheng, out ping, out fu);
                                        try
                                        {
                                            string sqloupeidetail = "insert into odd_detail(ScheduleID,PID,sheng,ping,fu,date_bian,upordown_sheng,upordown_ping,upordown_fu) values('"
                                                                    + EscapeSqlText(EventID) + "','"
                                                                    + EscapeSqlText(chuPan) + "','"
                                                                    + EscapeSqlText(record[0]) + "','"
                                                                    + EscapeSqlText(record[1]) + "','"
                                                                    + EscapeSqlText(record[2]) + "','"
                                                                    + EscapeSqlText(record[3].Substring(0, 11)) + "','"
                                                                    + EscapeSqlText(sheng) + "','"
                                                                    + EscapeSqlText(ping) + "','"
                                                                    + EscapeSqlText(fu) + "')";
                                            // A true result reports progress with d, the piece
                                            // index, over gameDetails.Length.
                                            bo = dBManager.ExecuteADU(sqloupeidetail);
                                            if (bo)
                                            {
                                                Thread.Sleep(10);
                                                SetTextMessage(100 * d / gameDetails.Length, "更新变赔赔率：" + d + " --成功\r\n");
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                }
                            }
                            // d moves on once per piece, after all its records.
                            d++;
                        }


                    }

                }
                catch (Exception)
                {

                }

            }
            else
            {
                // Placeholder row with ScheduleID and PID both set to EventID, written only when
                // no game array was found; no delete runs first in this branch.
                string oupeitable = "insert into oupei(ScheduleID,PID) values('"
                                    + EscapeSqlText(EventID) + "','" + EscapeSqlText(EventID)
                                    + "')";
                bool bo;
                try
                {
                    // A failed placeholder insert is swallowed and the closing message is still
                    // sent.
                    bo = dBManager.ExecuteADU(oupeitable);
                }
                catch (Exception)
                {
                }
            }
            // A different marker from "peilvok", so the receiver can tell which of the two loads
            // finished.
            SetTextMessage(0, "peilvOnlineok");
        }

        /// <summary>
        /// Returns the "league" group of the first match split on commas; with no match the group
        /// value is empty and the result is a one-element array holding "", and "a,b,,c" gives four
        /// elements, the third empty.
        /// </summary>
        private static string[] GetsArray(string html, Regex regex)
        {
            return regex.Match(html).Groups["league"].Value.Split(',');
        }

    }
}
