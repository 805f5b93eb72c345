using System;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Data;
using System.Timers;
using System.Net.NetworkInformation;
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
            int count;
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
            DBManager dbm = new DBManager();

            DataSet dataSet       = new DataSet();
            DataSet dataSetjinzhuzhu  = new DataSet();
            DataSet dataSetyichang    = new DataSet();
            DataSet dataSetyichangke  = new DataSet();
            DataSet dataSetwangji     = new DataSet();
            DataSet dataSetlishi  = new DataSet();
            DataSet dataSetliu   = new DataSet();
            DataSet dataSetliuke = new DataSet();
            DataSet dataSettongzhu = new DataSet();
            DataSet dataSettongke  = new DataSet();


            string sqlproAll      = "";
            string sqlpro         = "";
            string sqlpro1        = "";
            string sqlpro2        = "";
            string sqlpro3        = "";
            string sqlpro4        = "";
            string sqlpro5        = "";
            string sqlpro6        = "";
            string sqlpro7        = "";
            string sqlpro8        = "";

            try
            {
                string safeEventID  = EscapeSqlText(lbleventID.Text);
                string safeLeagueID = EscapeSqlText(LeagueID);
                string wangTop      = SqlTop(cboJinWangCount.Text);
                string zhuTop       = SqlTop(cboJinZhuCount.Text);
                string keTop        = SqlTop(cboJinkeCount.Text);

                // ----------------------------------------------------------------------
                // 1. build up the SQL statements --------------------------------
                // ----------------------------------------------------------------------
                if (ckbSameWang.Checked)
                {
                    // The top-N rows by date are taken in the inner query before grouping. As a
                    // result, the counts cover only the latest N meetings and not all of them. The
                    // shengfu codes are '1' for a win, '0' for a draw and '-1' for a loss.
                    sqlproAll = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangTop + " * from wangji where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";

                    // Each odds column comes from its own correlated subquery on peilv, matched by
                    // peilvid and ScheduleID. A meeting with no matching peilv row gives nulls,
                    // which show as empty text. The column name shengfu is reused here for the
                    // win/draw/loss label.
                    sqlpro5 = "select top " + wangTop + @" w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by w.bisaidate desc";
                }
                else
                {
                    sqlproAll = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + wangTop + " * from wangji where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlpro5 = "select top " + wangTop + @" w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + safeEventID + "' order by w.bisaidate desc";
                }

                // Ticking the box adds the leagueid predicate to all four home-side statements, so
                // the counts and the detail lists always use the same filter.
                if (ckbSameZhu.Checked)
                {
                    sqlpro  = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";
                    sqlpro1 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";

                    // The same N as the count query, with the same order and filter, so that the
                    // tool-tip list shows exactly the games behind the jinzhanzhu counts.
                    sqlpro6 = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                    sqlpro7 = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                }
                else
                {
                    sqlpro  = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlpro1 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + zhuTop + " * from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";

                    sqlpro6 = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                    sqlpro7 = "select top " + zhuTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                }

                // Ticking the box adds the leagueid predicate to all four away-side statements,
                // keeping the counts and the detail lists consistent.
                if (ckbSameKe.Checked)
                {
                    sqlpro2 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhanke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";
                    sqlpro3 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhankeke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc) as w group by shengfu";
                    sqlpro4 = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                    sqlpro8 = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + safeEventID + "' and leagueid='" + safeLeagueID + "' order by bisaidate desc";
                }
                else
                {
                    sqlpro2 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhanke where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlpro3 = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + keTop + " * from jinzhankeke where ScheduleID='" + safeEventID + "' order by bisaidate desc) as w group by shengfu";
                    sqlpro4 = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                    sqlpro8 = "select top " + keTop + @" bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + safeEventID + "' order by bisaidate desc";
                }

                // ----------------------------------------------------------------------
                // 2. fire the queries -------------------------------------
                // ----------------------------------------------------------------------
                dataSet       = dbm.ExecuteSelect(sqlproAll);
                // The names of the data sets do not match their contents. dataSetjinzhuzhu holds
                // the jinzhanzhu counts, dataSetyichangke holds the jinzhanzhuzhu counts,
                // dataSetyichang holds the jinzhanke counts and dataSetwangji holds the
                // jinzhankeke counts. The fill steps below depend on this mapping.
                dataSetjinzhuzhu  = dbm.ExecuteSelect(sqlpro);
                dataSetyichang    = dbm.ExecuteSelect(sqlpro2);
                dataSetyichangke  = dbm.ExecuteSelect(sqlpro1);
                dataSetwangji     = dbm.ExecuteSelect(sqlpro3);

                dataSetlishi = dbm.ExecuteSelect(sqlpro5);
                // dataSetliu holds the jinzhanzhu detail rows and dataSetliuke holds the jinzhanke
                // detail rows. dataSettongzhu and dataSettongke hold the jinzhanzhuzhu and
                // jinzhankeke detail rows.
                dataSetliu   = dbm.ExecuteSelect(sqlpro6);
                dataSetliuke = dbm.ExecuteSelect(sqlpro4);

                dataSettongzhu = dbm.ExecuteSelect(sqlpro7);
                dataSettongke  = dbm.ExecuteSelect(sqlpro8);

                // ----------------------------------------------------------------------
                // 3. latest games → text boxes + tool-tips
                // ----------------------------------------------------------------------
                if (dataSetlishi.Tables[0].Rows.Count > 0)
                {
                    // Row 0 is the latest meeting because of the "order by bisaidate desc" clause.
                    txtShangLunDuiZhen.Text = dataSetlishi.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dataSetlishi.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dataSetlishi.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dataSetlishi.Tables[0].Rows[0]["keduiname"].ToString();
                    // Shows the opening odds, then ">", then the closing odds, each as win, draw,
                    // loss.
                    txtRenQiKeTiaoJieXing.Text = dataSetlishi.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dataSetlishi.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dataSetlishi.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dataSetlishi.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dataSetlishi.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dataSetlishi.Tables[0].Rows[0]["fupeizhong"].ToString();
                    string shangWeiHaiShi = "";
                    for (int i = 0; i < dataSetlishi.Tables[0].Rows.Count; i++)
                    {
                        // Builds one tab-separated line per meeting, with each team's rank in
                        // brackets before its name.
                        shangWeiHaiShi = shangWeiHaiShi + dataSetlishi.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dataSetlishi.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dataSetlishi.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dataSetlishi.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dataSetlishi.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dataSetlishi.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dataSetlishi.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dataSetlishi.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dataSetlishi.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + dataSetlishi.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + dataSetlishi.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + dataSetlishi.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + dataSetlishi.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + dataSetlishi.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t" + dataSetlishi.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The tool-tip is set on the count box, not on the box that shows the latest
                    // score.
                    toolTipWL.SetToolTip(txtLiShiDuiZhen, shangWeiHaiShi);
                }
                else
                {
                    txtShangLunDuiZhen.Text = "/";
                    // The odds and list of an earlier query's meetings do not belong to this result;
                    // a box with no earlier list keeps the saved record's value.
                    if (toolTipWL.GetToolTip(txtLiShiDuiZhen) != "")
                    {
                        txtRenQiKeTiaoJieXing.Text = "";
                        toolTipWL.SetToolTip(txtLiShiDuiZhen, "");
                    }
                }

                if (dataSetliu.Tables[0].Rows.Count > 0)
                {
                    txtShangYiChang.Text = dataSetliu.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dataSetliu.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dataSetliu.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dataSetliu.Tables[0].Rows[0]["keduiname"].ToString();
                    string shangWeiYiChang = "";
                    for (int i = 0; i < dataSetliu.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChang = shangWeiYiChang + dataSetliu.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dataSetliu.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dataSetliu.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dataSetliu.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dataSetliu.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dataSetliu.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dataSetliu.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dataSetliu.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dataSetliu.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The "同主场" section lists the jinzhanzhuzhu rows after three blank lines. It
                    // appears only when jinzhanzhu returned at least one row, even if
                    // jinzhanzhuzhu itself is empty.
                    shangWeiYiChang = shangWeiYiChang + "\r\n\r\n\r\n" + "同主场" + "\r\n\r\n\r\n";
                    for (int i = 0; i < dataSettongzhu.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChang = shangWeiYiChang + dataSettongzhu.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dataSettongzhu.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dataSettongzhu.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dataSettongzhu.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dataSettongzhu.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dataSettongzhu.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dataSettongzhu.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dataSettongzhu.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dataSettongzhu.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    toolTipWL.SetToolTip(txtJinLiuChang, shangWeiYiChang);
                }
                else
                {
                    txtShangYiChang.Text = "/";
                    toolTipWL.SetToolTip(txtJinLiuChang, "");
                }

                if (dataSetliuke.Tables[0].Rows.Count > 0)
                {
                    txtShangYiChangKeDui.Text = dataSetliuke.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dataSetliuke.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dataSetliuke.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dataSetliuke.Tables[0].Rows[0]["keduiname"].ToString();
                    string shangWeiYiChangKe = "";
                    for (int i = 0; i < dataSetliuke.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChangKe = shangWeiYiChangKe + dataSetliuke.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dataSetliuke.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dataSetliuke.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dataSetliuke.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dataSetliuke.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dataSetliuke.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dataSetliuke.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dataSetliuke.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dataSetliuke.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    // The "同客场" section lists the jinzhankeke rows. It appears only when jinzhanke
                    // returned at least one row.
                    shangWeiYiChangKe = shangWeiYiChangKe + "\r\n\r\n\r\n" + "同客场" + "\r\n\r\n\r\n";
                    for (int i = 0; i < dataSettongke.Tables[0].Rows.Count; i++)
                    {
                        shangWeiYiChangKe = shangWeiYiChangKe + dataSettongke.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dataSettongke.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dataSettongke.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dataSettongke.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dataSettongke.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dataSettongke.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dataSettongke.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dataSettongke.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dataSettongke.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                    }
                    toolTipWL.SetToolTip(txtJinLiuChangKeDui, shangWeiYiChangKe);
                }
                else
                {
                    txtShangYiChangKeDui.Text = "/";
                    toolTipWL.SetToolTip(txtJinLiuChangKeDui, "");
                }

                // ----------------------------------------------------------------------
                // 4. win / draw / loss counts into the text boxes ---------------
                // ----------------------------------------------------------------------
                string shengCiShu, pingCiShu, fuCiShu, shengCiShu1, pingCiShu1, fuCiShu1, shengCiShu2, pingCiShu2, fuCiShu2;
                // Each count stays "0" when its code has no row, so every box always shows three
                // digits in win, draw, loss order. For example, 3 wins, no draws and 2 losses show
                // as "302". A count of 10 or more makes the string ambiguous, such as "1012".
                shengCiShu = pingCiShu = fuCiShu = shengCiShu1 = pingCiShu1 = fuCiShu1 = shengCiShu2 = pingCiShu2 = fuCiShu2 = "0";

                for (int index = 0; index < dataSet.Tables[0].Rows.Count; index++)
                {
                    if (dataSet.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu = dataSet.Tables[0].Rows[index][1].ToString();
                    if (dataSet.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu = dataSet.Tables[0].Rows[index][1].ToString();
                    if (dataSet.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu = dataSet.Tables[0].Rows[index][1].ToString();
                }
                // Past meetings are shown as win, draw and loss counts concatenated with no
                // separator. The detail list for these meetings goes on this box's tool-tip, set
                // earlier from the wangji rows.
                txtLiShiDuiZhen.Text = shengCiShu + pingCiShu + fuCiShu;

                // The counts are reset between groups, so a code missing from the next result set
                // shows "0" rather than the previous group's count.
                shengCiShu = pingCiShu = fuCiShu = "0";
                for (int index = 0; index < dataSetjinzhuzhu.Tables[0].Rows.Count; index++)
                {
                    if (dataSetjinzhuzhu.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu = dataSetjinzhuzhu.Tables[0].Rows[index][1].ToString();
                    if (dataSetjinzhuzhu.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu = dataSetjinzhuzhu.Tables[0].Rows[index][1].ToString();
                    if (dataSetjinzhuzhu.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu = dataSetjinzhuzhu.Tables[0].Rows[index][1].ToString();
                }
                // The part before "/" counts the jinzhanzhu rows and the part after it counts the
                // jinzhanzhuzhu rows. The slash is written here so that the second group can be
                // appended below.
                txtJinLiuChang.Text = shengCiShu + pingCiShu + fuCiShu + "/";

                // The shengCiShu2 group is set to "0" only once, at its declaration. That is
                // enough because it is used just this once in this method.
                for (int index = 0; index < dataSetyichangke.Tables[0].Rows.Count; index++)
                {
                    if (dataSetyichangke.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu2 = dataSetyichangke.Tables[0].Rows[index][1].ToString();
                    if (dataSetyichangke.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu2 = dataSetyichangke.Tables[0].Rows[index][1].ToString();
                    if (dataSetyichangke.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu2 = dataSetyichangke.Tables[0].Rows[index][1].ToString();
                }
                txtJinLiuChang.Text += shengCiShu2 + pingCiShu2 + fuCiShu2;

                // This group works the same way for the away side: jinzhanke counts go before the
                // "/" and jinzhankeke counts go after it.
                shengCiShu = pingCiShu = fuCiShu = "0";
                for (int index = 0; index < dataSetyichang.Tables[0].Rows.Count; index++)
                {
                    if (dataSetyichang.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu = dataSetyichang.Tables[0].Rows[index][1].ToString();
                    if (dataSetyichang.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu = dataSetyichang.Tables[0].Rows[index][1].ToString();
                    if (dataSetyichang.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu = dataSetyichang.Tables[0].Rows[index][1].ToString();
                }
                txtJinLiuChangKeDui.Text = shengCiShu + pingCiShu + fuCiShu + "/";

                shengCiShu1 = pingCiShu1 = fuCiShu1 = "0";
                for (int index = 0; index < dataSetwangji.Tables[0].Rows.Count; index++)
                {
                    if (dataSetwangji.Tables[0].Rows[index][0].ToString() == "1")
                        shengCiShu1 = dataSetwangji.Tables[0].Rows[index][1].ToString();
                    if (dataSetwangji.Tables[0].Rows[index][0].ToString() == "0")
                        pingCiShu1 = dataSetwangji.Tables[0].Rows[index][1].ToString();
                    if (dataSetwangji.Tables[0].Rows[index][0].ToString() == "-1")
                        fuCiShu1 = dataSetwangji.Tables[0].Rows[index][1].ToString();
                }
                txtJinLiuChangKeDui.Text += shengCiShu1 + pingCiShu1 + fuCiShu1;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("基本面查询失败：" + ex.Message, "提示");
            }
        }
    }
}
