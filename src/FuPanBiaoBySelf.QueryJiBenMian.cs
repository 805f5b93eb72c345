/*
 * Queries the database for a fixture's past meetings and both sides' recent games, then writes the
 * results into the form's text boxes and tool-tips. QueryJiBenMian reads the fixture id, the
 * league id and three look-back counts from the form, and uses SqlTop to turn each count into a
 * number for TOP. It then builds a count query and a list query for each of five tables, adding a
 * league filter when the matching check box is ticked. All ten queries run through one DBManager
 * before any control changes. The newest listed game fills a one-line box, the full lists fill
 * tool-tips, and the grouped counts fill the count boxes.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
namespace FenXiBiao
{
    /// <summary>
    /// Office-style form that summarises past meetings and recent home / away games of a fixture.
    /// <see cref="QueryJiBenMian"/> builds SQL statements from the look-back counts in the combo boxes,
    /// queries the wangji, jinzhanzhu, jinzhanzhuzhu, jinzhanke and jinzhankeke tables and fills the
    /// text boxes and their tool-tips.
    /// </summary>
    public partial class FuPanBiaoBySelf : OfficeForm
    {
        /// <summary>
        /// The value is used after "top" in the SQL. Anything that is not an integer, and a
        /// negative number, turns into "0", so "top 0" returns no rows and every count for that
        /// group stays "0".
        /// </summary>
        private static string SqlTop(string value)
        {
            // count is only read when TryParse succeeds, so the value it gets on failure never
            // reaches the SQL.
            int count;
            // Returning count.ToString() instead of the raw text normalises the input: " 5" and
            // "+05" both parse (the default integer style allows surrounding spaces and a sign)
            // and come back as "5". "abc", "" and "-3" all give "0".
            return int.TryParse(value, out count) && count >= 0 ? count.ToString() : "0";
        }

        /// <summary>
        /// Builds ten SELECT statements and runs them in a fixed order, then fills the summary
        /// boxes and their tool-tips. The statements are the win/draw/loss counts and the detail
        /// lists for past meetings, the home side's recent games and the away side's recent games.
        /// A failure is shown to the user; boxes filled before it keep their new text and the rest
        /// keep whatever they showed before.
        /// </summary>
        private void QueryJiBenMian()
        {
            // One DBManager instance serves all ten queries below.
            DBManager dbm = new DBManager();

            // Each of these empty DataSets is replaced by a query result before it is read.
            // Nothing reads them if a query throws, because control then jumps to the catch.
            DataSet dsWangJi = new DataSet();
            DataSet dsJinZhanZhu = new DataSet();
            DataSet dsJinZhanKe = new DataSet();
            DataSet dsJinZhanZhuZhu = new DataSet();
            DataSet dsJinZhanKeKe = new DataSet();
            DataSet dsWangJiList = new DataSet();
            DataSet dsJinZhanZhuList = new DataSet();
            DataSet dsJinZhanKeList = new DataSet();
            DataSet dsJinZhanZhuZhuList = new DataSet();
            DataSet dsJinZhanKeKeList = new DataSet();


            // Every branch below assigns all ten statements: two for past meetings, four for the
            // home side and four for the away side. So none of these empty strings is ever sent as
            // SQL.
            string sqlWangJi = "";
            string sqlJinZhanZhu = "";
            string sqlJinZhanZhuZhu = "";
            string sqlJinZhanKe = "";
            string sqlJinZhanKeKe = "";
            string sqlJinZhanKeList = "";
            string sqlWangJiList = "";
            string sqlJinZhanZhuList = "";
            string sqlJinZhanZhuZhuList = "";
            string sqlJinZhanKeKeList = "";

            try
            {
                // Both ids are spliced inside single-quoted SQL literals in every statement, so
                // they go through EscapeSqlText. The counts go through SqlTop instead, because
                // they are spliced unquoted after top.
                string safeEventID = EscapeSqlText(lbleventID.Text);
                string safeLeagueID = EscapeSqlText(LeagueID);
                // Each group's count query and list query use the same top value, filter and
                // bisaidate ordering, so the counts describe the same newest games that the list
                // shows.
                string wangTop = SqlTop(cboJinWangCount.Text);
                string zhuTop = SqlTop(cboJinZhuCount.Text);
                string keTop = SqlTop(cboJinkeCount.Text);

                // The SQL statements
                if (ckbSameWang.Checked)
                {
                    // The inner select keeps the newest wangTop meetings of this ScheduleID in
                    // this league, and the outer query groups them by result code. The C# below
                    // reads the two output columns by position (code at 0, count at 1), so the
                    // column aliases do not matter to it.
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangTop + " * from wangji where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";

                    // The CASE maps result codes '1', '0' and '-1' to 胜, 平 and 负, and any other
                    // code to 未知. Each of the six correlated subqueries pulls one odds column from
                    // the peilv row that shares the meeting's peilvid and ScheduleID.
                    sqlWangJiList = "select top " + wangTop + @" w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by w.bisaidate desc";
                }
                else
                {
                    // Without the league filter, meetings from every league under this ScheduleID
                    // count toward wangTop.
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangTop + " * from wangji where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlWangJiList = "select top " + wangTop + @" w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + safeEventID + "' order by w.bisaidate desc";
                }

                // One check box and one count, zhuTop, govern both home-side tables: jinzhanzhu
                // and jinzhanzhuzhu.
                if (ckbSameZhu.Checked)
                {
                    sqlJinZhanZhu  = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";

                    // The recent-game lists select no odds or half-time score, unlike the meetings
                    // list, so their tool-tip lines are shorter.
                    sqlJinZhanZhuList = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                }
                else
                {
                    sqlJinZhanZhu  = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlJinZhanZhuList = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                }

                // ckbSameKe and keTop govern the away-side pair, jinzhanke and jinzhankeke, the
                // same way the home pair is handled.
                if (ckbSameKe.Checked)
                {
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhanke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhankeke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeList = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                }
                else
                {
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhanke where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhankeke where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeList = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                }

                // The queries
                dsWangJi = dbm.ExecuteSelect(sqlWangJi);
                // All ten queries finish before any control is touched. If any query throws, every
                // box and tool-tip keeps what it showed before this call.
                dsJinZhanZhu = dbm.ExecuteSelect(sqlJinZhanZhu);
                dsJinZhanKe = dbm.ExecuteSelect(sqlJinZhanKe);
                dsJinZhanZhuZhu = dbm.ExecuteSelect(sqlJinZhanZhuZhu);
                dsJinZhanKeKe = dbm.ExecuteSelect(sqlJinZhanKeKe);

                dsWangJiList = dbm.ExecuteSelect(sqlWangJiList);
                dsJinZhanZhuList = dbm.ExecuteSelect(sqlJinZhanZhuList);
                dsJinZhanKeList = dbm.ExecuteSelect(sqlJinZhanKeList);

                dsJinZhanZhuZhuList = dbm.ExecuteSelect(sqlJinZhanZhuZhuList);
                dsJinZhanKeKeList = dbm.ExecuteSelect(sqlJinZhanKeKeList);

                // Latest games into the text boxes and tool-tips
                if (dsWangJiList.Tables[0].Rows.Count > 0)
                {
                    // Row 0 is the newest meeting because the list is ordered by bisaidate
                    // descending. The text reads home name, home score, "-", away score, away
                    // name, for example "A 2-1 B".
                    txtShangLunDuiZhen.Text = dsWangJiList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["keduiname"].ToString();
                    // Shows the three shengpei/pingpei/fupei chu values, then " > ", then the
                    // three zhong values, each separated by a space.
                    txtRenQiKeTiaoJieXing.Text = dsWangJiList.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeizhong"].ToString();
                    string shangWeiHaiShi = "";
                    // Builds one tab-separated line per meeting: league, date, home rank in
                    // brackets with the home name, the score, away rank in brackets with the away
                    // name, the same six odds, and the result text, ending in CRLF.
                    for (int i = 0; i < dsWangJiList.Tables[0].Rows.Count; i++)
                    {
                        shangWeiHaiShi = shangWeiHaiShi + dsWangJiList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The list hangs on txtLiShiDuiZhen, the box that receives the meeting counts
                    // further down, not on the one-line box filled above.
                    toolTipWL.SetToolTip(txtLiShiDuiZhen, shangWeiHaiShi);
                }
                else
                {
                    // "/" marks that no meeting was found.
                    txtShangLunDuiZhen.Text = "/";
                    // The odds and list of an earlier query's meetings do not belong to this result;
                    // a box with no earlier list keeps the saved record's value.
                    if (toolTipWL.GetToolTip(txtLiShiDuiZhen) != "")
                    {
                        txtRenQiKeTiaoJieXing.Text = "";
                        toolTipWL.SetToolTip(txtLiShiDuiZhen, "");
                    }
                }

                // Only the jinzhanzhu list decides this branch. Its rows come first, and the
                // jinzhanzhuzhu rows are appended after a heading. When the jinzhanzhu list is
                // empty, the jinzhanzhuzhu rows are not shown even if it has some.
                if (dsJinZhanZhuList.Tables[0].Rows.Count > 0)
                {
                    txtShangYiChang.Text = dsJinZhanZhuList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["keduiname"].ToString();
                    string shangWeiYiChang = "";
                    for (int i = 0; i < dsJinZhanZhuList.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChang = shangWeiYiChang + dsJinZhanZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // Three blank lines on each side set the 同主场 heading apart from the two row
                    // blocks in the tool-tip.
                    shangWeiYiChang = shangWeiYiChang + "\r\n\r\n\r\n" + "同主场" + "\r\n\r\n\r\n";
                    for (int i = 0; i < dsJinZhanZhuZhuList.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChang = shangWeiYiChang + dsJinZhanZhuZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    toolTipWL.SetToolTip(txtJinLiuChang, shangWeiYiChang);
                }
                else
                {
                    // Unlike the meetings branch, this branch clears the home tool-tip every time
                    // it finds no games.
                    txtShangYiChang.Text = "/";
                    toolTipWL.SetToolTip(txtJinLiuChang, "");
                }

                // Mirrors the home block: the jinzhanke list decides the branch, and jinzhankeke
                // rows follow under the 同客场 heading.
                if (dsJinZhanKeList.Tables[0].Rows.Count > 0)
                {
                    txtShangYiChangKeDui.Text = dsJinZhanKeList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["keduiname"].ToString();
                    string shangWeiYiChangKe = "";
                    for (int i = 0; i < dsJinZhanKeList.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChangKe = shangWeiYiChangKe + dsJinZhanKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    shangWeiYiChangKe = shangWeiYiChangKe + "\r\n\r\n\r\n" + "同客场" + "\r\n\r\n\r\n";
                    for (int i = 0; i < dsJinZhanKeKeList.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChangKe = shangWeiYiChangKe + dsJinZhanKeKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    toolTipWL.SetToolTip(txtJinLiuChangKeDui, shangWeiYiChangKe);
                }
                else
                {
                    // "/" marks that no recent away-side game was found, and the away tool-tip is
                    // emptied.
                    txtShangYiChangKeDui.Text = "/";
                    toolTipWL.SetToolTip(txtJinLiuChangKeDui, "");
                }

                // Win / draw / loss counts into the text boxes
                string shengCiShu, pingCiShu, fuCiShu, shengCiShu1, pingCiShu1, fuCiShu1, shengCiShu2, pingCiShu2, fuCiShu2;
                // Every count starts at "0", so a result code missing from the grouped rows shows
                // as 0.
                shengCiShu = pingCiShu = fuCiShu = shengCiShu1 = pingCiShu1 = fuCiShu1 = shengCiShu2 = pingCiShu2 = fuCiShu2 = "0";

                // Each grouped row holds one code and its count. A row whose code is not "1", "0"
                // or "-1" is skipped.
                for (int index = 0; index < dsWangJi.Tables[0].Rows.Count; index++)
                {
                    if (dsWangJi.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu = dsWangJi.Tables[0].Rows[index][1].ToString();
                    if (dsWangJi.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu = dsWangJi.Tables[0].Rows[index][1].ToString();
                    if (dsWangJi.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu = dsWangJi.Tables[0].Rows[index][1].ToString();
                }
                // The three counts are joined with no separator. Grouped rows (1,3), (0,1) and
                // (-1,2) give "312".
                txtLiShiDuiZhen.Text = shengCiShu + pingCiShu + fuCiShu;

                // Resets the shared variables so a code absent from the home-side counts does not
                // inherit its value from the meeting counts.
                shengCiShu = pingCiShu = fuCiShu = "0";
                for (int index = 0; index < dsJinZhanZhu.Tables[0].Rows.Count; index++)
                {
                    if (dsJinZhanZhu.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu = dsJinZhanZhu.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanZhu.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu = dsJinZhanZhu.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanZhu.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu = dsJinZhanZhu.Tables[0].Rows[index][1].ToString();
                }
                // The "/" separates the jinzhanzhu counts from the jinzhanzhuzhu counts appended
                // next. For example, "312/" becomes "312/201".
                txtJinLiuChang.Text = shengCiShu + pingCiShu + fuCiShu + "/";

                // This loop writes to the second set of variables, which still hold "0" from their
                // first assignment.
                for (int index = 0; index < dsJinZhanZhuZhu.Tables[0].Rows.Count; index++)
                {
                    if (dsJinZhanZhuZhu.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu2 = dsJinZhanZhuZhu.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanZhuZhu.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu2 = dsJinZhanZhuZhu.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanZhuZhu.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu2 = dsJinZhanZhuZhu.Tables[0].Rows[index][1].ToString();
                }
                txtJinLiuChang.Text += shengCiShu2 + pingCiShu2 + fuCiShu2;

                // Reset again before the away-side counts reuse the first set of variables.
                shengCiShu = pingCiShu = fuCiShu = "0";
                for (int index = 0; index < dsJinZhanKe.Tables[0].Rows.Count; index++)
                {
                    if (dsJinZhanKe.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu = dsJinZhanKe.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanKe.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu = dsJinZhanKe.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanKe.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu = dsJinZhanKe.Tables[0].Rows[index][1].ToString();
                }
                // As on the home side, the jinzhanke counts come before the "/" and the
                // jinzhankeke counts follow it.
                txtJinLiuChangKeDui.Text = shengCiShu + pingCiShu + fuCiShu + "/";

                // The third set of variables starts from "0" here for the jinzhankeke counts.
                shengCiShu1 = pingCiShu1 = fuCiShu1 = "0";
                for (int index = 0; index < dsJinZhanKeKe.Tables[0].Rows.Count; index++)
                {
                    if (dsJinZhanKeKe.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu1 = dsJinZhanKeKe.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanKeKe.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu1 = dsJinZhanKeKe.Tables[0].Rows[index][1].ToString();
                    if (dsJinZhanKeKe.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu1 = dsJinZhanKeKe.Tables[0].Rows[index][1].ToString();
                }
                // Completes the away box as "win draw loss/win draw loss", for example "120/011".
                txtJinLiuChangKeDui.Text += shengCiShu1 + pingCiShu1 + fuCiShu1;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not rethrown, so the caller carries on as if
                // the query had finished.
                MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }
        }
    }
}
