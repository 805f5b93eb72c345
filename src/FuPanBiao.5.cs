using System;
using System.Data;
using System.Windows.Forms;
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
            // Runs every query for the selected fixture against the local database. It then fills
            // the last-meeting, recent-home and recent-away boxes, their win/draw/loss counts and
            // the per-match tooltips.
            DBManagerAccess dbmanageraccess = new DBManagerAccess();
            DataSet dslishi = new DataSet();
            DataSet dsjinwang = new DataSet();
            DataSet dsjinkezhanxiakedui = new DataSet();
            DataSet dsjinzhuzhan = new DataSet();
            DataSet dsjinzhuzhanshangkedui = new DataSet();
            DataSet dsjinzhuzhanxiazhudui = new DataSet();
            DataSet dsjinzhuzhanxiazhuduishangkengdui = new DataSet();
            DataSet dsjinkezhan = new DataSet();
            DataSet dsjinkezhanshangzhudui = new DataSet();
            DataSet dsjinkezhanxiazhukeduishangzhudui = new DataSet();

            string sqlSentenceBefore = "";
            string sqlSentenceJinzhuzhan = "";
            string sqlSentenceJinzhuzhanxiazhukeduishangzhudui = "";
            string sqlSentenceJinkezhan = "";
            string sqlSentenceJinkezhanshangzhudui = "";
            string sqlSentenceJinwanghouzhuqishi = "";
            string sqlSentenceJinzhuzhanshangkedui = "";
            string sqlSentenceJinzhuzhanxiazhuduishangkengdui = "";
            string sqlSentenceJinkezhanxiazhukeduishangzhudui = "";
            string sqlSentenceJinkezhanxiakeduishangzhudui = "";
            try
            {
                // These values are escaped and parsed once here, then pasted into every query
                // string below. Each query that limits by league embeds leagueName twice, inside
                // LIKE '%...%' patterns.
                string eventId = EscapeSql(this.lbleventID.Text);
                string leagueName = EscapeSql(this.LeagueName);
                string jinWangCount = ToTopCount(cboJinWangCount.Text);
                string jinZhuCount = ToTopCount(cboJinZhuCount.Text);
                string jinKeCount = ToTopCount(cboJinkeCount.Text);

                // With the checkbox ticked, rows are kept only when leagueid is the pid of an
                // arr_league row whose Chinese or foreign name contains leagueName. Otherwise
                // every row for this ScheduleID is used.
                if (ckbSameWang.Checked)
                {
                    // The inner TOP with ORDER BY bisaidate desc picks the latest N matches first.
                    // Only then are they grouped by the shengfu code. The result has one row per
                    // code present: column 0 is the code and column 1 its count.
                    sqlSentenceBefore = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinWangCount + " * from wangji where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    // Each odds column comes from a correlated subquery on the peilv row with the
                    // same peilvid and ScheduleID. The nested iif maps code '1' to 胜, '0' to 平 and
                    // '-1' to 负. Any other code yields null, which shows as an empty string.
                    sqlSentenceJinwanghouzhuqishi = "select top " + jinWangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by w.bisaidate desc";
                }
                else
                {
                    sqlSentenceBefore = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinWangCount + " * from wangji where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinwanghouzhuqishi = "select top " + jinWangCount + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventId + "' order by w.bisaidate desc";
                }
                // The home block uses two tables and counts them separately. jinzhanzhu feeds the
                // first count and the top list. jinzhanzhuzhu feeds the count after the slash and
                // the 同主场 list.
                if (ckbSameZhu.Checked)
                {
                    sqlSentenceJinzhuzhan = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinzhuzhanxiazhukeduishangzhudui = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinzhuzhanshangkedui = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    sqlSentenceJinzhuzhanxiazhuduishangkengdui = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                }
                else
                {
                    sqlSentenceJinzhuzhan = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhu where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinzhuzhanxiazhukeduishangzhudui = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinZhuCount + " * from jinzhanzhuzhu where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinzhuzhanshangkedui = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventId + "' order by bisaidate desc";
                    sqlSentenceJinzhuzhanxiazhuduishangkengdui = "select top " + jinZhuCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventId + "' order by bisaidate desc";
                }
                // The away block mirrors the home block, using jinzhanke and jinzhankeke with the
                // away count limit.
                if (ckbSameKe.Checked)
                {
                    sqlSentenceJinkezhan = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhanke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinkezhanxiazhukeduishangzhudui = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhankeke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinkezhanshangzhudui = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                    sqlSentenceJinkezhanxiakeduishangzhudui = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventId + "' and leagueid in (select  pid from arr_league where name_cn like '%" + leagueName + "%' or name_ww like '%" + leagueName + "%') order by bisaidate desc";
                }
                else
                {
                    sqlSentenceJinkezhan = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhanke where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinkezhanxiazhukeduishangzhudui = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + jinKeCount + " * from jinzhankeke where ScheduleID='" + eventId + "' order by bisaidate desc) as w group by shengfu";
                    sqlSentenceJinkezhanshangzhudui = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventId + "' order by bisaidate desc";
                    sqlSentenceJinkezhanxiakeduishangzhudui = "select top " + jinKeCount + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventId + "' order by bisaidate desc";
                }

                // All ten queries run before any control is touched. If one of them throws, the
                // catch below is reached and no text box or tooltip changes in this call. A throw
                // after this point leaves the controls updated so far as they are.
                dslishi = dbmanageraccess.ExecuteSelect(sqlSentenceBefore);
                dsjinzhuzhan = dbmanageraccess.ExecuteSelect(sqlSentenceJinzhuzhan);
                dsjinkezhan = dbmanageraccess.ExecuteSelect(sqlSentenceJinkezhan);
                dsjinzhuzhanxiazhudui = dbmanageraccess.ExecuteSelect(sqlSentenceJinzhuzhanxiazhukeduishangzhudui);
                dsjinkezhanxiakedui = dbmanageraccess.ExecuteSelect(sqlSentenceJinkezhanxiazhukeduishangzhudui);
                dsjinwang = dbmanageraccess.ExecuteSelect(sqlSentenceJinwanghouzhuqishi);
                dsjinzhuzhanshangkedui = dbmanageraccess.ExecuteSelect(sqlSentenceJinzhuzhanshangkedui);
                dsjinkezhanshangzhudui = dbmanageraccess.ExecuteSelect(sqlSentenceJinkezhanshangzhudui);
                dsjinzhuzhanxiazhuduishangkengdui = dbmanageraccess.ExecuteSelect(sqlSentenceJinzhuzhanxiazhuduishangkengdui);
                dsjinkezhanxiazhukeduishangzhudui = dbmanageraccess.ExecuteSelect(sqlSentenceJinkezhanxiakeduishangzhudui);

                ///上轮对阵
                if (dsjinwang.Tables[0].Rows.Count > 0)
                {
                    // Row 0 is the most recent match because every list query sorts by bisaidate
                    // descending.
                    this.txtShangLunDuiZhen.Text = dsjinwang.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsjinwang.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsjinwang.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsjinwang.Tables[0].Rows[0]["keduiname"].ToString();
                    // Shows the opening odds for win, draw and loss, then ">" and the closing
                    // odds. For example "2.10 3.20 3.40 > 1.95 3.30 3.80".
                    this.txtRenQiKeTiaoJieXing.Text = dsjinwang.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dsjinwang.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dsjinwang.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dsjinwang.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dsjinwang.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dsjinwang.Tables[0].Rows[0]["fupeizhong"].ToString();
                    string tooltips = "";
                    // Builds one tab-separated line per match, with team rankings in brackets. The
                    // line order follows the query's date order, newest first.
                    for (int i = 0; i < dsjinwang.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsjinwang.Tables[0].Rows[i]["leaguename"].ToString() + "\t"
                            + dsjinwang.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                            + "[" + dsjinwang.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                            dsjinwang.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                            + dsjinwang.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                            + dsjinwang.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                            + "[" + dsjinwang.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                            dsjinwang.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                        + dsjinwang.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + dsjinwang.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + dsjinwang.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + dsjinwang.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + dsjinwang.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + dsjinwang.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t"
                        + dsjinwang.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The tooltip is attached to the count box txtLiShiDuiZhen, not to the
                    // last-meeting box filled above.
                    this.toolTipWL.SetToolTip(this.txtLiShiDuiZhen, tooltips);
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
                ///近主场
                if (dsjinzhuzhanshangkedui.Tables[0].Rows.Count > 0)
                {
                    this.txtShangYiChang.Text = dsjinzhuzhanshangkedui.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsjinzhuzhanshangkedui.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsjinzhuzhanshangkedui.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsjinzhuzhanshangkedui.Tables[0].Rows[0]["keduiname"].ToString();
                    string tooltips = "";
                    for (int i = 0; i < dsjinzhuzhanshangkedui.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsjinzhuzhanshangkedui.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsjinzhuzhanshangkedui.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsjinzhuzhanshangkedui.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsjinzhuzhanshangkedui.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsjinzhuzhanshangkedui.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsjinzhuzhanshangkedui.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsjinzhuzhanshangkedui.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsjinzhuzhanshangkedui.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsjinzhuzhanshangkedui.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The 同主场 list is appended only when the first home list has rows. When
                    // jinzhanzhu returns nothing, the jinzhanzhuzhu rows are not shown in any
                    // tooltip.
                    tooltips = tooltips + "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                    for (int i = 0; i < dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsjinzhuzhanxiazhuduishangkengdui.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The combined home tooltip goes on the count box txtJinLiuChang rather than
                    // on txtShangYiChang.
                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, tooltips);
                }
                else
                {
                    this.txtShangYiChang.Text = "/";
                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, "");
                }
                ///近客场
                if (dsjinkezhanshangzhudui.Tables[0].Rows.Count > 0)
                {
                    this.txtShangYiChangKeDui.Text = dsjinkezhanshangzhudui.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsjinkezhanshangzhudui.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsjinkezhanshangzhudui.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsjinkezhanshangzhudui.Tables[0].Rows[0]["keduiname"].ToString();
                    string tooltips = "";
                    for (int i = 0; i < dsjinkezhanshangzhudui.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsjinkezhanshangzhudui.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsjinkezhanshangzhudui.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsjinkezhanshangzhudui.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsjinkezhanshangzhudui.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsjinkezhanshangzhudui.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsjinkezhanshangzhudui.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsjinkezhanshangzhudui.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsjinkezhanshangzhudui.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsjinkezhanshangzhudui.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The 同客场 list is likewise appended only when the first away list has rows.
                    tooltips = tooltips + "\r\n\r\n\r\n同客场\r\n\r\n\r\n";
                    for (int i = 0; i < dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows.Count; i++)
                    {
                        tooltips = tooltips + dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["bisaidate"].ToString() + "\t"
                          + "[" + dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" +
                          dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t"
                          + dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-"
                          + dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["keduibifen"].ToString() + "\t"
                          + "[" + dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" +
                          dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["keduiname"].ToString() + "\t"
                          + dsjinkezhanxiazhukeduishangzhudui.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, tooltips);
                }
                else
                {
                    this.txtShangYiChangKeDui.Text = "/";
                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, "");
                }
                // Each count starts as "0", so a result code missing from a grouped result still
                // shows as zero.
                string shengLiShishi = "0";
                string pingLiShishi = "0";
                string fuLiShishi = "0";

                string shengJinzhuShishi = "0";
                string pingJinzhuShishi = "0";
                string fuJinzhuShishi = "0";

                string shengXiazhukejinzhuShishi = "0";
                string pingXiazhukejinzhuShishi = "0";
                string fuXiazhukejinzhuShishi = "0";

                string shengJinkeShishi = "0";
                string pingJinkeShishi = "0";
                string fuJinkeShishi = "0";

                // The grouped rows can come back in any order, so each one is matched on its code
                // rather than its position.
                for (int i = 0; i < dslishi.Tables[0].Rows.Count; i++)
                {
                    if (dslishi.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengLiShishi = dslishi.Tables[0].Rows[i][1].ToString();
                    }
                    if (dslishi.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingLiShishi = dslishi.Tables[0].Rows[i][1].ToString();
                    }
                    if (dslishi.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuLiShishi = dslishi.Tables[0].Rows[i][1].ToString();
                    }
                }
                // The three counts are joined with no separator in win, draw, loss order. For
                // example 3 wins, 1 draw and 2 losses show as "312".
                this.txtLiShiDuiZhen.Text = shengLiShishi + pingLiShishi + fuLiShishi;

                for (int i = 0; i < dsjinzhuzhan.Tables[0].Rows.Count; i++)
                {
                    if (dsjinzhuzhan.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengJinzhuShishi = dsjinzhuzhan.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinzhuzhan.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingJinzhuShishi = dsjinzhuzhan.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinzhuzhan.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuJinzhuShishi = dsjinzhuzhan.Tables[0].Rows[i][1].ToString();
                    }
                }
                this.txtJinLiuChang.Text = shengJinzhuShishi + pingJinzhuShishi + fuJinzhuShishi;
                // The slash separates the jinzhanzhu counts from the jinzhanzhuzhu counts. For
                // example "312/201".
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + "/";
                // These three variables were declared with "0" and are not yet used, so this reset
                // only matters when the away block reuses them below.
                shengXiazhukejinzhuShishi = "0";
                pingXiazhukejinzhuShishi = "0";
                fuXiazhukejinzhuShishi = "0";
                for (int i = 0; i < dsjinzhuzhanxiazhudui.Tables[0].Rows.Count; i++)
                {
                    if (dsjinzhuzhanxiazhudui.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengXiazhukejinzhuShishi = dsjinzhuzhanxiazhudui.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinzhuzhanxiazhudui.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingXiazhukejinzhuShishi = dsjinzhuzhanxiazhudui.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinzhuzhanxiazhudui.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuXiazhukejinzhuShishi = dsjinzhuzhanxiazhudui.Tables[0].Rows[i][1].ToString();
                    }
                }
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + shengXiazhukejinzhuShishi + pingXiazhukejinzhuShishi + fuXiazhukejinzhuShishi;

                for (int i = 0; i < dsjinkezhan.Tables[0].Rows.Count; i++)
                {
                    if (dsjinkezhan.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengJinkeShishi = dsjinkezhan.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinkezhan.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingJinkeShishi = dsjinkezhan.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinkezhan.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuJinkeShishi = dsjinkezhan.Tables[0].Rows[i][1].ToString();
                    }
                }
                this.txtJinLiuChangKeDui.Text = shengJinkeShishi + pingJinkeShishi + fuJinkeShishi;
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + "/";
                // The same three variables are reused for the away second count. Without this
                // reset, a code missing from jinzhankeke would show the home value left over from
                // above.
                shengXiazhukejinzhuShishi = "0";
                pingXiazhukejinzhuShishi = "0";
                fuXiazhukejinzhuShishi = "0";
                for (int i = 0; i < dsjinkezhanxiakedui.Tables[0].Rows.Count; i++)
                {
                    if (dsjinkezhanxiakedui.Tables[0].Rows[i][0].ToString() == "1")
                    {
                        shengXiazhukejinzhuShishi = dsjinkezhanxiakedui.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinkezhanxiakedui.Tables[0].Rows[i][0].ToString() == "0")
                    {
                        pingXiazhukejinzhuShishi = dsjinkezhanxiakedui.Tables[0].Rows[i][1].ToString();
                    }
                    if (dsjinkezhanxiakedui.Tables[0].Rows[i][0].ToString() == "-1")
                    {
                        fuXiazhukejinzhuShishi = dsjinkezhanxiakedui.Tables[0].Rows[i][1].ToString();
                    }
                }
                // Gives the same layout as the home box: latest-N away counts, a slash, then the
                // jinzhankeke counts.
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + shengXiazhukejinzhuShishi + pingXiazhukejinzhuShishi + fuXiazhukejinzhuShishi;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is pasted
        /// into. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a combo box's text into the number placed after TOP in the queries.
        /// </summary>
        private static string ToTopCount(string text)
        {
            int count;
            // int.TryParse accepts surrounding spaces and a sign, so " 05" becomes "5". Any text
            // that does not parse gives an empty string.
            return int.TryParse(text, out count) ? count.ToString() : "";
        }
    }
}
