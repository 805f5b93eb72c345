/*
 * Fills a form's fixture-analysis boxes from a database for the fixture whose ID is in lbleventID.
 * Two helpers turn user text into fragments for hand-built SQL, and the query method uses them to
 * build ten SELECT statements. Five statements count outcome codes over the most recent N rows of
 * wangji, jinzhanzhu, jinzhanzhuzhu, jinzhanke and jinzhankeke, and five fetch those rows as
 * lists. Per section, a checkbox decides whether rows must also belong to leagues named like
 * LeagueName, and a combo box gives N. All ten queries run first; their results are then turned
 * into summary text and tab-separated tooltips.
 */
using System;
using System.Data;

namespace FenXiBiao
{
    public partial class FuPanBiao : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil. Null gives an empty string. In an equality filter that matches
        /// an empty ID, and in a LIKE filter it becomes '%%', which matches any non-null name.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns combo box text into the count placed after TOP. Only text that parses as a
        /// non-negative Int32 gets through, and it is reformatted, so " 7 " becomes "7". Null,
        /// "abc", "-3" and values beyond Int32 range all become "0". TOP 0 returns no rows, so that
        /// section shows "/" and the counts "000".
        /// </summary>
        private static string SqlTop(string value)
        {
            int count;
            return int.TryParse(value, out count) && count >= 0 ? count.ToString() : "0";
        }

