using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenXiBiao
{
    public partial class FuPanBiao : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// A null value becomes an empty string. Each single quote is doubled so the value stays
        /// inside the quoted SQL literal it is spliced into.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Only a non-negative integer reaches the TOP clause. For example, "6" gives "6", while
        /// "abc", "" or "-3" give "0".
        /// </summary>
        private static string SqlTop(string value)
        {
            int count;
            // With TOP 0 every query for that section returns no rows, so its count box shows
            // "000" and its last-match box shows "/".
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
            DataSet LiShiZhanJi = new DataSet();
            DataSet JinLiuZhuZhanJi = new DataSet();
            DataSet JinLiuKeZhanJi = new DataSet();
            DataSet jiaoFeng = new DataSet();
            DataSet shangYiChang = new DataSet();
            DataSet shangYiChangKe = new DataSet();
            DataSet jinLiuZhu = new DataSet();
            DataSet jinLiuZhuZhu = new DataSet();
            DataSet jinLiuKe = new DataSet();
            DataSet jinLiuKeKe = new DataSet();
            string sql = "";
            string JinLiuZhu_sql = "";
            string JinLiuZhuZhu_sql = "";
            string JinLiuKe_sql = "";
            string JinLiuKeKe_sql = "";
            string jiaoFeng_sql = "";
            string shangYiChang_sql = "";
            string shangYiChangKe_sql = "";
            string jinLiuZhuZhu_sql = "";
            string jinLiuKeKe_sql = "";
            try
            {
                // All queries use the same ScheduleID, so the ten result sets describe the same
                // fixture.
                string eventID = SqlText(lbleventID.Text);
                string leagueName = SqlText(LeagueName);
                // Each section has its own row limit: wangCount for head-to-head, zhuCount for the
                // home team and keCount for the away team.
                string wangCount = SqlTop(cboJinWangCount.Text);
                string zhuCount = SqlTop(cboJinZhuCount.Text);
                string keCount = SqlTop(cboJinkeCount.Text);

                // When checked, the league filter matches LeagueName as a substring of either the
                // Chinese or the other name column. Zero matches give no rows, and several matches
                // keep the rows of each matching league.
                if (ckbSameWang.Checked)//判断是否只查询同类比赛
                {
                    //查询历史对战的近几场的胜负情况（对应胜负编码）
                    sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangCount + " * from wangji where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    //查询联赛相同时，历史对战近几场的赛事信息
                    jiaoFeng_sql = "select top " + wangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by w.bisaidate desc";
                }
                else
                {
                    //查询历史对战的近几场的胜负情况（对应胜负编码）
                    sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangCount + " * from wangji where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    //查询联赛不同时，历史对战近几场的赛事信息
                    jiaoFeng_sql = "select top " + wangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' order by w.bisaidate desc";
                }

                //查询主队近几场、主队同主场的胜负情况（对应胜负编码）
                if (ckbSameZhu.Checked)//判断是否只查询同类比赛
                {
                    // In the count queries, TOP and ORDER BY sit inside the derived table so that
                    // only the latest N matches are grouped. Grouping first would count the whole
                    // history.
                    JinLiuZhu_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    JinLiuZhuZhu_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    // The detail query uses the same table, filter and limit as the count query
                    // above, so the tooltip lists exactly the matches that were counted.
                    shangYiChang_sql = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    jinLiuZhuZhu_sql = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";

                }
                else
                {
                    // Without the league filter, matches from every competition are counted, still
                    // limited to the latest zhuCount.
                    JinLiuZhu_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    JinLiuZhuZhu_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    shangYiChang_sql = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                    jinLiuZhuZhu_sql = "select top " + zhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                }

                //查询客队近几场、客队进客场的胜负情况（对应胜负编码）
                if (ckbSameKe.Checked)//判断是否只查询同类比赛
                {
                    // The away-team block mirrors the home-team block and is controlled only by
                    // ckbSameKe. The three checkboxes act independently.
                    JinLiuKe_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhanke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    JinLiuKeKe_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhankeke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    shangYiChangKe_sql = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    jinLiuKeKe_sql = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";

                }
                else
                {
                    JinLiuKe_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    JinLiuKeKe_sql = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keCount + " * from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    shangYiChangKe_sql = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc";
                    jinLiuKeKe_sql = "select top " + keCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc";
                }

                // Every query runs before any box is filled. If one of them fails, none of the
                // boxes below are updated.
                LiShiZhanJi = dbm.ExecuteSelect(sql);

                JinLiuZhuZhanJi = dbm.ExecuteSelect(JinLiuZhu_sql);
                JinLiuKeZhanJi = dbm.ExecuteSelect(JinLiuKe_sql);
                jinLiuZhu = dbm.ExecuteSelect(JinLiuZhuZhu_sql);
                jinLiuKe = dbm.ExecuteSelect(JinLiuKeKe_sql);


                jiaoFeng = dbm.ExecuteSelect(jiaoFeng_sql);
                shangYiChang = dbm.ExecuteSelect(shangYiChang_sql);
                shangYiChangKe = dbm.ExecuteSelect(shangYiChangKe_sql);
                jinLiuZhuZhu = dbm.ExecuteSelect(jinLiuZhuZhu_sql);

                jinLiuKeKe = dbm.ExecuteSelect(jinLiuKeKe_sql);

                //查询上轮两队的对战结果
                if (jiaoFeng.Tables[0].Rows.Count > 0)
                {
                    // Row 0 is the most recent meeting because the query orders by bisaidate
                    // descending. The text reads like "TeamA 2-1 TeamB".
                    txtShangLunDuiZhen.Text = jiaoFeng.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + jiaoFeng.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + jiaoFeng.Tables[0].Rows[0]["keduibifen"].ToString() + " " + jiaoFeng.Tables[0].Rows[0]["keduiname"].ToString();
                    // Shows the opening win, draw and loss odds, then ">", then the closing ones,
                    // for example "2.10 3.20 3.40 > 1.95 3.30 3.80".
                    txtRenQiKeTiaoJieXing.Text = jiaoFeng.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + jiaoFeng.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + jiaoFeng.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + jiaoFeng.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + jiaoFeng.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + jiaoFeng.Tables[0].Rows[0]["fupeizhong"].ToString();

                    string hint_wl = "";
                    // Each tooltip line is tab-separated: league, date, [rank]home, score,
                    // [rank]away, odds, and the result text that the query's CASE maps from '1',
                    // '0' and '-1'.
                    for (int i = 0; i < jiaoFeng.Tables[0].Rows.Count; i++)
                    {
                        hint_wl += jiaoFeng.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + jiaoFeng.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + jiaoFeng.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + jiaoFeng.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + jiaoFeng.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + jiaoFeng.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + jiaoFeng.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + jiaoFeng.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + jiaoFeng.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + jiaoFeng.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + jiaoFeng.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + jiaoFeng.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + jiaoFeng.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + jiaoFeng.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t" + jiaoFeng.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    toolTipWL.SetToolTip(this.txtLiShiDuiZhen, hint_wl);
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
                if (shangYiChang.Tables[0].Rows.Count > 0)
                {
                    // This box shows the home team's latest match from jinzhanzhu, not the meeting
                    // between the two teams.
                    txtShangYiChang.Text = shangYiChang.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + shangYiChang.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + shangYiChang.Tables[0].Rows[0]["keduibifen"].ToString() + " " + shangYiChang.Tables[0].Rows[0]["keduiname"].ToString();

                    string hint_sycwl = "";
                    for (int i = 0; i < shangYiChang.Tables[0].Rows.Count; i++)
                    {
                        hint_sycwl += shangYiChang.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + shangYiChang.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + shangYiChang.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + shangYiChang.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + shangYiChang.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + shangYiChang.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + shangYiChang.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + shangYiChang.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + shangYiChang.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    // The same-home-ground list is appended only inside this branch. If the recent
                    // list is empty, the home-ground matches are not shown even when they exist.
                    hint_sycwl += "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                    for (int i = 0; i < jinLiuZhuZhu.Tables[0].Rows.Count; i++)
                    {
                        hint_sycwl += jinLiuZhuZhu.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + jinLiuZhuZhu.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + jinLiuZhuZhu.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + jinLiuZhuZhu.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + jinLiuZhuZhu.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + jinLiuZhuZhu.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + jinLiuZhuZhu.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + jinLiuZhuZhu.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + jinLiuZhuZhu.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    // The tooltip goes on txtJinLiuChang, the box that holds the
                    // "overall/home-ground" counts built further down.
                    toolTipWL.SetToolTip(this.txtJinLiuChang, hint_sycwl);
                }
                else
                {
                    txtShangYiChang.Text = "/";
                    toolTipWL.SetToolTip(this.txtJinLiuChang, "");
                }
                //查询客队近几场、客队同客场比赛对战结果
                if (shangYiChangKe.Tables[0].Rows.Count > 0)
                {
                    // This box shows the away team's latest match from jinzhanke.
                    txtShangYiChangKeDui.Text = shangYiChangKe.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + shangYiChangKe.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + shangYiChangKe.Tables[0].Rows[0]["keduibifen"].ToString() + " " + shangYiChangKe.Tables[0].Rows[0]["keduiname"].ToString();

                    string hint_sycwl = "";
                    for (int i = 0; i < shangYiChangKe.Tables[0].Rows.Count; i++)
                    {
                        hint_sycwl += shangYiChangKe.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + shangYiChangKe.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + shangYiChangKe.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + shangYiChangKe.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + shangYiChangKe.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + shangYiChangKe.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + shangYiChangKe.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + shangYiChangKe.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + shangYiChangKe.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    // As with the home team, the same-away-ground list appears only when the
                    // recent away-team list has rows.
                    hint_sycwl += "\r\n\r\n\r\n同客场\r\n\r\n\r\n";
                    for (int i = 0; i < jinLiuKeKe.Tables[0].Rows.Count; i++)
                    {
                        hint_sycwl += jinLiuKeKe.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + jinLiuKeKe.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + jinLiuKeKe.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + jinLiuKeKe.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + jinLiuKeKe.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + jinLiuKeKe.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + jinLiuKeKe.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + jinLiuKeKe.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + jinLiuKeKe.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }

                    toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, hint_sycwl);
                }
                else
                {
                    txtShangYiChangKeDui.Text = "/";
                    toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, "");
                }

                //查询历史对战近几场的胜平负情况
                string shengCount = "0", pingCount = "0", fuCount = "0", shengCount_jinliu = "0", pingCount_jinliu = "0", fuCount_jinliu = "0";
                // Column 0 is the result code and column 1 is its count. Codes other than "1", "0"
                // and "-1" are ignored. A code with no matches keeps its count at "0".
                for (int i = 0; i < LiShiZhanJi.Tables[0].Rows.Count; i++)
                {
                    if (LiShiZhanJi.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount = LiShiZhanJi.Tables[0].Rows[i][1].ToString();
                    if (LiShiZhanJi.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount = LiShiZhanJi.Tables[0].Rows[i][1].ToString();
                    if (LiShiZhanJi.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount = LiShiZhanJi.Tables[0].Rows[i][1].ToString();
                }
                // The three counts are joined with no separator. For example, 3 wins, 1 draw and 2
                // losses show as "312". A count of 10 or more adds extra digits, so it cannot be
                // told apart from its neighbours.
                txtLiShiDuiZhen.Text = shengCount + pingCount + fuCount;

                // The counters are reset here because they are reused for the next result set.
                // Without the reset, a code missing there would show the previous section's count.
                shengCount = "0";
                pingCount = "0";
                fuCount = "0";
                //查询主队近几场的胜平负情况
                for (int i = 0; i < JinLiuZhuZhanJi.Tables[0].Rows.Count; i++)
                {
                    if (JinLiuZhuZhanJi.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount = JinLiuZhuZhanJi.Tables[0].Rows[i][1].ToString();
                    if (JinLiuZhuZhanJi.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount = JinLiuZhuZhanJi.Tables[0].Rows[i][1].ToString();
                    if (JinLiuZhuZhanJi.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount = JinLiuZhuZhanJi.Tables[0].Rows[i][1].ToString();
                }
                // The "/" separates overall form from home-ground form, which is appended below.
                // For example, "312/201".
                txtJinLiuChang.Text = shengCount + pingCount + fuCount + "/";

                //查询主队同主场比赛的胜平负情况
                shengCount_jinliu = "0";
                pingCount_jinliu = "0";
                fuCount_jinliu = "0";
                for (int i = 0; i < jinLiuZhu.Tables[0].Rows.Count; i++)
                {
                    if (jinLiuZhu.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount_jinliu = jinLiuZhu.Tables[0].Rows[i][1].ToString();
                    if (jinLiuZhu.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount_jinliu = jinLiuZhu.Tables[0].Rows[i][1].ToString();
                    if (jinLiuZhu.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount_jinliu = jinLiuZhu.Tables[0].Rows[i][1].ToString();
                }
                txtJinLiuChang.Text += shengCount_jinliu + pingCount_jinliu + fuCount_jinliu;

                shengCount = "0";
                pingCount = "0";
                fuCount = "0";
                //查询客队近几场的胜平负情况
                for (int i = 0; i < JinLiuKeZhanJi.Tables[0].Rows.Count; i++)
                {
                    if (JinLiuKeZhanJi.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount = JinLiuKeZhanJi.Tables[0].Rows[i][1].ToString();
                    if (JinLiuKeZhanJi.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount = JinLiuKeZhanJi.Tables[0].Rows[i][1].ToString();
                    if (JinLiuKeZhanJi.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount = JinLiuKeZhanJi.Tables[0].Rows[i][1].ToString();
                }
                // This builds "overall/away-ground" in the same layout as the home team's box, for
                // example "222/120".
                txtJinLiuChangKeDui.Text = shengCount + pingCount + fuCount;
                txtJinLiuChangKeDui.Text += "/";

                //查询客队同客场比赛的胜平负情况
                shengCount_jinliu = "0";
                pingCount_jinliu = "0";
                fuCount_jinliu = "0";
                for (int i = 0; i < jinLiuKe.Tables[0].Rows.Count; i++)
                {
                    if (jinLiuKe.Tables[0].Rows[i][0].ToString() == "1")
                        shengCount_jinliu = jinLiuKe.Tables[0].Rows[i][1].ToString();
                    if (jinLiuKe.Tables[0].Rows[i][0].ToString() == "0")
                        pingCount_jinliu = jinLiuKe.Tables[0].Rows[i][1].ToString();
                    if (jinLiuKe.Tables[0].Rows[i][0].ToString() == "-1")
                        fuCount_jinliu = jinLiuKe.Tables[0].Rows[i][1].ToString();
                }
                txtJinLiuChangKeDui.Text += shengCount_jinliu + pingCount_jinliu + fuCount_jinliu;

            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }
        }

    }
}
