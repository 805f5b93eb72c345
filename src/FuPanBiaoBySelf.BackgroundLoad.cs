/*
 * Fills a FuPanBiaoParm on a BackgroundWorker thread for one event and returns it through
 * e.Result, choosing its data sources from the parameter's FupanState. A state containing "联网"
 * reads through DBManager: first the user's saved fupanbiao row (skipped when the state is exactly
 * "联网"), then LoadOuPei, then ten history queries whose derived text replaces several of the saved
 * fields. Any other state reads through DBManagerAccess. There, "未复盘" loads the saved fupanbiao
 * row by event alone, and every other state parses the oupei odds rows company by company. Both
 * then run the same ten history queries written in Access syntax. Each stage has its own empty
 * catch, so the parameter comes back holding whatever fields were set before the failing step, and
 * TopCount supplies the number placed after "top" in every history query.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : OfficeForm
    {
        //后台加载所有数据
        private void bwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker's argument must be a FuPanBiaoParm. A different type makes this cast
            // throw, and a null one fails at the FupanState check just below. Both happen outside
            // any try block, so they end DoWork instead of being swallowed. The object is filled
            // in place and handed back unchanged in identity as e.Result at the end.
            FuPanBiaoParm fuPanBiaoParm = (FuPanBiaoParm)e.Argument;
            // Single quotes are doubled because eventID is spliced between quotes in every SQL
            // string below. An id such as ab'c becomes ab''c, which the database reads back as
            // ab'c, so the literal is not cut short. The value comes from the label's text, not
            // from the parameter object.
            string eventID = lbleventID.Text.Replace("'", "''");
            // LeagueID may be null and then falls back to an empty string. With a null league,
            // every query built with a "same league" check box ticked therefore filters on
            // leagueid=''. Quotes are doubled here for the same reason as for eventID.
            string leagueID = (LeagueID ?? "").Replace("'", "''");
            // Contains, not equality, picks the branch. "联网" itself and any longer state that
            // contains it take this DBManager path. Every other state, "未复盘" included, takes the
            // DBManagerAccess path further down.
            if (fuPanBiaoParm.FupanState.Contains("联网"))
            {
                //本地数据库 有备份直接显示
                if (fuPanBiaoParm.FupanState != "联网")
                {
                    // This DBManager and DataSet serve only the saved-row read; the history
                    // section below creates its own manager.
                    DBManager dBManager1 = new DBManager();
                    DataSet dsByScheduleID1 = new DataSet();
                    // If the select returns no rows, Rows[0] throws IndexOutOfRangeException and
                    // the empty catch swallows it. The parameter then keeps the values it arrived
                    // with, so a missing saved row is not treated as an error.
                    try
                    {
                        //赛果表的总赛事数
                        string s0 = "select * from fupanbiao where eventID='" + eventID + "'  and u_ID=" + DtUser.Rows[0]["u_ID"].ToString().Trim() + "";
                        // The row is filtered by both the event and the u_ID from the first row of
                        // DtUser, so only the sheet stored under that u_ID is read. DtUser must
                        // hold at least one row, or the lookup throws into the empty catch before
                        // the query runs. u_ID is spliced without surrounding quotes, unlike
                        // eventID.
                        dsByScheduleID1 = dBManager1.ExecuteSelect(s0);
                        // Progress 10 is reported right after the query and before the row is
                        // checked, so it is sent even when no saved row exists. ReportProgress
                        // throws InvalidOperationException unless bwLoadData has
                        // WorkerReportsProgress enabled; such a throw would land in the empty
                        // catch and skip the copy below.
                        bwLoadData.ReportProgress(10);
                        // A blank column 0 counts as "no saved data". Only the first returned row
                        // is read, so any further rows that match are ignored.
                        if (dsByScheduleID1.Tables[0].Rows[0][0].ToString().Trim() != "")
                        {
                            // Fields are copied by column position, not by column name. The
                            // fupanbiao layout must therefore keep these indexes: 9 to 36 in
                            // order, 38 to 41 for the four FanHuiLv fields and 53 for
                            // TxtYuCeJieGuoShuangXuan. Column 37 is not read.
                            fuPanBiaoParm.CboJiBenShiLi = dsByScheduleID1.Tables[0].Rows[0][9].ToString().Trim();
                            fuPanBiaoParm.CboJiBenShiLiKeDui = dsByScheduleID1.Tables[0].Rows[0][10].ToString().Trim();
                            fuPanBiaoParm.TxtLiShiDuiZhen = dsByScheduleID1.Tables[0].Rows[0][11].ToString().Trim();
                            fuPanBiaoParm.TxtShangLunDuiZhen = dsByScheduleID1.Tables[0].Rows[0][12].ToString().Trim();
                            fuPanBiaoParm.TxtJinLiuChang = dsByScheduleID1.Tables[0].Rows[0][13].ToString().Trim();
                            fuPanBiaoParm.TxtJinLiuChangKeDui = dsByScheduleID1.Tables[0].Rows[0][14].ToString().Trim();
                            fuPanBiaoParm.TxtShangYiChang = dsByScheduleID1.Tables[0].Rows[0][15].ToString().Trim();
                            fuPanBiaoParm.TxtShangYiChangKeDui = dsByScheduleID1.Tables[0].Rows[0][16].ToString().Trim();
                            fuPanBiaoParm.TxtPaiMing = dsByScheduleID1.Tables[0].Rows[0][17].ToString().Trim();
                            fuPanBiaoParm.TxtPaiMingKeDui = dsByScheduleID1.Tables[0].Rows[0][18].ToString().Trim();
                            fuPanBiaoParm.TxtRenQiKeTiaoJieXing = dsByScheduleID1.Tables[0].Rows[0][19].ToString().Trim();
                            fuPanBiaoParm.TxtJingSuanJieGuo = dsByScheduleID1.Tables[0].Rows[0][20].ToString().Trim();
                            fuPanBiaoParm.CboRenQiFenBu = dsByScheduleID1.Tables[0].Rows[0][21].ToString().Trim();
                            fuPanBiaoParm.CboFenBuGeJu = dsByScheduleID1.Tables[0].Rows[0][22].ToString().Trim();
                            // For the odds columns 23 to 26 and 38 to 41, a stored "0" is turned
                            // into an empty string so that a zero shows as blank. Any other text,
                            // such as "0.00", passes through unchanged, because only the exact
                            // string "0" is compared.
                            fuPanBiaoParm.TxtWeiLian = dsByScheduleID1.Tables[0].Rows[0][23].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][23].ToString().Trim();
                            fuPanBiaoParm.TxtWeiLianXianPei = dsByScheduleID1.Tables[0].Rows[0][24].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][24].ToString().Trim();
                            fuPanBiaoParm.TxtLiBo = dsByScheduleID1.Tables[0].Rows[0][25].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][25].ToString().Trim();
                            fuPanBiaoParm.TxtLiBoXianPei = dsByScheduleID1.Tables[0].Rows[0][26].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][26].ToString().Trim();
                            fuPanBiaoParm.TxtPeiLvFenXi = dsByScheduleID1.Tables[0].Rows[0][27].ToString().Trim();
                            fuPanBiaoParm.TxtYuCeJieGuo = dsByScheduleID1.Tables[0].Rows[0][28].ToString().Trim();
                            // Column 53 is read out of sequence between 28 and 29. If the table
                            // has fewer than 54 columns, this indexer throws. Fields assigned
                            // above keep their new values, and every field after this line keeps
                            // its incoming value.
                            fuPanBiaoParm.TxtYuCeJieGuoShuangXuan = dsByScheduleID1.Tables[0].Rows[0][53].ToString().Trim();
                            fuPanBiaoParm.TxtShiJiJieGuo = dsByScheduleID1.Tables[0].Rows[0][29].ToString().Trim();
                            fuPanBiaoParm.TxtFuPan = dsByScheduleID1.Tables[0].Rows[0][30].ToString().Trim();
                            fuPanBiaoParm.TxtZhuShengJingSuan = dsByScheduleID1.Tables[0].Rows[0][31].ToString().Trim();
                            fuPanBiaoParm.CboWLKaiPanSiLu = dsByScheduleID1.Tables[0].Rows[0][32].ToString().Trim();
                            fuPanBiaoParm.CboLBKaiPanSiLu = dsByScheduleID1.Tables[0].Rows[0][33].ToString().Trim();
                            fuPanBiaoParm.TxtYuCeTime = dsByScheduleID1.Tables[0].Rows[0][34].ToString().Trim();
                            fuPanBiaoParm.TxtFuPanTime = dsByScheduleID1.Tables[0].Rows[0][35].ToString().Trim();
                            // CboQuJianDZ is only stored in the parameter here. Unlike the Access
                            // copy further down, this path does not also set the combo box on the
                            // form.
                            fuPanBiaoParm.CboQuJianDZ = dsByScheduleID1.Tables[0].Rows[0][36].ToString().Trim();
                            // Columns 38 to 41 follow the same zero-to-blank rule as 23 to 26.
                            fuPanBiaoParm.TxtWLFanHuiLv = dsByScheduleID1.Tables[0].Rows[0][38].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][38].ToString().Trim();
                            fuPanBiaoParm.TxtWLFanHuiLvXP = dsByScheduleID1.Tables[0].Rows[0][39].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][39].ToString().Trim();
                            fuPanBiaoParm.TxtLBFanHuiLv = dsByScheduleID1.Tables[0].Rows[0][40].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][40].ToString().Trim();
                            fuPanBiaoParm.TxtLBFanHuiLvXP = dsByScheduleID1.Tables[0].Rows[0][41].ToString().Trim() == "0" ? "" : dsByScheduleID1.Tables[0].Rows[0][41].ToString().Trim();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // LoadOuPei is outside the try above, so it runs whether the saved-row read
                // succeeded, failed or was skipped because the state is exactly "联网". It receives
                // the same parameter object, and the history section after it runs last and has
                // the final word on the fields it writes.
                LoadOuPei(fuPanBiaoParm);
                //如果联网则选择查询哪一种历史记录
                // 初始化数据库操作类
                DBManager dBManager = new DBManager();
                // Ten result sets are prepared. The five without "List" in their names receive one
                // row per result code with its count. The five with "List" receive the individual
                // matches shown in the text panels and the latest-match fields.
                DataSet dsWangJi = new DataSet();//战绩
                DataSet dsJinZhanZhu = new DataSet();//主场战绩
                DataSet dsJinZhanKe = new DataSet();//客场战绩
                DataSet dsJinZhanZhuZhu = new DataSet();//客主战绩
                DataSet dsJinZhanKeKe = new DataSet();//客客战绩
                DataSet dsWangJiList = new DataSet();//往绩
                DataSet dsJinZhanZhuList = new DataSet();//近战主
                DataSet dsJinZhanKeList = new DataSet();//近战客
                DataSet dsJinZhanZhuZhuList = new DataSet();//近客主
                DataSet dsJinZhanKeKeList = new DataSet();//近客客

                //历史战绩
                string sqlWangJi = "";
                //历史同主场
                string sqlJinZhanZhu = "";
                //历史同客场
                string sqlJinZhanKe = "";
                //主客场战绩
                string sqlJinZhanZhuZhu = "";
                //主客场同主
                string sqlJinZhanKeKe = "";
                //往绩
                string sqlWangJiList = "";
                //近战主
                string sqlJinZhanZhuList = "";
                //近战客
                string sqlJinZhanKeList = "";
                //近客主
                string sqlJinZhanZhuZhuList = "";
                //近客客
                string sqlJinZhanKeKeList = "";
                // One try covers building all ten queries, running them and deriving every history
                // field. If TopCount rejects a count setting or any query fails, the rest is
                // skipped silently. Fields not yet reached keep whatever the saved row or earlier
                // steps left in them.
                try
                {
                    // 构造查询语句，根据 数据比是否相同 添加判断条件
                    if (ckbSameWang.Checked)
                    {
                        // The inner select takes the newest N wangji rows for the event, with N
                        // taken from CboJinWangCount through TopCount. The outer select groups
                        // those rows by shengfu, so the counts cover only that window. With
                        // ckbSameWang ticked, the rows must also match the current leagueid. The
                        // result columns are the code and its count, read below by positions 0 and
                        // 1.
                        sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " * from wangji where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                        // The list uses the same N and the same filters as the count query, so the
                        // lines shown are the matches that were counted. Each of the six odds
                        // columns is a correlated subquery on peilv matched by peilvid and
                        // ScheduleID, so each must yield at most one value per match. The CASE
                        // turns 1, 0 and -1 into 胜, 平 and 负, and any other code into 未知.
                        sqlWangJiList = "select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by w.bisaidate desc";
                    }
                    else
                    {
                        // This is the same pair without the leagueid condition, so every wangji
                        // row for the event is eligible, whatever its league.
                        sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " * from wangji where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                        sqlWangJiList = "select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,(select case when w.shengfu='1' then '胜' when w.shengfu='0' then '平' when w.shengfu='-1' then '负' else '未知' end)  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' order by w.bisaidate desc";
                    }

                    // Unlike the wangji list, the lists built in this block carry no odds columns.
                    // They hold only date, league, ranks, team names, scores and the decoded
                    // result.
                    if (ckbSameZhu.Checked)
                    {
                        // The home-form counts (sqlJinZhanZhu) and the matching second-table counts (sqlJinZhanZhuZhu)
                        // share the home count and the home checkbox, so both windows are always
                        // the same size.
                        sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                        // jinzhanzhuzhu feeds the part after the slash in TxtJinLiuChang and the
                        // section after the 同主场 heading in DisplayJinZhanZhu.
                        sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                        // Ordered newest first, so row 0 of this list becomes TxtShangYiChang
                        // below.
                        sqlJinZhanZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                        // This list fills the lower section of DisplayJinZhanZhu, but it is shown
                        // only when the jinzhanzhu list above it has rows.
                        sqlJinZhanZhuZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    }
                    else
                    {
                        // With the box unticked, the league filter is dropped from all four
                        // home-side queries together, so the two windows still cover comparable
                        // rows.
                        sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                        sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                        sqlJinZhanZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                        sqlJinZhanZhuZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                    }

                    // The away-side block mirrors the home side with jinzhanke and jinzhankeke,
                    // sized by CboJinkeCount and filtered by ckbSameKe.
                    if (ckbSameKe.Checked)
                    {
                        sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                        // jinzhankeke supplies the counts after the slash in TxtJinLiuChangKeDui.
                        sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                        // Newest first, so row 0 of this list becomes TxtShangYiChangKeDui.
                        sqlJinZhanKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                        sqlJinZhanKeKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    }
                    else
                    {
                        // Without ckbSameKe, all four away-side queries lose the leagueid
                        // condition together.
                        sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                        sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                        // The decoded result column uses the same CASE mapping as the home-side
                        // lists.
                        sqlJinZhanKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc";
                        sqlJinZhanKeKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,(select case when shengfu='1' then '胜' when shengfu='0' then '平' when shengfu='-1' then '负' else '未知' end) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc";
                    }

                    // 执行各个查询
                    dsWangJi = dBManager.ExecuteSelect(sqlWangJi);
                    // The queries run one after another on the same DBManager, in this fixed
                    // order. The first one that throws stops the rest. Every field update comes
                    // after the last query, so any failing query leaves all history fields
                    // untouched.
                    dsJinZhanZhu = dBManager.ExecuteSelect(sqlJinZhanZhu);
                    dsJinZhanKe = dBManager.ExecuteSelect(sqlJinZhanKe);
                    dsJinZhanZhuZhu = dBManager.ExecuteSelect(sqlJinZhanZhuZhu);
                    dsJinZhanKeKe = dBManager.ExecuteSelect(sqlJinZhanKeKe);
                    // The list queries run after all five count queries; a failure in a list query
                    // still discards the counts fetched before it, because nothing is assigned
                    // until the loops below.
                    dsWangJiList = dBManager.ExecuteSelect(sqlWangJiList);
                    dsJinZhanZhuList = dBManager.ExecuteSelect(sqlJinZhanZhuList);
                    dsJinZhanKeList = dBManager.ExecuteSelect(sqlJinZhanKeList);
                    dsJinZhanZhuZhuList = dBManager.ExecuteSelect(sqlJinZhanZhuZhuList);
                    dsJinZhanKeKeList = dBManager.ExecuteSelect(sqlJinZhanKeKeList);

                    //上轮对阵
                    if (dsWangJiList.Tables[0].Rows.Count > 0)
                    {
                        // Row 0 is the most recent match because of the descending bisaidate
                        // order, so this text reads "home h-a away", for example "A 2-1 B". It
                        // replaces any value copied from column 12 of the saved row.
                        fuPanBiaoParm.TxtShangLunDuiZhen = dsWangJiList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["keduiname"].ToString(); ;
                        // These are the opening and closing odds of that latest match, three on
                        // each side of " > ", for example "2.10 3.20 3.50 > 2.00 3.30 3.70". A
                        // match with no peilv row gives DBNull values, which print as empty text.
                        // The result replaces column 19 of the saved row.
                        fuPanBiaoParm.TxtRenQiKeTiaoJieXing = dsWangJiList.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeizhong"].ToString();
                        // The panel text is built by repeated concatenation, one line per listed
                        // match.
                        string ws = "";
                        for (int i = 0; i < dsWangJiList.Tables[0].Rows.Count; i++)
                        {
                            // Each line has tab-separated fields: league, date, home rank in
                            // brackets joined to the home name, the score as h-a, the away rank
                            // and name, the odds pair in the format above and the decoded result.
                            // Each line ends in CRLF, for example league, date, [3]A, 2-1, [7]B,
                            // odds, 胜.
                            ws = ws + dsWangJiList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // DisplayWangJi is set only when there are rows. With an empty list it
                        // keeps its previous value while TxtShangLunDuiZhen becomes "/".
                        fuPanBiaoParm.DisplayWangJi = ws;
                    }
                    else
                    {
                        // A slash marks that there is no previous meeting. TxtRenQiKeTiaoJieXing
                        // is not touched in this case, so a value from the saved row survives.
                        fuPanBiaoParm.TxtShangLunDuiZhen = "/";
                    }
                    //上轮客主对阵
                    if (dsJinZhanZhuList.Tables[0].Rows.Count > 0)
                    {
                        // The latest home-side match is formatted like the last meeting, "home h-a
                        // away", without odds.
                        fuPanBiaoParm.TxtShangYiChang = dsJinZhanZhuList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["keduiname"].ToString();
                        // The text is built up from the jinzhanzhu lines first, then a heading,
                        // then the jinzhanzhuzhu lines.
                        string wzone = "";
                        for (int i = 0; i < dsJinZhanZhuList.Tables[0].Rows.Count; i++)
                        {
                            // Each line has the same fields as the wangji lines but stops after
                            // the result, because these lists have no odds columns.
                            wzone = wzone + dsJinZhanZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // Three blank lines, the 同主场 heading and three more blank lines separate
                        // the jinzhanzhu list from the jinzhanzhuzhu list inside one text.
                        wzone = wzone + "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                        // This loop runs only when dsJinZhanZhuList has rows. If dsJinZhanZhuList is empty, dsJinZhanZhuZhuList is not shown
                        // even if it has rows.
                        for (int i = 0; i < dsJinZhanZhuZhuList.Tables[0].Rows.Count; i++)
                        {
                            // Each jinzhanzhuzhu row is formatted exactly like a jinzhanzhu row,
                            // so both sections line up under the same tab stops.
                            wzone = wzone + dsJinZhanZhuZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // Both sections are stored together in DisplayJinZhanZhu. When the
                        // jinzhanzhu list is empty, this field keeps its previous value.
                        fuPanBiaoParm.DisplayJinZhanZhu = wzone;
                    }
                    else
                    {
                        // Only the "/" marker is set here; DisplayJinZhanZhu is left as it was.
                        fuPanBiaoParm.TxtShangYiChang = "/";
                    }
                    //上轮客客对阵
                    if (dsJinZhanKeList.Tables[0].Rows.Count > 0)
                    {
                        // The latest away-side match is formatted "home h-a away" and replaces
                        // column 16 of the saved row.
                        fuPanBiaoParm.TxtShangYiChangKeDui = dsJinZhanKeList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["keduiname"].ToString();
                        string wzf = "";
                        for (int i = 0; i < dsJinZhanKeList.Tables[0].Rows.Count; i++)
                        {
                            // The line format is the same as for the home-side lists.
                            wzf = wzf + dsJinZhanKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // The 同客场 heading is padded with three blank lines on each side, matching
                        // the 同主场 separator.
                        wzf = wzf + "\r\n\r\n\r\n同客场\r\n\r\n\r\n";
                        // The same rule applies on the away side: dsJinZhanKeKeList is listed only when dsJinZhanKeList has
                        // at least one row.
                        for (int i = 0; i < dsJinZhanKeKeList.Tables[0].Rows.Count; i++)
                        {
                            // Each jinzhankeke row is formatted like a jinzhanke row.
                            wzf = wzf + dsJinZhanKeKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // With an empty jinzhanke list, DisplayJinZhanKe keeps its previous value.
                        fuPanBiaoParm.DisplayJinZhanKe = wzf;
                    }
                    else
                    {
                        // Only the "/" marker is set; the away-side panel text is not cleared.
                        fuPanBiaoParm.TxtShangYiChangKeDui = "/";
                    }

                    //胜负次数
                    string sf = "0";
                    // All six count strings start as "0", so a result code that has no row in the
                    // grouped query still contributes one digit.
                    string pf = "0";
                    string ff = "0";
                    string sfk = "0";
                    string pfk = "0";
                    string ffk = "0";
                    // 循环处理战绩查询结果
                    for (int i = 0; i < dsWangJi.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsWangJi.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            // Each grouped row holds a result code in column 0 and its count in
                            // column 1. The three ifs copy the count into the slot for 1, 0 or -1.
                            // A row with any other code, such as a null shengfu, which prints as
                            // empty text, matches none of them and is ignored.
                            sf = dsWangJi.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsWangJi.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            // The count is kept as text, so no arithmetic is done on it before it
                            // is joined below.
                            pf = dsWangJi.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsWangJi.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ff = dsWangJi.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // The three counts are joined with no separator in the order 1, 0, -1. Three,
                    // one and two give "312", and with no 0 rows it becomes "302" because pf keeps
                    // its "0". Counts of 10 or more run into their neighbours, so 10, 0 and 2 give
                    // "1002". The result replaces column 11 of the saved row.
                    fuPanBiaoParm.TxtLiShiDuiZhen = sf + pf + ff;

                    // The same three variables are reset and reused for the home-side window.
                    // Without this reset, a code missing from dsJinZhanZhu would show the wangji
                    // count.
                    sf = "0";
                    pf = "0";
                    ff = "0";
                    // 循环处理主场战绩查询结果
                    for (int i = 0; i < dsJinZhanZhu.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            // The same mapping from code to count is applied to the jinzhanzhu
                            // counts.
                            sf = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pf = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ff = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // This first half of TxtJinLiuChang replaces column 13 of the saved row.
                    fuPanBiaoParm.TxtJinLiuChang = sf + pf + ff;

                    // The slash separates the jinzhanzhu counts from the jinzhanzhuzhu counts,
                    // giving a shape such as "211/130".
                    fuPanBiaoParm.TxtJinLiuChang = fuPanBiaoParm.TxtJinLiuChang + "/";
                    // sfk, pfk and ffk are reset to "0" again before the second window, so they
                    // start clean even though they were initialised above.
                    sfk = "0";
                    pfk = "0";
                    ffk = "0";
                    // 循环处理客主战绩查询结果
                    for (int i = 0; i < dsJinZhanZhuZhu.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            // The counts from jinzhanzhuzhu go into the k-suffixed slots, leaving
                            // the first half of the field untouched.
                            sfk = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pfk = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ffk = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // The home-form field now holds both windows of the home side, in the order sqlJinZhanZhu
                    // then sqlJinZhanZhuZhu.
                    fuPanBiaoParm.TxtJinLiuChang = fuPanBiaoParm.TxtJinLiuChang + sfk + pfk + ffk;

                    // These are reset before the away-side counts. Without the reset, a code
                    // missing from dsJinZhanKe would show the home-side count.
                    sf = "0";
                    pf = "0";
                    ff = "0";
                    // 循环处理客场战绩查询结果
                    for (int i = 0; i < dsJinZhanKe.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            // The same mapping from code to count applies to jinzhanke.
                            sf = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pf = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ff = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // The away-side field is built the same way from dsJinZhanKe and then dsJinZhanKeKe, for example
                    // "113/220".
                    fuPanBiaoParm.TxtJinLiuChangKeDui = sf + pf + ff;

                    // A slash goes between the jinzhanke counts and the jinzhankeke counts.
                    fuPanBiaoParm.TxtJinLiuChangKeDui = fuPanBiaoParm.TxtJinLiuChangKeDui + "/";
                    // The k-suffixed slots are reset before the jinzhankeke window.
                    sfk = "0";
                    pfk = "0";
                    ffk = "0";
                    // 循环处理客客战绩查询结果
                    for (int i = 0; i < dsJinZhanKeKe.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            // The counts from jinzhankeke fill the part after the slash.
                            sfk = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pfk = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ffk = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // This is the last field written in the DBManager path. If any earlier step
                    // threw, this field and any others not yet reached keep their incoming or
                    // saved values.
                    fuPanBiaoParm.TxtJinLiuChangKeDui = fuPanBiaoParm.TxtJinLiuChangKeDui + sfk + pfk + ffk;
                }
                catch
                {
                }
            }
            else
            {
                // Only the exact state "未复盘" reads the saved row from the Access database. Any
                // other state without "联网" falls through to the oupei parsing below.
                if (fuPanBiaoParm.FupanState == "未复盘")
                {
                    //access 
                    #region
                    //本地数据库 有备份直接显示
                    DBManagerAccess dBManager3 = new DBManagerAccess();
                    // As in the DBManager path, an empty result makes Rows[0] throw, and the empty
                    // catch then leaves the parameter unchanged.
                    DataSet dsByScheduleID3 = new DataSet();
                    // The Access copy sits in its own try, so a failure here does not stop the
                    // history section that follows.
                    try
                    {
                        //赛果表的总赛事数
                        string s0 = "select * from fupanbiao where eventID='" + eventID + "'";
                        // This query filters by eventID only, with no u_ID condition, so whichever
                        // row comes back first for the event is used.
                        dsByScheduleID3 = dBManager3.ExecuteSelect(s0);
                        // Progress 10 is reported here too, after the query and before the row
                        // check.
                        bwLoadData.ReportProgress(10);
                        // The same blank-first-column test and the same column positions are used
                        // as in the DBManager copy above: 9 to 36, 38 to 41 and 53.
                        if (dsByScheduleID3.Tables[0].Rows[0][0].ToString().Trim() != "")
                        {
                            fuPanBiaoParm.CboJiBenShiLi = dsByScheduleID3.Tables[0].Rows[0][9].ToString().Trim();
                            fuPanBiaoParm.CboJiBenShiLiKeDui = dsByScheduleID3.Tables[0].Rows[0][10].ToString().Trim();
                            fuPanBiaoParm.TxtLiShiDuiZhen = dsByScheduleID3.Tables[0].Rows[0][11].ToString().Trim();
                            fuPanBiaoParm.TxtShangLunDuiZhen = dsByScheduleID3.Tables[0].Rows[0][12].ToString().Trim();
                            fuPanBiaoParm.TxtJinLiuChang = dsByScheduleID3.Tables[0].Rows[0][13].ToString().Trim();
                            fuPanBiaoParm.TxtJinLiuChangKeDui = dsByScheduleID3.Tables[0].Rows[0][14].ToString().Trim();
                            fuPanBiaoParm.TxtShangYiChang = dsByScheduleID3.Tables[0].Rows[0][15].ToString().Trim();
                            fuPanBiaoParm.TxtShangYiChangKeDui = dsByScheduleID3.Tables[0].Rows[0][16].ToString().Trim();
                            fuPanBiaoParm.TxtPaiMing = dsByScheduleID3.Tables[0].Rows[0][17].ToString().Trim();
                            fuPanBiaoParm.TxtPaiMingKeDui = dsByScheduleID3.Tables[0].Rows[0][18].ToString().Trim();
                            fuPanBiaoParm.TxtRenQiKeTiaoJieXing = dsByScheduleID3.Tables[0].Rows[0][19].ToString().Trim();
                            fuPanBiaoParm.TxtJingSuanJieGuo = dsByScheduleID3.Tables[0].Rows[0][20].ToString().Trim();
                            fuPanBiaoParm.CboRenQiFenBu = dsByScheduleID3.Tables[0].Rows[0][21].ToString().Trim();
                            fuPanBiaoParm.CboFenBuGeJu = dsByScheduleID3.Tables[0].Rows[0][22].ToString().Trim();
                            // A stored "0" becomes blank for the same eight odds columns as in the
                            // DBManager copy.
                            fuPanBiaoParm.TxtWeiLian = dsByScheduleID3.Tables[0].Rows[0][23].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][23].ToString().Trim();
                            fuPanBiaoParm.TxtWeiLianXianPei = dsByScheduleID3.Tables[0].Rows[0][24].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][24].ToString().Trim();
                            fuPanBiaoParm.TxtLiBo = dsByScheduleID3.Tables[0].Rows[0][25].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][25].ToString().Trim();
                            fuPanBiaoParm.TxtLiBoXianPei = dsByScheduleID3.Tables[0].Rows[0][26].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][26].ToString().Trim();
                            fuPanBiaoParm.TxtPeiLvFenXi = dsByScheduleID3.Tables[0].Rows[0][27].ToString().Trim();
                            fuPanBiaoParm.TxtYuCeJieGuo = dsByScheduleID3.Tables[0].Rows[0][28].ToString().Trim();
                            // Column 53 is again read between 28 and 29. A shorter table throws
                            // here and leaves the rest of this copy undone.
                            fuPanBiaoParm.TxtYuCeJieGuoShuangXuan = dsByScheduleID3.Tables[0].Rows[0][53].ToString().Trim();
                            fuPanBiaoParm.TxtShiJiJieGuo = dsByScheduleID3.Tables[0].Rows[0][29].ToString().Trim();
                            fuPanBiaoParm.TxtFuPan = dsByScheduleID3.Tables[0].Rows[0][30].ToString().Trim();
                            fuPanBiaoParm.TxtZhuShengJingSuan = dsByScheduleID3.Tables[0].Rows[0][31].ToString().Trim();
                            fuPanBiaoParm.CboWLKaiPanSiLu = dsByScheduleID3.Tables[0].Rows[0][32].ToString().Trim();
                            fuPanBiaoParm.CboLBKaiPanSiLu = dsByScheduleID3.Tables[0].Rows[0][33].ToString().Trim();
                            fuPanBiaoParm.TxtYuCeTime = dsByScheduleID3.Tables[0].Rows[0][34].ToString().Trim();
                            fuPanBiaoParm.TxtFuPanTime = dsByScheduleID3.Tables[0].Rows[0][35].ToString().Trim();
                            // The combo box text is set here, on the form's own thread, as well as
                            // the parameter field.
                            Invoke(new MethodInvoker(delegate { cboQuJianDZ.Text = dsByScheduleID3.Tables[0].Rows[0][36].ToString().Trim(); }));
                            // Invoke waits until the UI thread has run the delegate before this
                            // line executes. If the form's handle no longer exists, Invoke throws,
                            // and this assignment and the ones after it are skipped by the empty
                            // catch.
                            fuPanBiaoParm.CboQuJianDZ = dsByScheduleID3.Tables[0].Rows[0][36].ToString().Trim();
                            // The four FanHuiLv fields again turn "0" into blank.
                            fuPanBiaoParm.TxtWLFanHuiLv = dsByScheduleID3.Tables[0].Rows[0][38].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][38].ToString().Trim();
                            fuPanBiaoParm.TxtWLFanHuiLvXP = dsByScheduleID3.Tables[0].Rows[0][39].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][39].ToString().Trim();
                            fuPanBiaoParm.TxtLBFanHuiLv = dsByScheduleID3.Tables[0].Rows[0][40].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][40].ToString().Trim();
                            fuPanBiaoParm.TxtLBFanHuiLvXP = dsByScheduleID3.Tables[0].Rows[0][41].ToString().Trim() == "0" ? "" : dsByScheduleID3.Tables[0].Rows[0][41].ToString().Trim();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                }
                else
                {
                    //欧赔
                    #region
                    DBManagerAccess dbm_Api = new DBManagerAccess();
                    // The oupei rows are read into this DataSet. dsOddDetail is shared by every
                    // QueryOddDetail call and passed by ref, so a call can replace it and the next
                    // company then receives whatever it left.
                    DataSet dsOuPeiPan = new DataSet();
                    DataSet dsOddDetail = new DataSet();
                    // The odds_detail_* locals only carry each returned detail string on to its
                    // Display field.
                    string odds_detail_wl = "";
                    string odds_detail_lb = "";
                    string odds_detail_SNAI = "";
                    string odds_detail_bwin = "";
                    string odds_detail_365 = "";
                    string odds_detail_3000 = "";
                    try
                    {
                        // Every oupei row for the event is read. Each row is matched to a company
                        // by the name in column 3, and a row matches at most one company.
                        string s0 = "select * from oupei where ScheduleID='" + eventID + "'";

                        // 执行SQL语句，返回包含查询结果的数据集
                        dsOuPeiPan = dbm_Api.ExecuteSelect(s0);

                        // 如果查询结果中有数据
                        if (dsOuPeiPan.Tables[0].Rows[0][0].ToString() != "")
                        {
                            // 遍历查询结果中的每一行数据
                            for (int i = 0; i < dsOuPeiPan.Tables[0].Rows.Count; i++)
                            {
                                // 如果数据中包含 "威廉"
                                if (dsOuPeiPan.Tables[0].Rows[i][3].ToString().Contains("威廉"))
                                {
                                    // 执行QueryOddDetail方法，获取详细信息
                                    try
                                    {
                                        // Each QueryOddDetail call sits in its own try, so a
                                        // failed detail lookup still lets the odds fields below be
                                        // set for that company. It receives the current row index
                                        // i.
                                        odds_detail_wl = QueryOddDetail(dbm_Api, dsOuPeiPan, ref dsOddDetail, i);
                                        // The Display field is assigned only when QueryOddDetail
                                        // returns normally. If two rows match the same company,
                                        // the later row overwrites every field the earlier one
                                        // set.
                                        fuPanBiaoParm.DisplayOddDetailWL = odds_detail_wl;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // 如果数据中的Win列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim() != "")
                                    {
                                        // 设置欧赔界面上的Win值
                                        fuPanBiaoParm.TxtWeiLian = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtWLFanHuiLv = dsOuPeiPan.Tables[0].Rows[i][10].ToString().Trim();
                                    }
                                    // 如果数据中的现赔列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim() != "")
                                    {
                                        fuPanBiaoParm.TxtWeiLianXianPei = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                        // Column 17 belongs to the second odds set, as column 10
                                        // does to the first, and is likewise stored without
                                        // reformatting.
                                        fuPanBiaoParm.TxtWLFanHuiLvXP = dsOuPeiPan.Tables[0].Rows[i][17].ToString().Trim();
                                    }
                                }
                                else if (dsOuPeiPan.Tables[0].Rows[i][3].ToString().Trim().Contains("立博"))
                                {
                                    // 执行QueryOddDetail方法，获取详细信息
                                    try
                                    {
                                        // Every company uses the same column layout: 4 to 6 with
                                        // 10, and 11 to 13 with 17. Only the target fields differ.
                                        odds_detail_lb = QueryOddDetail(dbm_Api, dsOuPeiPan, ref dsOddDetail, i);
                                        fuPanBiaoParm.DisplayOddDetailLB = odds_detail_lb;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // 如果数据中的Win列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim() != "")
                                    {
                                        // A stored "0" is not blanked on this path, so a zero odd
                                        // shows as "0.00".
                                        fuPanBiaoParm.TxtLiBo = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtLBFanHuiLv = dsOuPeiPan.Tables[0].Rows[i][10].ToString().Trim();
                                    }
                                    // 如果数据中的现赔列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim() != "")
                                    {
                                        fuPanBiaoParm.TxtLiBoXianPei = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtLBFanHuiLvXP = dsOuPeiPan.Tables[0].Rows[i][17].ToString().Trim();
                                    }
                                }
                                else if (dsOuPeiPan.Tables[0].Rows[i][3].ToString().Trim().Contains("SNAI"))
                                {
                                    // 执行QueryOddDetail方法，获取详细信息
                                    try
                                    {
                                        // Contains is case-sensitive, so only names with "SNAI" in
                                        // capitals reach this block.
                                        odds_detail_SNAI = QueryOddDetail(dbm_Api, dsOuPeiPan, ref dsOddDetail, i);
                                        fuPanBiaoParm.DisplayOddDetailSNAI = odds_detail_SNAI;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // 如果数据中的Win列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim() != "")
                                    {
                                        // The SNAI fields get the three formatted odds here and
                                        // the column 10 text in TxtSNAIFHL.
                                        fuPanBiaoParm.TxtSNAI = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtSNAIFHL = dsOuPeiPan.Tables[0].Rows[i][10].ToString().Trim();
                                    }
                                    // 如果数据中的现赔列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim() != "")
                                    {
                                        fuPanBiaoParm.TxtSNAIXP = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtSNAIXPFHL = dsOuPeiPan.Tables[0].Rows[i][17].ToString().Trim();
                                    }
                                }
                                else if (dsOuPeiPan.Tables[0].Rows[i][3].ToString().Trim().Contains("bwin"))
                                {
                                    // 执行QueryOddDetail方法，获取详细信息
                                    try
                                    {
                                        // Matching is again case-sensitive, so only names
                                        // containing lower-case "bwin" land here.
                                        odds_detail_bwin = QueryOddDetail(dbm_Api, dsOuPeiPan, ref dsOddDetail, i);
                                        fuPanBiaoParm.DisplayOddDetailbwin = odds_detail_bwin;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // 如果数据中的Win列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim() != "")
                                    {
                                        // The bwin fields follow the same 4 to 6 and 10 layout.
                                        fuPanBiaoParm.TxtBwin = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtBwinFHL = dsOuPeiPan.Tables[0].Rows[i][10].ToString().Trim();
                                    }
                                    // 如果数据中的现赔列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim() != "")
                                    {
                                        fuPanBiaoParm.TxtBwinXP = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtBwinXPFHL = dsOuPeiPan.Tables[0].Rows[i][17].ToString().Trim();
                                    }
                                }

                                else if (dsOuPeiPan.Tables[0].Rows[i][3].ToString().Trim().Contains("365"))
                                {
                                    // 执行QueryOddDetail方法，获取详细信息
                                    try
                                    {
                                        // Because "365" is tested before "3000", a name containing
                                        // both fills only the 365 fields.
                                        odds_detail_365 = QueryOddDetail(dbm_Api, dsOuPeiPan, ref dsOddDetail, i);
                                        fuPanBiaoParm.DisplayOddDetail365 = odds_detail_365;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // 如果数据中的Win列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim() != "")
                                    {
                                        // The Bet365 fields follow the same layout as the other
                                        // companies.
                                        fuPanBiaoParm.TxtBet365 = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtBet365FHL = dsOuPeiPan.Tables[0].Rows[i][10].ToString().Trim();
                                    }
                                    // 如果数据中的现赔列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim() != "")
                                    {
                                        fuPanBiaoParm.TxtBet365XP = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtBet365XPFHL = dsOuPeiPan.Tables[0].Rows[i][17].ToString().Trim();
                                    }
                                }
                                else if (dsOuPeiPan.Tables[0].Rows[i][3].ToString().Trim().Contains("3000"))
                                {
                                    // 执行QueryOddDetail方法，获取详细信息
                                    try
                                    {
                                        // This is the last company tested. Rows whose name matches
                                        // none of the six keys are skipped without touching any
                                        // field.
                                        odds_detail_3000 = QueryOddDetail(dbm_Api, dsOuPeiPan, ref dsOddDetail, i);
                                        fuPanBiaoParm.DisplayOddDetail3000 = odds_detail_3000;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    // 如果数据中的Win列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim() != "")
                                    {
                                        // The Bet3000 fields get the opening odds, and the FHL
                                        // field gets column 10 as plain text.
                                        fuPanBiaoParm.TxtBet3000 = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtBet3000FHL = dsOuPeiPan.Tables[0].Rows[i][10].ToString().Trim();
                                    }
                                    // 如果数据中的现赔列不为空
                                    if (dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim() != "")
                                    {
                                        fuPanBiaoParm.TxtBet3000XP = Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOuPeiPan.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                        fuPanBiaoParm.TxtBet3000XPFHL = dsOuPeiPan.Tables[0].Rows[i][17].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    #endregion
                }

                //历史战绩
                #region
                // 创建数据库连接对象
                DBManagerAccess dbm = new DBManagerAccess();
                // 创建存储各种查询结果的数据集对象
                DataSet dsWangJi = new DataSet();//战绩
                // These ten DataSets mirror the ones in the DBManager path. They are filled from
                // DBManagerAccess whichever sub-branch ran above, so both the saved-row path and
                // the oupei path end with the same history queries.
                DataSet dsJinZhanZhu = new DataSet();//主场战绩
                DataSet dsJinZhanKe = new DataSet();//客场战绩
                DataSet dsJinZhanZhuZhu = new DataSet();//客主战绩
                DataSet dsJinZhanKeKe = new DataSet();//客客战绩
                DataSet dsWangJiList = new DataSet();//往绩
                DataSet dsJinZhanZhuList = new DataSet();//近战主
                DataSet dsJinZhanKeList = new DataSet();//近战客
                DataSet dsJinZhanZhuZhuList = new DataSet();//近客主
                DataSet dsJinZhanKeKeList = new DataSet();//近客客

                // 存储历史战绩查询语句
                string sqlWangJi = "";
                // 存储历史同主场查询语句
                string sqlJinZhanZhu = "";
                // 存储历史同客场查询语句
                string sqlJinZhanKe = "";
                // 存储主客场战绩查询语句
                string sqlJinZhanZhuZhu = "";
                // 存储主客场同主查询语句
                string sqlJinZhanKeKe = "";
                // 存储往绩查询语句
                string sqlWangJiList = "";
                // 存储近战主查询语句
                string sqlJinZhanZhuList = "";
                // 存储近战客查询语句
                string sqlJinZhanKeList = "";
                // 存储近客主查询语句
                string sqlJinZhanZhuZhuList = "";
                // 存储近客客查询语句
                string sqlJinZhanKeKeList = "";
                // One try again covers building, running and deriving. Any failure leaves the
                // remaining fields as the earlier steps set them.
                try
                {
                    // 构造查询语句，根据 数据比是否相同 添加判断条件
                    if (ckbSameWang.Checked)
                    {
                        // The windowing is the same as in the DBManager version: the newest N rows
                        // by bisaidate, grouped by shengfu, with leagueid added only when
                        // ckbSameWang is ticked.
                        sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " * from wangji where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                        // Nested iif takes the place of the CASE form to decode 1, 0 and -1 into
                        // 胜, 平 and 负. The peilv subqueries and the wangji filters are the same as
                        // in the DBManager list.
                        sqlWangJiList = "select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by w.bisaidate desc";
                    }
                    else
                    {
                        sqlWangJi = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " * from wangji where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                        sqlWangJiList = "select top " + TopCount(fuPanBiaoParm.CboJinWangCount) + " w.bisaidate,w.leaguename,w.zhuduipaiming,w.zhuduiname,w.keduipaiming,w.keduiname,w.zhuduibifen,w.keduibifen,w.banchangbifen,iif(w.shengfu='1','胜',iif(w.shengfu='0','平',iif(w.shengfu='-1','负')))  as shengfu,(select shengpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeichu,(select pingpeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeichu,(select fupeichu from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeichu,(select shengpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as shengpeizhong,(select pingpeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as pingpeizhong,(select fupeizhong from peilv as p where p.peilvid = w.peilvid and p.ScheduleID = w.ScheduleID) as fupeizhong from wangji as w where w.ScheduleID='" + eventID + "' order by w.bisaidate desc";
                    }

                    // This is the home-side window for Access. It is sized by CboJinZhuCount and
                    // shared by jinzhanzhu and jinzhanzhuzhu, so both halves of TxtJinLiuChang
                    // cover the same number of rows.
                    if (ckbSameZhu.Checked)
                    {
                        sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                        sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                        // Row 0 of this list becomes TxtShangYiChang below, and its rows fill the
                        // upper part of DisplayJinZhanZhu.
                        sqlJinZhanZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                        sqlJinZhanZhuZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    }
                    else
                    {
                        sqlJinZhanZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                        sqlJinZhanZhuZhu = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " * from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                        sqlJinZhanZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                        sqlJinZhanZhuZhuList = "select top " + TopCount(fuPanBiaoParm.CboJinZhuCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanzhuzhu where ScheduleID='" + eventID + "' order by bisaidate desc";
                    }

                    // This is the away-side window, sized by CboJinkeCount. ckbSameKe adds
                    // leagueid to all four away-side queries together.
                    if (ckbSameKe.Checked)
                    {
                        sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";
                        sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc) as w group by shengfu";

                        sqlJinZhanKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                        sqlJinZhanKeKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' and leagueid='" + leagueID + "' order by bisaidate desc";
                    }
                    else
                    {
                        sqlJinZhanKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";
                        sqlJinZhanKeKe = "select shengfu as 胜负编码,count(shengfu) as 胜负次数 from (select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " * from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc) as w group by shengfu";

                        sqlJinZhanKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhanke where ScheduleID='" + eventID + "' order by bisaidate desc";
                        sqlJinZhanKeKeList = "select top " + TopCount(fuPanBiaoParm.CboJinkeCount) + " bisaidate,leaguename,zhuduipaiming,zhuduiname,keduipaiming,keduiname,zhuduibifen,keduibifen,iif(shengfu='1','胜',iif(shengfu='0','平',iif(shengfu='-1','负'))) as shengfu from jinzhankeke where ScheduleID='" + eventID + "' order by bisaidate desc";
                    }

                    // 执行各个查询
                    dsWangJi = dbm.ExecuteSelect(sqlWangJi);
                    // The queries run in a fixed order on one DBManagerAccess. Every field update
                    // comes after the last query, so any failing query leaves all history fields
                    // untouched.
                    dsJinZhanZhu = dbm.ExecuteSelect(sqlJinZhanZhu);
                    dsJinZhanKe = dbm.ExecuteSelect(sqlJinZhanKe);
                    dsJinZhanZhuZhu = dbm.ExecuteSelect(sqlJinZhanZhuZhu);
                    dsJinZhanKeKe = dbm.ExecuteSelect(sqlJinZhanKeKe);
                    dsWangJiList = dbm.ExecuteSelect(sqlWangJiList);
                    dsJinZhanZhuList = dbm.ExecuteSelect(sqlJinZhanZhuList);
                    dsJinZhanKeList = dbm.ExecuteSelect(sqlJinZhanKeList);
                    dsJinZhanZhuZhuList = dbm.ExecuteSelect(sqlJinZhanZhuZhuList);
                    dsJinZhanKeKeList = dbm.ExecuteSelect(sqlJinZhanKeKeList);

                    //上轮对阵
                    if (dsWangJiList.Tables[0].Rows.Count > 0)
                    {
                        // The latest match replaces any TxtShangLunDuiZhen copied from the saved
                        // Access row, in the same "home h-a away" form.
                        fuPanBiaoParm.TxtShangLunDuiZhen = dsWangJiList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["keduiname"].ToString(); ;
                        fuPanBiaoParm.TxtRenQiKeTiaoJieXing = dsWangJiList.Tables[0].Rows[0]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[0]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[0]["fupeizhong"].ToString();
                        // The wangji panel text is built one line per match, in the same
                        // tab-separated layout as the DBManager path.
                        string ws = "";
                        for (int i = 0; i < dsWangJiList.Tables[0].Rows.Count; i++)
                        {
                            // The odds parts come from the peilv subqueries and print as empty
                            // text when no odds row exists.
                            ws = ws + dsWangJiList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsWangJiList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsWangJiList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsWangJiList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeichu"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeichu"].ToString() + " > " + dsWangJiList.Tables[0].Rows[i]["shengpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["pingpeizhong"].ToString() + " " + dsWangJiList.Tables[0].Rows[i]["fupeizhong"].ToString() + "\t" + dsWangJiList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        fuPanBiaoParm.DisplayWangJi = ws;
                    }
                    else
                    {
                        // A slash again marks an empty list; DisplayWangJi and
                        // TxtRenQiKeTiaoJieXing are left unchanged.
                        fuPanBiaoParm.TxtShangLunDuiZhen = "/";
                    }
                    //上轮客主对阵
                    if (dsJinZhanZhuList.Tables[0].Rows.Count > 0)
                    {
                        // The latest jinzhanzhu match becomes TxtShangYiChang.
                        fuPanBiaoParm.TxtShangYiChang = dsJinZhanZhuList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanZhuList.Tables[0].Rows[0]["keduiname"].ToString();
                        string wzone = "";
                        for (int i = 0; i < dsJinZhanZhuList.Tables[0].Rows.Count; i++)
                        {
                            wzone = wzone + dsJinZhanZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // The 同主场 heading separates the two home-side lists inside one text.
                        wzone = wzone + "\r\n\r\n\r\n同主场\r\n\r\n\r\n";
                        // jinzhanzhuzhu rows are appended only within this branch, so they appear
                        // only when the jinzhanzhu list has rows.
                        for (int i = 0; i < dsJinZhanZhuZhuList.Tables[0].Rows.Count; i++)
                        {
                            wzone = wzone + dsJinZhanZhuZhuList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanZhuZhuList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // With an empty jinzhanzhu list, DisplayJinZhanZhu keeps its previous
                        // value.
                        fuPanBiaoParm.DisplayJinZhanZhu = wzone;
                    }
                    else
                    {
                        fuPanBiaoParm.TxtShangYiChang = "/";
                    }
                    //上轮客客对阵
                    if (dsJinZhanKeList.Tables[0].Rows.Count > 0)
                    {
                        // The latest jinzhanke match becomes TxtShangYiChangKeDui.
                        fuPanBiaoParm.TxtShangYiChangKeDui = dsJinZhanKeList.Tables[0].Rows[0]["zhuduiname"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[0]["keduibifen"].ToString() + " " + dsJinZhanKeList.Tables[0].Rows[0]["keduiname"].ToString();
                        string wzf = "";
                        for (int i = 0; i < dsJinZhanKeList.Tables[0].Rows.Count; i++)
                        {
                            wzf = wzf + dsJinZhanKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // The 同客场 heading separates the two away-side lists.
                        wzf = wzf + "\r\n\r\n\r\n同客场\r\n\r\n\r\n";
                        // jinzhankeke rows are listed only when the jinzhanke list has at least
                        // one row.
                        for (int i = 0; i < dsJinZhanKeKeList.Tables[0].Rows.Count; i++)
                        {
                            wzf = wzf + dsJinZhanKeKeList.Tables[0].Rows[i]["leaguename"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["bisaidate"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["zhuduibifen"].ToString() + "-" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduibifen"].ToString() + "\t[" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduipaiming"].ToString() + "]" + dsJinZhanKeKeList.Tables[0].Rows[i]["keduiname"].ToString() + "\t" + dsJinZhanKeKeList.Tables[0].Rows[i]["shengfu"].ToString() + "\r\n";
                        }
                        // With an empty jinzhanke list, DisplayJinZhanKe keeps its previous value.
                        fuPanBiaoParm.DisplayJinZhanKe = wzf;
                    }
                    else
                    {
                        fuPanBiaoParm.TxtShangYiChangKeDui = "/";
                    }

                    //胜负次数
                    string sf = "0";
                    // Defaults of "0" make sure each of the three result codes contributes a digit
                    // even when it has no group row.
                    string pf = "0";
                    string ff = "0";
                    string sfk = "0";
                    string pfk = "0";
                    string ffk = "0";
                    // 循环处理战绩查询结果
                    for (int i = 0; i < dsWangJi.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsWangJi.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            // Column 0 holds the code and column 1 its count, as in the DBManager
                            // path. Codes other than 1, 0 and -1 are ignored.
                            sf = dsWangJi.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsWangJi.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pf = dsWangJi.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsWangJi.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ff = dsWangJi.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // The same digit-joined string in 1, 0, -1 order is built here, for example
                    // "312". It replaces column 11 of the saved row.
                    fuPanBiaoParm.TxtLiShiDuiZhen = sf + pf + ff;

                    // These are reset so the home-side window does not inherit wangji counts.
                    sf = "0";
                    pf = "0";
                    ff = "0";
                    // 循环处理主场战绩查询结果
                    for (int i = 0; i < dsJinZhanZhu.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            sf = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pf = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanZhu.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ff = dsJinZhanZhu.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // The jinzhanzhu counts form the part before the slash.
                    fuPanBiaoParm.TxtJinLiuChang = sf + pf + ff;

                    // The slash yields a shape such as "211/130" once the jinzhanzhuzhu counts are
                    // appended.
                    fuPanBiaoParm.TxtJinLiuChang = fuPanBiaoParm.TxtJinLiuChang + "/";
                    sfk = "0";
                    pfk = "0";
                    ffk = "0";
                    // 循环处理客主战绩查询结果
                    for (int i = 0; i < dsJinZhanZhuZhu.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            sfk = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pfk = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanZhuZhu.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ffk = dsJinZhanZhuZhu.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // The jinzhanzhuzhu counts complete the home-side field.
                    fuPanBiaoParm.TxtJinLiuChang = fuPanBiaoParm.TxtJinLiuChang + sfk + pfk + ffk;

                    sf = "0";
                    pf = "0";
                    ff = "0";
                    // 循环处理客场战绩查询结果
                    for (int i = 0; i < dsJinZhanKe.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            sf = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pf = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanKe.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ff = dsJinZhanKe.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // The jinzhanke counts form the part before the slash in the away-side field.
                    fuPanBiaoParm.TxtJinLiuChangKeDui = sf + pf + ff;

                    // A slash goes between the jinzhanke and jinzhankeke counts.
                    fuPanBiaoParm.TxtJinLiuChangKeDui = fuPanBiaoParm.TxtJinLiuChangKeDui + "/";
                    sfk = "0";
                    pfk = "0";
                    ffk = "0";
                    // 循环处理客客战绩查询结果
                    for (int i = 0; i < dsJinZhanKeKe.Tables[0].Rows.Count; i++)
                    {
                        // 判断结果为胜
                        if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "1")
                        {
                            sfk = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为平
                        if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "0")
                        {
                            pfk = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                        }
                        // 判断结果为负
                        if (dsJinZhanKeKe.Tables[0].Rows[i][0].ToString() == "-1")
                        {
                            ffk = dsJinZhanKeKe.Tables[0].Rows[i][1].ToString();
                        }
                    }

                    // This is the last field written on the Access path. A failure anywhere above
                    // leaves this and any other unreached fields unchanged.
                    fuPanBiaoParm.TxtJinLiuChangKeDui = fuPanBiaoParm.TxtJinLiuChangKeDui + sfk + pfk + ffk;
                }
                catch
                {
                }
                #endregion
            }
            // The filled parameter is handed to the worker's completion handler through e.Result.
            // This line runs even when every stage above failed, since those failures are caught.
            // An exception thrown outside the try blocks instead ends DoWork and reaches the
            // completion handler as its error.
            e.Result = fuPanBiaoParm;
        }

        /// <summary>
        /// Converts a count setting to the integer text placed after "top" in the history queries.
        /// Convert.ToString accepts any object and turns null into an empty string. The trimmed
        /// text must parse as an int, so " 10 " gives "10" and "05" gives "5". An empty or
        /// non-numeric value throws FormatException, and a value outside int range throws
        /// OverflowException; the caller's history try block swallows both.
        /// </summary>
        private static string TopCount(object value)
        {
            // Parsing and printing the number again means only an optional leading minus sign and
            // digits reach the SQL text, whatever else surrounded the setting.
            return int.Parse(Convert.ToString(value).Trim()).ToString();
        }
    }
}
