using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Runtime.CompilerServices;


namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : OfficeForm
    {
        

        /// <summary>
        /// Only a whole number can reach the TOP clause, which cannot take a quoted parameter here.
        /// Anything that does not parse, including empty or null text, and a negative number
        /// become "0".
        /// </summary>
        private static string SqlTopCount(string text)
        {
            int count;
            return int.TryParse(text, out count) && count >= 0 ? count.ToString() : "0";
        }

        /// <summary>
        /// Fills the head-to-head and recent-form boxes from the local Access tables. Each group
        /// has one query that counts results by shengfu and one that lists the rows newest first
        /// for the tooltip. All ten queries run before any box is written.
        /// </summary>
        private void QueryJiBenMianBenDi()
        {
            //查询基本面

            //获取胜负序列
            string sql1 = "", sql2 = "", sql3 = "", sql4 = "", sql5 = "", sql6 = "", sql7 = "", sql8 = "", sql9 = "", sql10 = "";

            DBManagerAccess db = new DBManagerAccess();
            System.Data.DataSet ds1 = new DataSet();
            System.Data.DataSet ds2 = new DataSet();
            System.Data.DataSet ds3 = new DataSet();
            System.Data.DataSet ds4 = new DataSet();
            System.Data.DataSet ds5 = new DataSet();
            System.Data.DataSet ds6 = new DataSet();
            System.Data.DataSet ds7 = new DataSet();
            System.Data.DataSet ds8 = new DataSet();
            System.Data.DataSet ds9 = new DataSet();
            System.Data.DataSet ds10 = new DataSet();
            try
            {
                string toolTips = "";
                int zhu;
                string toolTips1 = "";
                int zhu1;
                string toolTips2 = "";
                int zhu2;
                int xin;

                string toolTips3 = "";
                int zhu3;//同主场的比赛

                string toolTips4 = "";
                int zhu4;//客队同客场的比赛

                string eventID = EscapeSqlText(lbleventID.Text);
                string leagueID = EscapeSqlText(this.LeagueID);
                string topWang = SqlTopCount(cboJinWangCount.Text);
                string topZhu = SqlTopCount(cboJinZhuCount.Text);
                string topKe = SqlTopCount(cboJinkeCount.Text);


                // When checked, head-to-head matches are limited to the current league; otherwise
                // every league in wangji counts. sql1 and sql6 must share the same TOP count and
                // filter, or the W-D-L figures will not match the tooltip rows.
                if (ckbSameWang.Checked)
                {

                    // TOP sits inside the subquery so the newest N matches are chosen first and
                    // then grouped. Grouping first would count every match on record.
                    sql1 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topWang + " * from wangji where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                    // Each odds column is a separate correlated subquery on peilv keyed by peilvid
                    // and ScheduleID. A match with no peilv row keeps its line with empty odds
                    // rather than being dropped, as an inner join would do.
                    sql6 = "select top " + topWang + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by w.bisaidate desc";

                }
                else
                {
                    sql1 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topWang + " * from wangji where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                    sql6 = "select top " + topWang + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' order by w.bisaidate desc";

                }



                // jinzhanzhu feeds the home team's overall recent form and jinzhanzhuzhu its
                // same-ground form. Both use the same topZhu count, so the two halves of the "a/b"
                // text cover the same number of matches.
                if (ckbSameZhu.Checked)
                {
                    sql2 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    sql3 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    sql7 = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    sql8 = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";

                }
                else
                {
                    sql2 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sql3 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topZhu + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sql7 = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                    sql8 = "select top " + topZhu + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc";


                }

                // Same split for the away team: jinzhanke is overall form and jinzhankeke is
                // same-ground form, both capped by topKe.
                if (ckbSameKe.Checked)
                {
                    sql4 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    sql5 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                    sql9 = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    sql10 = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";

                }
                else
                {
                    sql4 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sql5 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + topKe + " * from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                    sql9 = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc";
                    sql10 = "select top " + topKe + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc";


                }


                ds1 = db.ExecuteSelect(sql1);
                ds2 = db.ExecuteSelect(sql2);
                ds4 = db.ExecuteSelect(sql4);
                ds3 = db.ExecuteSelect(sql3);
                ds5 = db.ExecuteSelect(sql5);
                ds6 = db.ExecuteSelect(sql6);
                ds7 = db.ExecuteSelect(sql7);
                // Each grid variable holds the opposite result from its name: ds8 gets the sql9
                // rows (jinzhanke) and ds9 gets the sql8 rows (jinzhanzhuzhu). The display code
                // below reads ds8 for the away team and ds9 for the home team's same-ground list,
                // so renumbering either side alone moves rows into the wrong box.
                ds8 = db.ExecuteSelect(sql9);
                ds9 = db.ExecuteSelect(sql8);
                ds10 = db.ExecuteSelect(sql10);

                // Row 0 is the latest meeting because sql6 sorts by date descending, so it
                // supplies the last-score and odds boxes.
                if (ds6.Tables[0].Rows.Count > 0)
                {
                    this.txtShangLunDuiZhen.Text = ds6.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + ds6.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + ds6.Tables[0].Rows[0]["keduibifen"].ToString() + " " + ds6.Tables[0].Rows[0]["keduiname"].ToString();
                    // Opening odds (home, draw, away) come before the ">" and closing odds after
                    // it, e.g. "2.10 3.20 3.40 > 1.95 3.30 3.80".
                    this.txtRenQiKeTiaoJieXing.Text = ds6.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + ds6.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + ds6.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + ds6.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + ds6.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + ds6.Tables[0].Rows[0]["fupeizhong"].ToString();

                    for (zhu = 0; zhu < ds6.Tables[0].Rows.Count; zhu++)
                    {
                        // Each tooltip line is tab-separated: league, date, [rank]home, score,
                        // [rank]away, odds, result. It ends with CRLF so the tooltip shows one
                        // match per line.
                        toolTips += ds6.Tables[0].Rows[zhu]["leaguename"].ToString() + "\t" + ds6.Tables[0].Rows[zhu]["bisaidate"].ToString() + "\t[" + ds6.Tables[0].Rows[zhu]["zhuduipaiming"].ToString() + "]" + ds6.Tables[0].Rows[zhu]["zhuduiname"].ToString() + "\t" + ds6.Tables[0].Rows[zhu]["zhuduibifen"].ToString() + "-" + ds6.Tables[0].Rows[zhu]["keduibifen"].ToString() + "\t[" + ds6.Tables[0].Rows[zhu]["keduipaiming"].ToString() + "]" + ds6.Tables[0].Rows[zhu]["keduiname"].ToString() + "\t" + ds6.Tables[0].Rows[zhu]["shengpeichu"].ToString() + " " + ds6.Tables[0].Rows[zhu]["pingpeichu"].ToString() + " " + ds6.Tables[0].Rows[zhu]["fupeichu"].ToString() + " > " + ds6.Tables[0].Rows[zhu]["shengpeizhong"].ToString() + " " + ds6.Tables[0].Rows[zhu]["pingpeizhong"].ToString() + " " + ds6.Tables[0].Rows[zhu]["fupeizhong"].ToString() + "\t" + ds6.Tables[0].Rows[zhu]["shengfu"].ToString() + "\r\n";

                    }
                    this.toolTipWL.SetToolTip(this.txtLiShiDuiZhen, toolTips);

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
                if (ds7.Tables[0].Rows.Count > 0)
                {
                    this.txtShangYiChang.Text = ds7.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + ds7.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + ds7.Tables[0].Rows[0]["keduibifen"].ToString() + " " + ds7.Tables[0].Rows[0]["keduiname"].ToString();


                    for (zhu1 = 0; zhu1 < ds7.Tables[0].Rows.Count; zhu1++)
                    {
                        toolTips1 += ds7.Tables[0].Rows[zhu1]["leaguename"].ToString() + "\t" + ds7.Tables[0].Rows[zhu1]["bisaidate"].ToString() + "\t[" + ds7.Tables[0].Rows[zhu1]["zhuduipaiming"].ToString() + "]" + ds7.Tables[0].Rows[zhu1]["zhuduiname"].ToString() + "\t" + ds7.Tables[0].Rows[zhu1]["zhuduibifen"].ToString() + "-" + ds7.Tables[0].Rows[zhu1]["keduibifen"].ToString() + "\t[" + ds7.Tables[0].Rows[zhu1]["keduipaiming"].ToString() + "]" + ds7.Tables[0].Rows[zhu1]["keduiname"].ToString() + "\t" + ds7.Tables[0].Rows[zhu1]["shengfu"].ToString() + "\r\n";
                    }
                    // The same-ground list is added to the same tooltip after the header 同主场, and
                    // only when the team has at least one overall match in ds7.
                    toolTips1 += "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                    for (zhu3 = 0; zhu3 < ds9.Tables[0].Rows.Count; zhu3++)
                    {
                        toolTips1 += ds9.Tables[0].Rows[zhu3]["leaguename"].ToString() + "\t" + ds9.Tables[0].Rows[zhu3]["bisaidate"].ToString() + "\t[" + ds9.Tables[0].Rows[zhu3]["zhuduipaiming"].ToString() + "]" + ds9.Tables[0].Rows[zhu3]["zhuduiname"].ToString() + "\t" + ds9.Tables[0].Rows[zhu3]["zhuduibifen"].ToString() + "-" + ds9.Tables[0].Rows[zhu3]["keduibifen"].ToString() + "\t[" + ds9.Tables[0].Rows[zhu3]["keduipaiming"].ToString() + "]" + ds9.Tables[0].Rows[zhu3]["keduiname"].ToString() + "\t" + ds9.Tables[0].Rows[zhu3]["shengfu"].ToString() + "\r\n";
                    }

                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, toolTips1);

                }
                else
                {
                    this.txtShangYiChang.Text = "/";
                    this.toolTipWL.SetToolTip(this.txtJinLiuChang, "");
                }
                if (ds8.Tables[0].Rows.Count > 0)
                {
                    this.txtShangYiChangKeDui.Text = ds8.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + ds8.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + ds8.Tables[0].Rows[0]["keduibifen"].ToString() + " " + ds8.Tables[0].Rows[0]["keduiname"].ToString();

                    for (zhu2 = 0; zhu2 < ds8.Tables[0].Rows.Count; zhu2++)
                    {
                        toolTips2 += ds8.Tables[0].Rows[zhu2]["leaguename"].ToString() + "\t" + ds8.Tables[0].Rows[zhu2]["bisaidate"].ToString() + "\t[" + ds8.Tables[0].Rows[zhu2]["zhuduipaiming"].ToString() + "]" + ds8.Tables[0].Rows[zhu2]["zhuduiname"].ToString() + "\t" + ds8.Tables[0].Rows[zhu2]["zhuduibifen"].ToString() + "-" + ds8.Tables[0].Rows[zhu2]["keduibifen"].ToString() + "\t[" + ds8.Tables[0].Rows[zhu2]["keduipaiming"].ToString() + "]" + ds8.Tables[0].Rows[zhu2]["keduiname"].ToString() + "\t" + ds8.Tables[0].Rows[zhu2]["shengfu"].ToString() + "\r\n";

                    }

                    toolTips2 += "\r\n\r\n\r\n同客场\r\n\r\n\r\n";

                    for (zhu4 = 0; zhu4 < ds10.Tables[0].Rows.Count; zhu4++)
                    {
                        toolTips2 += ds10.Tables[0].Rows[zhu4]["leaguename"].ToString() + "\t" + ds10.Tables[0].Rows[zhu4]["bisaidate"].ToString() + "\t[" + ds10.Tables[0].Rows[zhu4]["zhuduipaiming"].ToString() + "]" + ds10.Tables[0].Rows[zhu4]["zhuduiname"].ToString() + "\t" + ds10.Tables[0].Rows[zhu4]["zhuduibifen"].ToString() + "-" + ds10.Tables[0].Rows[zhu4]["keduibifen"].ToString() + "\t[" + ds10.Tables[0].Rows[zhu4]["keduipaiming"].ToString() + "]" + ds10.Tables[0].Rows[zhu4]["keduiname"].ToString() + "\t" + ds10.Tables[0].Rows[zhu4]["shengfu"].ToString() + "\r\n";
                    }

                   

                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, toolTips2);

                }
                else
                {
                    this.txtShangYiChangKeDui.Text = "/";
                    this.toolTipWL.SetToolTip(this.txtJinLiuChangKeDui, "");
                }
                // A result with no rows stays 0 because the counters start at zero, so a team with
                // no draws shows 0 in that place.
                int sheng = 0, ping = 0, fu = 0, sheng1 = 0, ping1 = 0, fu1 = 0;
                
                // Rows come from GROUP BY with the code in column 0 and the count in column 1, in
                // no set order, so each code is matched by value. A code other than 1, 0 or -1 is
                // ignored.
                for (xin = 0; xin < ds1.Tables[0].Rows.Count; xin++)
                {
                    if (ds1.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng = Convert.ToInt32(ds1.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds1.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping = Convert.ToInt32(ds1.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds1.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu = Convert.ToInt32(ds1.Tables[0].Rows[xin][1].ToString());
                    }

                }
                // The three counts are joined with no separator, e.g. 3 wins, 1 draw, 2 losses
                // give "312". A count of 10 or more cannot be told apart, since 10-2-0 and 1-0-20
                // both give "1020".
                this.txtLiShiDuiZhen.Text = sheng + "" + ping + "" + fu;
                // The counters must be reset before each block, or a code missing from the next
                // result set would show the previous block's count.
                sheng = 0; ping = 0; fu = 0;

                for (xin = 0; xin < ds2.Tables[0].Rows.Count; xin++)
                {
                    if (ds2.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng = Convert.ToInt32(ds2.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds2.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping = Convert.ToInt32(ds2.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds2.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu = Convert.ToInt32(ds2.Tables[0].Rows[xin][1].ToString());
                    }

                }
                this.txtJinLiuChang.Text = sheng + "" + ping + "" + fu;
                // The "/" separates overall form from same-ground form, e.g. "312/201". The
                // same-ground counts are added to this text after sheng1, ping1 and fu1 are reset.
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + "/";
                sheng1 = 0; ping1 = 0; fu1 = 0;
                for (xin = 0; xin < ds3.Tables[0].Rows.Count; xin++)
                {
                    if (ds3.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng1 = Convert.ToInt32(ds3.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds3.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping1 = Convert.ToInt32(ds3.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds3.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu1 = Convert.ToInt32(ds3.Tables[0].Rows[xin][1].ToString());
                    }

                }
                this.txtJinLiuChang.Text = this.txtJinLiuChang.Text + sheng1 + "" + ping1 + "" + fu1;
                sheng = 0; ping = 0; fu = 0;

                for (xin = 0; xin < ds4.Tables[0].Rows.Count; xin++)
                {
                    if (ds4.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng = Convert.ToInt32(ds4.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds4.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping = Convert.ToInt32(ds4.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds4.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu = Convert.ToInt32(ds4.Tables[0].Rows[xin][1].ToString());
                    }

                }
                this.txtJinLiuChangKeDui.Text = sheng + "" + ping + "" + fu;
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + "/";
                sheng1 = 0; ping1 = 0; fu1 = 0;
                for (xin = 0; xin < ds5.Tables[0].Rows.Count; xin++)
                {
                    if (ds5.Tables[0].Rows[xin][0].ToString() == "1")
                    {
                        sheng1 = Convert.ToInt32(ds5.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds5.Tables[0].Rows[xin][0].ToString() == "0")
                    {
                        ping1 = Convert.ToInt32(ds5.Tables[0].Rows[xin][1].ToString());
                    }
                    if (ds5.Tables[0].Rows[xin][0].ToString() == "-1")
                    {
                        fu1 = Convert.ToInt32(ds5.Tables[0].Rows[xin][1].ToString());
                    }

                }
                this.txtJinLiuChangKeDui.Text = this.txtJinLiuChangKeDui.Text + sheng1 + "" + ping1 + "" + fu1;

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }

        }

        private void toolTipWL_Popup(object sender, PopupEventArgs e)
        {

        }

        private void dgvShow_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
             
            ColourTeams(this.dgvShow);
        }

        /// <summary>
        /// Highlights any grid row whose first cell matches either selected team name. The first
        /// cell must not be null, since ToString is called on it directly.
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
        /// With no DtUser loaded the local database query runs; otherwise QueryJiBenMian does.
        /// Every filter and count handler below uses this same choice.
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

        /// <summary>
        /// Keeps the away count equal to the home count. Setting cboJinkeCount.Text fires only its
        /// own handlers, so the query is re-run from cboJinZhuCount_SelectedIndexChanged, not from
        /// here.
        /// </summary>
        private void cboJinZhuCount_TextChanged(object sender, EventArgs e)
        {
            this.cboJinkeCount.Text = this.cboJinZhuCount.Text;
        }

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
            // Opens the odds page for the event in the default browser. The ID text is put into
            // the URL as it stands.
            Process.Start("http://op.win007.com/oddslist/" + this.lbleventID.Text + ".htm");
        }

        private void btnGiveUpClose_Click(object sender, EventArgs e)
        {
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