        /// <summary>
        /// Builds and runs ten queries for one fixture and fills the head-to-head, home-team and
        /// away-team boxes and their tooltips. A failure is shown to the user; boxes set before it
        /// keep their new text and the rest keep their old text.
        /// </summary>
        private void QueryJiBenMian()
        {
            DBManager dbm = new DBManager();
            // Each DataSet here is replaced by its query's result before anything reads it; these
            // empty instances are never read.
            DataSet dsWangJi = new DataSet();
            DataSet dsJinZhanZhu = new DataSet();
            DataSet dsJinZhanKe = new DataSet();
            DataSet dsWangJiList = new DataSet();
            DataSet dsJinZhanZhuList = new DataSet();
            DataSet dsJinZhanKeList = new DataSet();
            DataSet dsJinZhanZhuZhu = new DataSet();
            DataSet dsJinZhanZhuZhuList = new DataSet();
            DataSet dsJinZhanKeKe = new DataSet();
            DataSet dsJinZhanKeKeList = new DataSet();
            string sqlWangJi = "";
            string sqlJinZhanZhu = "";
            string sqlJinZhanZhuZhu = "";
            string sqlJinZhanKe = "";
            string sqlJinZhanKeKe = "";
            string sqlWangJiList = "";
            string sqlJinZhanZhuList = "";
            string sqlJinZhanKeList = "";
            string sqlJinZhanZhuZhuList = "";
            string sqlJinZhanKeKeList = "";
            try
            {
                // Every user and form value passes through the two helpers before it is
                // concatenated into the SQL below. eventID is compared as a quoted string against
                // ScheduleID in all ten statements.
                string eventID = SqlText(lbleventID.Text);
                string leagueName = SqlText(LeagueName);
                // Each section has its own row limit: head-to-head uses wangCount, both home
                // queries share zhuCount, and both away queries share keCount.
                string wangCount = SqlTop(cboJinWangCount.Text);
                string zhuCount = SqlTop(cboJinZhuCount.Text);
                string keCount = SqlTop(cboJinkeCount.Text);

                // When checked, the league filter matches LeagueName as a substring of either the
                // Chinese or the other name column. Zero matches give no rows, and several matches
                // keep the rows of each matching league.
                if (ckbSameWang.Checked)//判断是否只查询同类比赛
                {
                    //查询历史对战的近几场的胜负情况（对应胜负编码）
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangCount + " * from wangji where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    //查询联赛相同时，历史对战近几场的赛事信息
                    sqlWangJiList = "select top " + wangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by w.bisaidate desc";
                }
                else
                {
                    //查询历史对战的近几场的胜负情况（对应胜负编码）
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangCount + " * from wangji where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    //查询联赛不同时，历史对战近几场的赛事信息
                    sqlWangJiList = "select top " + wangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' order by w.bisaidate desc";
                }

                //查询主队近几场、主队同主场的胜负情况（对应胜负编码）
                if (ckbSameZhu.Checked)//判断是否只查询同类比赛
                {
                    // The inner SELECT picks the zhuCount most recent rows before grouping, so the
                    // counts cover only those matches. Grouping without the inner TOP would count
                    // every stored row for this ScheduleID. With zhuCount 5 and rows coded 1, 1,
                    // 0, -1, 1, the result is the two-column rows (1,3), (0,1) and (-1,1).
                    sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    // Same shape against jinzhanzhuzhu, with the same zhuCount and league filter
                    // as the line above. Its counts fill the part of txtJinLiuChang after the
                    // slash.
                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    // The list uses the same filter, limit and date order as its count query. Its
                    // first row is therefore the newest match, and its rows are the ones counted.
                    // The CASE turns outcome codes 1, 0 and -1 into the labels 胜, 平 and 负, and any
                    // other value into 未知.
                    sqlJinZhanZhuList = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";

                }
                else
                {
                    // Without the league filter, the counts and lists cover the most recent rows
                    // of any league for this ScheduleID.
                    sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuList = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                }

                //查询客队近几场、客队进客场的胜负情况（对应胜负编码）
                if (ckbSameKe.Checked)//判断是否只查询同类比赛
                {
                    // The away statements mirror the home ones, both limited by keCount. jinzhanke
                    // feeds the part of txtJinLiuChangKeDui before the slash, and jinzhankeke the
                    // part after it.
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhanke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhankeke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeList = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";

                }
                else
                {
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeList = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc";
                }

                // All ten statements run before any box is changed, so a failing query leaves
                // every box with its previous text. Only an error while filling, such as a missing
                // column, leaves some boxes updated and others not. Each result is read through
                // Tables[0] below.
                dsWangJi = dbm.ExecuteSelect(sqlWangJi);

                dsJinZhanZhu = dbm.ExecuteSelect(sqlJinZhanZhu);
                dsJinZhanKe = dbm.ExecuteSelect(sqlJinZhanKe);
                dsJinZhanZhuZhu = dbm.ExecuteSelect(sqlJinZhanZhuZhu);
                dsJinZhanKeKe = dbm.ExecuteSelect(sqlJinZhanKeKe);


                dsWangJiList = dbm.ExecuteSelect(sqlWangJiList);
                dsJinZhanZhuList = dbm.ExecuteSelect(sqlJinZhanZhuList);
                dsJinZhanKeList = dbm.ExecuteSelect(sqlJinZhanKeList);
                dsJinZhanZhuZhuList = dbm.ExecuteSelect(sqlJinZhanZhuZhuList);

                dsJinZhanKeKeList = dbm.ExecuteSelect(sqlJinZhanKeKeList);

                //查询上轮两队的对战结果
                if (dsWangJiList.Tables[0].Rows.Count > 0)
                {
                    // Row 0 is the newest meeting because the list is sorted by bisaidate
                    // descending. The box reads as home name, score-score, away name, for example
                    // "A 2-1 B".
                    txtShangLunDuiZhen.Text = dsWangJiList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["keduiname"].ToString();
                    // The odds come from peilv rows matched on both peilvid and ScheduleID. A
                    // meeting without such a row gives DBNull, whose ToString() is empty, so the
                    // box holds only the spaces and " > ".
                    txtRenQiKeTiaoJieXing.Text = dsWangJiList.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeizhong"].ToString();

                    string toolTipWangJi = "";
                    // Builds one tab-separated line per listed meeting: league, date, [rank]home,
                    // score, [rank]away, first odds > later odds, then the outcome label. The text
                    // becomes the tooltip of txtLiShiDuiZhen, the box that shows the head-to-head
                    // counts.
                    for (int i = 0; i < dsWangJiList.Tables[0].Rows.Count; i++)
                    {
                        toolTipWangJi += dsWangJiList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    toolTipWL.SetToolTip(this.txtLiShiDuiZhen, toolTipWangJi);
                }
                else
                {
                    txtShangLunDuiZhen.Text = "/";
                    // The odds and list of an earlier query's meetings do not belong to this result;
                    // a box with no earlier list keeps the saved record's value.
                    if (toolTipWL.GetToolTip(this.txtLiShiDuiZhen) != "")
                    {
                        txtRenQiKeTiaoJieXing.Text = "";
                        toolTipWL.SetToolTip(this.txtLiShiDuiZhen, "");
                    }
                }

                //查询主队近几场、主队同主场比赛对战结果
                if (dsJinZhanZhuList.Tables[0].Rows.Count > 0)
                {
                    // The newest home match, taken from row 0 of the date-descending list, in the
                    // same "home score-score away" form.
                    txtShangYiChang.Text = dsJinZhanZhuList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["keduiname"].ToString();

                    string toolTipJinZhan = "";
                    for (int i = 0; i < dsJinZhanZhuList.Tables[0].Rows.Count; i++)
                    {
                        toolTipJinZhan += dsJinZhanZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    // The jinzhanzhuzhu rows are appended under a heading set off by blank lines,
                    // and only inside this branch. If the jinzhanzhu list is empty, the tooltip is
                    // cleared even when jinzhanzhuzhu rows exist.
                    toolTipJinZhan += "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                    for (int i = 0; i < dsJinZhanZhuZhuList.Tables[0].Rows.Count; i++)
                    {
                        // These rows are limited by zhuCount and the league filter, like the list
                        // above, so the two blocks can differ in length only through the data.
                        toolTipJinZhan += dsJinZhanZhuZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    toolTipWL.SetToolTip(this.txtJinLiuChang, toolTipJinZhan);
                }
                else
                {
                    // With no home rows, the box shows "/" and the tooltip is emptied
                    // unconditionally. The head-to-head branch, by contrast, clears its tooltip
                    // only when one was already set.
                    txtShangYiChang.Text = "/";
                    toolTipWL.SetToolTip(this.txtJinLiuChang, "");
                }
                //查询客队近几场、客队同客场比赛对战结果
                if (dsJinZhanKeList.Tables[0].Rows.Count > 0)
                {
                    // The away side repeats the home logic with the away tables. The jinzhankeke
                    // rows likewise appear only when the jinzhanke list has at least one row.
                    txtShangYiChangKeDui.Text = dsJinZhanKeList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["keduiname"].ToString();

                    string toolTipJinZhan = "";
                    for (int i = 0; i < dsJinZhanKeList.Tables[0].Rows.Count; i++)
                    {
                        toolTipJinZhan += dsJinZhanKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    toolTipJinZhan += "\r\n\r\n\r\n同客场\r\n\r\n\r\n";
                    for (int i = 0; i < dsJinZhanKeKeList.Tables[0].Rows.Count; i++)
                    {
                        toolTipJinZhan += dsJinZhanKeKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, toolTipJinZhan);
                }
                else
                {
                    // An empty away list gives "/" and an empty tooltip, whatever jinzhankeke
                    // returned.
                    txtShangYiChangKeDui.Text = "/";
                    toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, "");
                }

                //查询历史对战近几场的胜平负情况
                string shengCount = "0", pingCount = "0", fuCount = "0", shengCount_jinliu = "0", pingCount_jinliu = "0", fuCount_jinliu = "0";
                // Each distinct code yields one grouped row. Codes 1, 0 and -1 each pick up their
                // count, and rows with any other code are ignored. A code with no row keeps its
                // "0".
                for (int i = 0; i < dsWangJi.Tables[0].Rows.Count; i++)
                {
                    if (dsWangJi.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount = dsWangJi.Tables[0].Rows[i][1].ToString();
                    if (dsWangJi.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount = dsWangJi.Tables[0].Rows[i][1].ToString();
                    if (dsWangJi.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount = dsWangJi.Tables[0].Rows[i][1].ToString();
                }
                // The three counts are joined with no separator in the order 1, 0, -1. Counts 3, 1
                // and 1 give "311", and no matches gives "000". A count of ten or more adds
                // digits, so 10, 0 and 2 give "1002".
                txtLiShiDuiZhen.Text = shengCount + pingCount + fuCount;

                // The same variables are reset before each reuse. Without the reset, a code
                // missing from the next result would show the previous section's count.
                shengCount = "0";
                pingCount = "0";
                fuCount = "0";
                //查询主队近几场的胜平负情况
                for (int i = 0; i < dsJinZhanZhu.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                }
                // The slash separates the jinzhanzhu counts from the jinzhanzhuzhu counts appended
                // below, giving text such as "221/210".
                txtJinLiuChang.Text = shengCount + pingCount + fuCount + "/";

                //查询主队同主场比赛的胜平负情况
                shengCount_jinliu = "0";
                pingCount_jinliu = "0";
                fuCount_jinliu = "0";
                // The _jinliu variables start at "0" from their declaration. They are reset again
                // before the away section so that codes absent there do not inherit these counts.
                for (int i = 0; i < dsJinZhanZhuZhu.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount_jinliu = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount_jinliu = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount_jinliu = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                }
                // Appended with += so the jinzhanzhuzhu counts follow the slash written just
                // above.
                txtJinLiuChang.Text += shengCount_jinliu + pingCount_jinliu + fuCount_jinliu;

                shengCount = "0";
                pingCount = "0";
                fuCount = "0";
                //查询客队近几场的胜平负情况
                for (int i = 0; i < dsJinZhanKe.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                }
                // This box is built in three steps: the jinzhanke counts, then the slash, then the
                // jinzhankeke counts further down. The result reads like "120/011".
                txtJinLiuChangKeDui.Text = shengCount + pingCount + fuCount;
                txtJinLiuChangKeDui.Text += "/";

                //查询客队同客场比赛的胜平负情况
                shengCount_jinliu = "0";
                pingCount_jinliu = "0";
                fuCount_jinliu = "0";
                // Same selection rule as the other count loops. A code missing from the
                // jinzhankeke result stays "0" because of the reset just above.
                for (int i = 0; i < dsJinZhanKeKe.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount_jinliu = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount_jinliu = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                    if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount_jinliu = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                }
                // Completes the away box after the slash. If an exception occurs before this line,
                // the box keeps its half-built text.
                txtJinLiuChangKeDui.Text += shengCount_jinliu + pingCount_jinliu + fuCount_jinliu;

            }
            catch (Exception ex)
            {
                // Any exception from building, running or reading the queries ends here and is
                // shown with its message. Nothing is rethrown, so the caller cannot tell that the
                // boxes were not fully refreshed.
                DevComponents.DotNetBar.MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }
        }

    }
}
