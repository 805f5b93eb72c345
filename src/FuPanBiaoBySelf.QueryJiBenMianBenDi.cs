/*
 * Fills the form's basic-figures boxes from the local database. QueryJiBenMianBenDi builds ten
 * Access SQL strings, runs them through one DBManagerAccess, and turns the results into compact
 * win/draw/loss strings and tab-separated tooltips. The strings come in pairs (a grouped count and
 * a detail list) for past meetings, the home side's recent and same-ground matches, and the away
 * side's recent and same-ground matches. The query button, the head-to-head and home count combos
 * and the three "same league" checkboxes each rerun the query: this local version when DtUser is
 * null, QueryJiBenMian otherwise. The away count is copied from the home count, and
 * DataBindingComplete on dgvShow recolours rows for the two selected teams.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using System.Diagnostics;


namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : OfficeForm
    {
        


        /// <summary>
        /// Works in three phases: build every SQL string from the checkboxes and count combos, run
        /// all ten queries, then write the boxes and tooltips. No control is touched until every
        /// query has returned, so a failing query leaves all boxes as they were and only the
        /// message box shows. An exception in a later phase leaves the boxes already written in
        /// place.
        /// </summary>
        private void QueryJiBenMianBenDi()
        {
            //查询基本面

            //获取胜负序列
            string sqlWangJi = "", sqlJinZhanZhu = "", sqlJinZhanZhuZhu = "", sqlJinZhanKe = "", sqlJinZhanKeKe = "", sqlWangJiList = "", sqlJinZhanZhuList = "", sqlJinZhanZhuZhuList = "", sqlJinZhanKeList = "", sqlJinZhanKeKeList = "";

            // One DBManagerAccess serves all ten queries; each ExecuteSelect result replaces the
            // empty DataSet created here.
            DBManagerAccess db = new DBManagerAccess();
            System.Data.DataSet dsWangJi = new DataSet();
            System.Data.DataSet dsJinZhanZhu = new DataSet();
            System.Data.DataSet dsJinZhanZhuZhu = new DataSet();
            System.Data.DataSet dsJinZhanKe = new DataSet();
            System.Data.DataSet dsJinZhanKeKe = new DataSet();
            System.Data.DataSet dsWangJiList = new DataSet();
            System.Data.DataSet dsJinZhanZhuList = new DataSet();
            System.Data.DataSet dsJinZhanKeList = new DataSet();
            System.Data.DataSet dsJinZhanZhuZhuList = new DataSet();
            System.Data.DataSet dsJinZhanKeKeList = new DataSet();
            try
            {
                string toolTipWangJi = "";
                // zhu, zhu1, zhu2, zhu3 and zhu4 are row indexes for the five tooltip loops, and
                // xin is reused by all five counting loops.
                int zhu;
                string toolTipJinZhanZhu = "";
                int zhu1;
                string toolTipJinZhanKe = "";
                int zhu2;
                int xin;

                int zhu3;//同主场的比赛

                int zhu4;//客队同客场的比赛

                // Every value spliced into the SQL below passes through EscapeSqlText or SqlTop
                // first; any new filter value should go through the same helpers.
                string eventID = EscapeSqlText(lbleventID.Text);
                string leagueID = EscapeSqlText(this.LeagueID);
                string topWang = SqlTop(cboJinWangCount.Text);
                string topZhu = SqlTop(cboJinZhuCount.Text);
                string topKe = SqlTop(cboJinkeCount.Text);


                // When checked, head-to-head matches are limited to the current league; otherwise
                // every league in wangji counts. sqlWangJi and sqlWangJiList must share the same TOP count and
                // filter, or the W-D-L figures will not match the tooltip rows.
                if (ckbSameWang.Checked)
                {

                    // The inner query keeps the newest topWang meetings for this ScheduleID, and
                    // the outer query groups them by result code, giving one row per code with its
                    // count. Example: newest six codes 1,1,0,-1,1,0 give rows (1,3), (0,2),
                    // (-1,1).
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topWang + " * from wangji where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                    // Each row's six opening and closing odds come from correlated subqueries on
                    // peilv matched by peilvid and ScheduleID; with no matching peilv row the
                    // column is null and prints as an empty string. The iif chain maps codes
                    // 1/0/-1 to 胜/平/负; any other code yields null.
                    sqlWangJiList = "select top " + topWang + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by w.bisaidate desc";

                }
                else
                {
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topWang + " * from wangji where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlWangJiList = "select top " + topWang + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' order by w.bisaidate desc";

                }



                if (ckbSameZhu.Checked)
                {
                    // Same count pattern as the head-to-head query, over jinzhanzhu with the home
                    // count; the ckbSameZhu choice also limits the same-ground queries in this
                    // branch.
                    sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    // jinzhanzhuzhu holds the rows shown later under the 同主场 header; its counts
                    // fill the part of txtJinLiuChang after the slash.
                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    // Unlike the head-to-head list, the recent-match lists carry no half-time
                    // score or odds, so their tooltip lines end with the mapped result.
                    sqlJinZhanZhuList = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";

                }
                else
                {
                    sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlJinZhanZhuList = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc";


                }

                if (ckbSameKe.Checked)
                {
                    // The away side mirrors the home side: jinzhanke feeds the overall counts
                    // before the slash in txtJinLiuChangKeDui, and jinzhankeke feeds the part
                    // after the slash and the 同客场 section. ckbSameKe limits both to the current
                    // league.
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    sqlJinZhanKeList = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";

                }
                else
                {
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlJinZhanKeList = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc";


                }


                // All five count queries run first, then the five list queries. The display code
                // below reads Tables[0] of each result, so each query must return at least one
                // table, even when it has no rows.
                dsWangJi = db.ExecuteSelect(sqlWangJi);
                dsJinZhanZhu = db.ExecuteSelect(sqlJinZhanZhu);
                dsJinZhanKe = db.ExecuteSelect(sqlJinZhanKe);
                dsJinZhanZhuZhu = db.ExecuteSelect(sqlJinZhanZhuZhu);
                dsJinZhanKeKe = db.ExecuteSelect(sqlJinZhanKeKe);
                dsWangJiList = db.ExecuteSelect(sqlWangJiList);
                dsJinZhanZhuList = db.ExecuteSelect(sqlJinZhanZhuList);
                dsJinZhanKeList = db.ExecuteSelect(sqlJinZhanKeList);
                dsJinZhanZhuZhuList = db.ExecuteSelect(sqlJinZhanZhuZhuList);
                dsJinZhanKeKeList = db.ExecuteSelect(sqlJinZhanKeKeList);

                // Row 0 is the latest meeting because sqlWangJiList sorts by date descending, so it
                // supplies the last-score and odds boxes.
                if (dsWangJiList.Tables[0].Rows.Count > 0)
                {
                    // Shows the latest meeting as home name, score and away name, e.g. "A 2-1 B".
                    this.txtShangLunDuiZhen.Text = dsWangJiList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["keduiname"].ToString();
                    // Shows the latest meeting's opening odds, then ">" and its closing odds, e.g.
                    // "2.10 3.20 3.40 > 2.00 3.25 3.60".
                    this.txtRenQiKeTiaoJieXing.Text = dsWangJiList.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeizhong"].ToString();

                    for (zhu = 0; zhu < dsWangJiList.Tables[0].Rows.Count; zhu++)
                    {
                        // One tooltip line per meeting, tab-separated: league, date, [rank]home,
                        // score, [rank]away, opening > closing odds, 胜/平/负, then CRLF. Row order
                        // follows the query, newest first.
                        toolTipWangJi += dsWangJiList.Tables[0].Rows[zhu]["leaguename"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[zhu]["bisaidate"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[zhu]["zhuduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[zhu]["zhuduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[zhu]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[zhu]["keduibifen"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[zhu]["keduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[zhu]["keduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[zhu]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[zhu]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[zhu]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[zhu]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[zhu]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[zhu]["fupeizhong"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[zhu]["shengfu"].ToString() + "\r\n";

                    }
                    // The full list hangs on the head-to-head W-D-L box, not on the last-meeting
                    // box it describes.
                    this.toolTipWL.SetToolTip(this.txtLiShiDuiZhen, toolTipWangJi);

                }
                else
                {
                    this.txtShangLunDuiZhen.Text = "/";
                    // The odds and list of an earlier query's meetings do not belong to this result;
                    // a box with no earlier list keeps the saved record's value.
                    if (this.toolTipWL.GetToolTip(this.txtLiShiDuiZhen) != "")
                    {
                        this.txtRenQiKeTiaoJieXing.Text = "";
                        this.toolTipWL.SetToolTip(this.txtLiShiDuiZhen, "");
                    }
                }
                if (dsJinZhanZhuList.Tables[0].Rows.Count > 0)
                {
                    // Latest recent match of the home side, in the same "home score away" layout
                    // as the last meeting.
                    this.txtShangYiChang.Text = dsJinZhanZhuList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["keduiname"].ToString();


                    for (zhu1 = 0; zhu1 < dsJinZhanZhuList.Tables[0].Rows.Count; zhu1++)
                    {
                        // Same line layout as the head-to-head tooltip but without odds, since the
                        // recent-match lists do not select them.
                        toolTipJinZhanZhu += dsJinZhanZhuList.Tables[0].Rows[zhu1]["leaguename"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["keduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["keduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[zhu1]["shengfu"].ToString() + "\r\n";
                    }
                    // The same-ground list is added to the same tooltip after the header 同主场, and
                    // only when the team has at least one overall match in dsJinZhanZhuList.
                    toolTipJinZhanZhu += "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                    for (zhu3 = 0; zhu3 < dsJinZhanZhuZhuList.Tables[0].Rows.Count; zhu3++)
                    {
                        toolTipJinZhanZhu += dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["leaguename"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["keduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["keduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[zhu3]["shengfu"].ToString() + "\r\n";
                    }

                    // The combined overall and same-ground list is attached to the home W-D-L box.
                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, toolTipJinZhanZhu);

                }
                else
                {
                    this.txtShangYiChang.Text = "/";
                    // Clearing the tooltip keeps a previous team's list from staying on the box.
                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, "");
                }
                if (dsJinZhanKeList.Tables[0].Rows.Count > 0)
                {
                    // Latest recent match of the away side, in the same layout as the home side.
                    this.txtShangYiChangKeDui.Text = dsJinZhanKeList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["keduiname"].ToString();

                    for (zhu2 = 0; zhu2 < dsJinZhanKeList.Tables[0].Rows.Count; zhu2++)
                    {
                        toolTipJinZhanKe += dsJinZhanKeList.Tables[0].Rows[zhu2]["leaguename"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[zhu2]["bisaidate"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[zhu2]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[zhu2]["zhuduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[zhu2]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[zhu2]["keduibifen"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[zhu2]["keduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[zhu2]["keduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[zhu2]["shengfu"].ToString() + "\r\n";

                    }

                    // Header separating the away side's overall list from its same-ground list,
                    // just as 同主场 does for the home side.
                    toolTipJinZhanKe += "\r\n\r\n\r\n同客场\r\n\r\n\r\n";

                    for (zhu4 = 0; zhu4 < dsJinZhanKeKeList.Tables[0].Rows.Count; zhu4++)
                    {
                        toolTipJinZhanKe += dsJinZhanKeKeList.Tables[0].Rows[zhu4]["leaguename"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["bisaidate"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["zhuduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["zhuduibifen"].ToString() + "-" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["keduibifen"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["keduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["keduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[zhu4]["shengfu"].ToString() + "\r\n";
                    }

                   

                    // The combined overall and same-venue list is attached to the away W-D-L box.
                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, toolTipJinZhanKe);

                }
                else
                {
                    this.txtShangYiChangKeDui.Text = "/";
                    // Clearing the tooltip keeps a previous team's list from staying on the box.
                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, "");
                }
                // The unsuffixed counters hold the overall counts, and sheng1/ping1/fu1 hold the
                // same-ground counts for the part after the slash. All start at 0, so a result
                // code missing from the grouped rows shows as 0.
                int sheng = 0, ping = 0, fu = 0, sheng1 = 0, ping1 = 0, fu1 = 0;
                
                for (xin = 0; xin < dsWangJi.Tables[0].Rows.Count; xin++)
                {
                    // Column 0 is the result code and column 1 its count. GROUP BY yields each
                    // code at most once, so a plain assignment is enough; codes other than 1, 0
                    // and -1 are ignored.
                    if (dsWangJi.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng = Convert.ToInt32(dsWangJi.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsWangJi.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping = Convert.ToInt32(dsWangJi.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsWangJi.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu = Convert.ToInt32(dsWangJi.Tables[0].Rows[xin][1].ToString());
                    }

                }
                // The three counts are joined with no separator: 3 wins, 1 draw and 2 losses
                // become "312".
                this.txtLiShiDuiZhen.Text = sheng + "" + ping + "" + fu;
                // The overall counters are reset before the home side reuses them, so a code
                // missing from its result shows 0 and not the head-to-head count.
                sheng = 0; ping = 0; fu = 0;

                for (xin = 0; xin < dsJinZhanZhu.Tables[0].Rows.Count; xin++)
                {
                    if (dsJinZhanZhu.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng = Convert.ToInt32(dsJinZhanZhu.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanZhu.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping = Convert.ToInt32(dsJinZhanZhu.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanZhu.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu = Convert.ToInt32(dsJinZhanZhu.Tables[0].Rows[xin][1].ToString());
                    }

                }
                // The home box becomes overall then same-ground counts around a slash: "312", then
                // "312/", then after the next loop e.g. "312/101".
                this.txtJinLiuChang.Text = sheng + "" + ping + "" + fu;
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + "/";
                // Same-ground counters are reset so a missing code reads 0.
                sheng1 = 0; ping1 = 0; fu1 = 0;
                for (xin = 0; xin < dsJinZhanZhuZhu.Tables[0].Rows.Count; xin++)
                {
                    if (dsJinZhanZhuZhu.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng1 = Convert.ToInt32(dsJinZhanZhuZhu.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanZhuZhu.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping1 = Convert.ToInt32(dsJinZhanZhuZhu.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanZhuZhu.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu1 = Convert.ToInt32(dsJinZhanZhuZhu.Tables[0].Rows[xin][1].ToString());
                    }

                }
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + sheng1 + "" + ping1 + "" + fu1;
                // The overall counters are reset before the away side reuses them, so a code
                // missing from its result shows 0 and not the home count.
                sheng = 0; ping = 0; fu = 0;

                for (xin = 0; xin < dsJinZhanKe.Tables[0].Rows.Count; xin++)
                {
                    if (dsJinZhanKe.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng = Convert.ToInt32(dsJinZhanKe.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanKe.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping = Convert.ToInt32(dsJinZhanKe.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanKe.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu = Convert.ToInt32(dsJinZhanKe.Tables[0].Rows[xin][1].ToString());
                    }

                }
                // Built in the same three steps as the home box: overall counts, a slash, then
                // same-venue counts.
                this.txtJinLiuChangKeDui.Text = sheng + "" + ping + "" + fu;
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + "/";
                // Same-venue counters are reset so a missing code reads 0.
                sheng1 = 0; ping1 = 0; fu1 = 0;
                for (xin = 0; xin < dsJinZhanKeKe.Tables[0].Rows.Count; xin++)
                {
                    if (dsJinZhanKeKe.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng1 = Convert.ToInt32(dsJinZhanKeKe.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanKeKe.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping1 = Convert.ToInt32(dsJinZhanKeKe.Tables[0].Rows[xin][1].ToString());
                    }
                    if (dsJinZhanKeKe.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu1 = Convert.ToInt32(dsJinZhanKeKe.Tables[0].Rows[xin][1].ToString());
                    }

                }
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + sheng1 + "" + ping1 + "" + fu1;

            }
            catch (Exception ex)
            {
                // Shows any exception from the queries, the Tables[0] lookups or Convert.ToInt32
                // with the prefix 基本面查询失败.
                MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }

        }

        private void toolTipWL_Popup(object sender, PopupEventArgs e)
        {

        }

        private void dgvShow_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
             
            // Runs after every rebind of dgvShow, because the highlighting is applied row by row
            // to whatever the grid currently holds.
            ColourTeams(this.dgvShow);
        }

        /// <summary>
        /// Paints a row orange when its first cell's text exactly equals either team name in
        /// cboMingCheng or cboMingChengKeDui. Rows that do not match are not reset, so they keep
        /// whatever back colour they already had.
        /// </summary>
        private void ColourTeams(DataGridView grid)
        {
            foreach(DataGridViewRow dgr in grid.Rows)
            {
                DataGridViewRow aa = dgr;
                 string bb=  aa.Cells[0].Value.ToString() ;
                 if (bb == this.cboMingCheng.Text||bb==this.cboMingChengKeDui.Text)
                 {
                     dgr.DefaultCellStyle.BackColor = System.Drawing.Color.Orange;
                 }
            }
        }

        /// <summary>
        /// Runs the local query when DtUser is null and QueryJiBenMian otherwise; the change
        /// handlers below use the same choice, so both paths must read the same controls.
        /// </summary>
        private void btnCha_Click(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();//查询基本面
            }
            else
            {
                QueryJiBenMian();//查询基本面
            }
        }

        /// <summary>
        /// A new home count changes TOP in the home queries and, through the text-change mirror, in
        /// the away queries too, so the query is rerun.
        /// </summary>
        private void cboJinZhuCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();//查询基本面
            }
            else
            {
                QueryJiBenMian();//查询基本面
            }
        }

        private void cboJinZhuCount_TextChanged(object sender, EventArgs e)
        {
            // Copies the home count into the away count, so topKe normally follows topZhu unless
            // cboJinkeCount is changed by itself.
            this.cboJinkeCount.Text = this.cboJinZhuCount.Text;
        }

        /// <summary>
        /// Toggling the league filter changes both head-to-head queries, so the whole query is
        /// rerun.
        /// </summary>
        private void ckbSameWang_CheckedChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();//查询基本面
            }
            else
            {
                QueryJiBenMian();//查询基本面
            }
        }

        /// <summary>
        /// A new head-to-head count changes TOP in both the count and the list query, so the whole
        /// query is rerun.
        /// </summary>
        private void cboJinWangCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();//查询基本面
            }
            else
            {
                QueryJiBenMian();//查询基本面
            }
        }

        /// <summary>
        /// Toggling the league filter changes all four home queries, so the whole query is rerun.
        /// </summary>
        private void ckbSameZhu_CheckedChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();//查询基本面
            }
            else
            {
                QueryJiBenMian();//查询基本面
            }
        }

        /// <summary>
        /// Toggling the league filter changes all four away queries, so the whole query is rerun.
        /// </summary>
        private void ckbSameKe_CheckedChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();//查询基本面
            }
            else
            {
                QueryJiBenMian();//查询基本面
            }
        }

        private void label19_Click(object sender, EventArgs e)
        {
            // Opens an odds-list web page for the current event in the default browser, building
            // the page name from the unescaped lbleventID text.
            Process.Start("http://op.win007.com/oddslist/" + this.lbleventID.Text + ".htm");
        }

        private void btnGiveUpClose_Click(object sender, EventArgs e)
        {
            // Hides the give-up text panel and restores the give-up button's caption to 放弃分析.
            this.palGiveUpTxT.Visible = false;
            this.btnFangQi.Text = "放弃分析";
        }

        private void ztsxjl_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cboZYBYTJ_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboTPBYTJ_SelectedIndexChanged(object sender, EventArgs e)
        {
              
        }


    }
}
