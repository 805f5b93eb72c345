/*
 * Loads the head-to-head and recent home and away records for the current event from the local
 * database and writes summaries onto the review form. For each of three sections it builds a count
 * query, which groups the newest N results by the shengfu code, and a list query, which returns
 * those same rows. N comes from a combo box, and an optional league filter is switched on by a
 * checkbox. All ten queries run first. The list results then fill the last-match boxes and
 * tooltips, and the grouped counts become win/draw/loss digit strings in the summary boxes.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public partial class FuPanBiao : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 读取基本面本地数据库
        /// </summary>
        private void QueryJiBenMianBenDi()
        {
            // A single DBManagerAccess instance serves all ten queries below.
            DBManagerAccess dbAccess = new DBManagerAccess();
            DataSet dsWangJi = new DataSet();
            DataSet dsWangJiList = new DataSet();
            DataSet dsJinZhanKeKe = new DataSet();
            DataSet dsJinZhanZhu = new DataSet();
            DataSet dsJinZhanZhuList = new DataSet();
            DataSet dsJinZhanZhuZhu = new DataSet();
            DataSet dsJinZhanZhuZhuList = new DataSet();
            DataSet dsJinZhanKe = new DataSet();
            DataSet dsJinZhanKeList = new DataSet();
            DataSet dsJinZhanKeKeList = new DataSet();

            // Each of the ten SQL strings is assigned in both branches of its checkbox test below,
            // so every one of them holds a query before ExecuteSelect runs.
            string sqlWangJi = "";
            string sqlJinZhanZhu = "";
            string sqlJinZhanZhuZhu = "";
            string sqlJinZhanKe = "";
            string sqlJinZhanKeList = "";
            string sqlWangJiList = "";
            string sqlJinZhanZhuList = "";
            string sqlJinZhanZhuZhuList = "";
            string sqlJinZhanKeKe = "";
            string sqlJinZhanKeKeList = "";
            try
            {
                // eventId and leagueName pass through SqlText before being spliced into every
                // query; the TOP counts go through ToTopCount instead.
                string eventId = SqlText(this.lbleventID.Text);
                string leagueName = SqlText(this.LeagueName);
                // The three combo boxes set N independently: cboJinWangCount for wangji,
                // cboJinZhuCount for both jinzhanzhu tables, and cboJinkeCount for both jinzhanke
                // tables.
                string jinWangCount = ToTopCount(cboJinWangCount.Text);
                string jinZhuCount = ToTopCount(cboJinZhuCount.Text);
                string jinKeCount = ToTopCount(cboJinkeCount.Text);

                // With the checkbox ticked, rows are kept only when leagueid is the pid of an
                // arr_league row whose Chinese or foreign name contains leagueName. Otherwise
                // every row for this ScheduleID is used.
                if (ckbSameWang.Checked)
                {
                    // The inner select filters first and takes the newest N rows by bisaidate;
                    // only then does the outer select group by shengfu, so the counts cover just
                    // those N matches. For example, N=6 with codes 1,1,0,-1,1,0 yields the rows
                    // (1,3), (0,2) and (-1,1).
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinWangCount + " * from wangji where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    // The list query uses the same filter, order and TOP as the count query, so
                    // its rows are the matches counted above. Each of the six peilv columns comes
                    // from its own correlated subquery on peilvid and ScheduleID, and shengfu is
                    // turned from its code into 胜, 平 or 负 for display.
                    sqlWangJiList = "select top " + jinWangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by w.bisaidate desc";
                }
                else
                {
                    // The same pair of queries without the arr_league test, so every row for this
                    // ScheduleID competes for the N slots.
                    sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinWangCount + " * from wangji where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlWangJiList = "select top " + jinWangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventId + "' order by w.bisaidate desc";
                }
                // jinzhanzhu and jinzhanzhuzhu share one checkbox and one N, so both halves of the
                // home summary use the same window size; unlike the wangji list, their list
                // queries select no peilv columns.
                if (ckbSameZhu.Checked)
                {
                    sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuList = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                }
                else
                {
                    // The unfiltered home queries differ from the filtered ones only by the
                    // missing leagueid condition.
                    sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhu where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanZhuList = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventId + "' order by bisaidate desc";
                    sqlJinZhanZhuZhuList = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventId + "' order by bisaidate desc";
                }
                // Mirrors the home block for jinzhanke and jinzhankeke, driven by ckbSameKe and
                // cboJinkeCount.
                if (ckbSameKe.Checked)
                {
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhanke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhankeke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeList = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                }
                else
                {
                    sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhanke where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhankeke where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlJinZhanKeList = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventId + "' order by bisaidate desc";
                    sqlJinZhanKeKeList = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventId + "' order by bisaidate desc";
                }

                // All ten queries run before any control is touched, so an exception raised by one
                // of these calls leaves the form's fields as they were.
                dsWangJi = dbAccess.ExecuteSelect(sqlWangJi);
                dsJinZhanZhu = dbAccess.ExecuteSelect(sqlJinZhanZhu);
                dsJinZhanKe = dbAccess.ExecuteSelect(sqlJinZhanKe);
                dsJinZhanZhuZhu = dbAccess.ExecuteSelect(sqlJinZhanZhuZhu);
                dsJinZhanKeKe = dbAccess.ExecuteSelect(sqlJinZhanKeKe);
                dsWangJiList = dbAccess.ExecuteSelect(sqlWangJiList);
                dsJinZhanZhuList = dbAccess.ExecuteSelect(sqlJinZhanZhuList);
                dsJinZhanKeList = dbAccess.ExecuteSelect(sqlJinZhanKeList);
                dsJinZhanZhuZhuList = dbAccess.ExecuteSelect(sqlJinZhanZhuZhuList);
                dsJinZhanKeKeList = dbAccess.ExecuteSelect(sqlJinZhanKeKeList);

                ///上轮对阵
                if (dsWangJiList.Tables[0].Rows.Count > 0)
                {
                    // Rows are ordered by bisaidate descending, so row 0 is the newest meeting; it
                    // is shown as home name, score and away name, e.g. "A 2-1 B".
                    this.txtShangLunDuiZhen.Text = dsWangJiList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["keduiname"].ToString();
                    // The same newest row's six peilv values are shown as the three chu values,
                    // then " > ", then the three zhong values.
                    this.txtRenQiKeTiaoJieXing.Text = dsWangJiList.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeizhong"].ToString();
                    string tooltips = "";
                    // Builds one tab-separated line per row: league, date, [rank]home, score,
                    // [rank]away, the six peilv values and the 胜/平/负 text.
                    for (int i = 0; i < dsWangJiList.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsWangJiList.Tables[0].Rows[i]["leaguename"].ToString() + "\t"
                            + dsWangJiList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                            + "[" + dsWangJiList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                            dsWangJiList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                            + dsWangJiList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                            + dsWangJiList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                            + "[" + dsWangJiList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                            dsWangJiList.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                        + dsWangJiList.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t"
                        + dsWangJiList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The list is attached to txtLiShiDuiZhen, the box that receives the count
                    // digits further down, and it replaces whatever tooltip was set there before.
                    this.toolTipWL.SetToolTip(this.txtLiShiDuiZhen, tooltips);
                }
                else
                {
                    // "/" marks that no meeting was found.
                    this.txtShangLunDuiZhen.Text = "/";
                    // The odds and list of an earlier query's meetings do not belong to this result;
                    // a box with no earlier list keeps the saved record's value.
                    if (this.toolTipWL.GetToolTip(this.txtLiShiDuiZhen) != "")
                    {
                        this.txtRenQiKeTiaoJieXing.Text = "";
                        this.toolTipWL.SetToolTip(this.txtLiShiDuiZhen, "");
                    }
                }
                ///近主场
                if (dsJinZhanZhuList.Tables[0].Rows.Count > 0)
                {
                    // The home box shows the newest jinzhanzhu row in the same "home score away"
                    // form as the meeting box.
                    this.txtShangYiChang.Text = dsJinZhanZhuList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["keduiname"].ToString();
                    string tooltips = "";
                    for (int i = 0; i < dsJinZhanZhuList.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsJinZhanZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsJinZhanZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsJinZhanZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsJinZhanZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsJinZhanZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsJinZhanZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The 同主场 heading and the jinzhanzhuzhu rows are appended whenever the
                    // jinzhanzhu list has rows, even if jinzhanzhuzhu returned none; when
                    // jinzhanzhu is empty, the jinzhanzhuzhu rows are not shown whatever they
                    // hold.
                    tooltips = tooltips + "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                    for (int i = 0; i < dsJinZhanZhuZhuList.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsJinZhanZhuZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsJinZhanZhuZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The combined list becomes the tooltip of txtJinLiuChang, whose text is later
                    // set to the "counts/same-venue counts" summary.
                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, tooltips);
                }
                else
                {
                    this.txtShangYiChang.Text = "/";
                    // Unlike the meeting tooltip, this one is cleared without first checking
                    // whether it held text.
                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, "");
                }
                ///近客场
                if (dsJinZhanKeList.Tables[0].Rows.Count > 0)
                {
                    // The away box shows the newest jinzhanke row, built the same way as the home
                    // box.
                    this.txtShangYiChangKeDui.Text = dsJinZhanKeList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["keduiname"].ToString();
                    string tooltips = "";
                    for (int i = 0; i < dsJinZhanKeList.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsJinZhanKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsJinZhanKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsJinZhanKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsJinZhanKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsJinZhanKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsJinZhanKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsJinZhanKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The 同客场 heading and the jinzhankeke rows follow the same rule as the home
                    // side: they appear only when the jinzhanke list is non-empty.
                    tooltips = tooltips + "\r\n\r\n\r\n同客场\r\n\r\n\r\n";
                    for (int i = 0; i < dsJinZhanKeKeList.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsJinZhanKeKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsJinZhanKeKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsJinZhanKeKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsJinZhanKeKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, tooltips);
                }
                else
                {
                    // "/" again marks an empty result, and the away tooltip is cleared
                    // unconditionally.
                    this.txtShangYiChangKeDui.Text = "/";
                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, "");
                }
                // Every count starts at "0", so a code missing from the grouped result still
                // contributes a digit.
                string shengWangJi = "0";
                string pingWangJi = "0";
                string fuWangJi = "0";

                string shengJinZhanZhu = "0";
                string pingJinZhanZhu = "0";
                string fuJinZhanZhu = "0";

                string shengTongChang = "0";
                string pingTongChang = "0";
                string fuTongChang = "0";

                string shengJinZhanKe = "0";
                string pingJinZhanKe = "0";
                string fuJinZhanKe = "0";

                // Column 0 of each grouped row is the shengfu code and column 1 its count, both
                // compared and copied by their string form; the three tests are independent, and a
                // row can match at most one of them.
                for (int i = 0; i < dsWangJi.Tables[0].Rows.Count; i++)
                {
                    if (dsWangJi.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengWangJi = dsWangJi.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsWangJi.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingWangJi = dsWangJi.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsWangJi.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuWangJi = dsWangJi.Tables[0].Rows[i][1].ToString();
                    }
                }
                // The counts are concatenated in win, draw, loss order with no separator: 3 wins,
                // 1 draw and 2 losses give "312", and no rows at all give "000".
                this.txtLiShiDuiZhen.Text = shengWangJi + pingWangJi + fuWangJi;

                for (int i = 0; i < dsJinZhanZhu.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengJinZhanZhu = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingJinZhanZhu = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuJinZhanZhu = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                    }
                }
                // The home summary has the form "jinzhanzhu counts/jinzhanzhuzhu counts", e.g.
                // "312/201"; the slash is appended before the second triple.
                this.txtJinLiuChang.Text = shengJinZhanZhu + pingJinZhanZhu + fuJinZhanZhu;
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + "/";
                // The shared TongChang counters are set back to "0" before each same-venue loop,
                // so they count from zero.
                shengTongChang = "0";
                pingTongChang = "0";
                fuTongChang = "0";
                // The jinzhanzhuzhu triple is gathered the same way as the jinzhanzhu one and is
                // appended after the slash.
                for (int i = 0; i < dsJinZhanZhuZhu.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengTongChang = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingTongChang = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuTongChang = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                    }
                }
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + shengTongChang + pingTongChang + fuTongChang;

                // The away counts use their own JinZhanKe variables, which have not been touched
                // since initialisation.
                for (int i = 0; i < dsJinZhanKe.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengJinZhanKe = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingJinZhanKe = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuJinZhanKe = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                    }
                }
                this.txtJinLiuChangKeDui.Text = shengJinZhanKe + pingJinZhanKe + fuJinZhanKe;
                // As on the home side, the slash separates the jinzhanke triple from the
                // jinzhankeke triple.
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + "/";
                // This reset is required because the home loop above left the TongChang counters
                // holding the jinzhanzhuzhu counts; without it, a code absent from jinzhankeke
                // would repeat the home-side number.
                shengTongChang = "0";
                pingTongChang = "0";
                fuTongChang = "0";
                for (int i = 0; i < dsJinZhanKeKe.Tables[0].Rows.Count; i++)
                {
                    if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengTongChang = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingTongChang = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuTongChang = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                    }
                }
                // Completes the away summary, e.g. "120/011".
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + shengTongChang + pingTongChang + fuTongChang;
            }
            catch (Exception ex)
            {
                // Any exception in the try block lands here, whether from a query or from a
                // missing table or column. Controls already updated before the failure keep their
                // new values, and the message is shown without rethrowing.
                MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// Parses the text as an int and returns it re-rendered, or "" when parsing fails; e.g. "
        /// 08" gives "8", "+5" gives "5", and "abc" or an empty box gives "". The result is spliced
        /// directly after "top" in the queries above.
        /// </summary>
        private static string ToTopCount(string text)
        {
            int count;
            return int.TryParse(text, out count) ? count.ToString() : "";
        }
    }
}
