/*
 * Shows a small progress window at startup and brings the local Access data up to date before
 * MainForm opens. Load switches on a one-shot timer, and its tick starts TongBuShuJu on a new STA
 * thread. That worker does all database work: it copies any empty reference table from the server,
 * may exchange the review table (fupanbiao) in both directions, and records the login. Each row it
 * writes is reported through SetTextMessage, which moves onto the UI thread to update the progress
 * bar and the log box. DtUser and LiJiTongBu are only read in this class, by the worker. Sending
 * "ok" hides the window, and closing the window ends the program.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace FenXiBiao
{
    public partial class TongBu : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Only builds the controls. No synchronization starts until the Load event switches on the
        /// timer, so creating the form has no database side effects.
        /// </summary>
        public TongBu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for DtUser. The worker reads Rows[0]["u_ID"] from it to stamp every review
        /// row it uploads, and then passes the same table to MainForm. Nothing in this class
        /// assigns it, so it stays null unless the code that opens this form sets it.
        /// </summary>
        private DataTable _dtUser;
        /// <summary>
        /// If this is null or has no rows, no upload statement can be built, so no review row is
        /// uploaded. The download, the login update and the opening of MainForm do not depend on it
        /// and still go ahead.
        /// </summary>
        public DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }

        /// <summary>
        /// When true, the review-table exchange runs on this start even if the last exchange was 7
        /// days ago or less. It has no effect when the local TUser table has no rows, because that
        /// path leaves through the swallowing catch before the flag is tested.
        /// </summary>
        private bool _liJiTongBu;
        public bool LiJiTongBu
        {
            get { return _liJiTongBu; }
            set { _liJiTongBu = value; }
        }

        /// <summary>
        /// Closing this window ends the whole program rather than only this form: Application.Exit
        /// tells every message loop in the process to stop and closes the open windows.
        /// </summary>
        private void TongBu_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Load only switches on the timer, whose Interval is 1 ms. The tick arrives through the
        /// message loop after Load has returned, so the window is created and shown before the
        /// long-running work starts.
        /// </summary>
        private void TongBu_Load(object sender, EventArgs e)
        {
            timer.Enabled = true;
        }

        /// <summary>
        /// The timer is switched off before anything else, which makes it one-shot. With a 1 ms
        /// interval, leaving it on would start a new sync thread on nearly every tick, and several
        /// copies of TongBuShuJu would then write the same tables at once.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false;
            // The sync runs off the UI thread so the window keeps painting and the log box keeps
            // updating. Because of this, every control change from the worker has to go through
            // SetTextMessage.
            Thread thread = new Thread(new ThreadStart(TongBuShuJu));
            // The worker later creates MainForm and runs ShowDialog on this same thread, and
            // Windows Forms windows need a single-threaded apartment. The apartment can only be
            // set before Start. The thread is a foreground thread by default, so it keeps the
            // process alive while that dialog is open.
            thread.SetApartmentState(ApartmentState.STA);
            // Start returns at once, so Tick ends and the UI thread goes back to its message loop
            // while the worker runs.
            thread.Start();
        }

        /// <summary>
        /// Has the same signature as SetTextMessage, so the method can queue itself on the UI
        /// thread with the same two arguments.
        /// </summary>
        private delegate void SetPos(int ipos, string vinfo);
        /// <summary>
        /// The single way the worker sends output to the screen. Callers compute ipos as 100 * i /
        /// rowCount, so it runs from 0 up to at most 99. For 40 rows, i = 0 gives 0 and i = 39
        /// gives 3900 / 40 = 97. vinfo is appended exactly as given, so callers add their own \r\n,
        /// and the literal "ok" marks the end of synchronization.
        /// </summary>
        private void SetTextMessage(int ipos, string vinfo)
        {
            // From the worker thread InvokeRequired is true, so the call is passed to the UI
            // thread with Invoke. Invoke blocks the worker until the update has been applied, so
            // each row loop moves only as fast as the UI handles these calls.
            if (this.InvokeRequired)
            {
                SetPos setpos = new SetPos(SetTextMessage);
                // The second call, now on the UI thread, finds InvokeRequired false and runs the
                // else branch with the same position and text.
                this.Invoke(setpos, new object[] { ipos, vinfo });
            }
            else
            {
                // The bar position is set before the text is appended. The final "ok" call passes
                // 0, so the bar drops back to empty just before the window hides.
                progressBar.Value = ipos;
                this.txtTongBu.AppendText(vinfo);
                // "ok" is appended to the log box before this test. Hide does not raise
                // FormClosing, so hiding this window does not call Application.Exit while the
                // worker goes on to open MainForm.
                if (vinfo == "ok")
                {
                    this.Hide();
                }
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a '...' literal in the
        /// concatenated SQL. For example it's becomes it''s, which the database reads back as it's.
        /// Callers pass the ToString() of DataRow values, and a DBNull there becomes an empty
        /// string, written as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Runs on the worker thread started by timer_Tick. dbm reads from and writes to the
        /// central server, and dbma reads from and writes to the local Access tables. The steps run
        /// in order: reference tables first, then the review-table upload and download, then the
        /// login update. After that the form hides and MainForm opens. Any exception that reaches
        /// the outer catch is shown in the log box, and MainForm is then not opened.
        /// </summary>
        private void TongBuShuJu()
        {
            // One server manager and one local manager are created per run and used for the whole
            // method, except for the login update, which opens its own local manager (dbmaUp).
            DBManager dbm = new DBManager();
            DBManagerAccess dbma = new DBManagerAccess();
            DataTable dtAllLeague = new DataTable();
            DataTable dtArrLeague = new DataTable();
            DataTable dtArrTeam = new DataTable();
            DataTable dtUrl = new DataTable();
            DataTable dtFupanbiao = new DataTable();
            DataTable dtUser = new DataTable();
            DataSet dsUrlCount = new DataSet();
            DataSet dsAllLeagueCount = new DataSet();
            DataSet dsArrLeagueCount = new DataSet();
            DataSet dsArrTeamCount = new DataSet();
            DataSet dsUser = new DataSet();
            DataSet dsFupan = new DataSet();
            // These deletes have no WHERE clause, so each one empties its whole local table. They
            // run before a refill and again to empty a partly filled table after a failed insert.
            string del_all_league = "delete from all_league";
            string del_arr_league = "delete from arr_league";
            string del_arr_team = "delete from arr_team";
            string del_url = "delete from url";
            string sql_all_league = "select * from all_league";
            string sql_arr_league = "select * from arr_league";
            string sql_arr_team = "select * from arr_team";
            string sql_url = "select * from url";
            // This statement ends at "u_ID=" and is completed later by appending the local user's
            // u_ID as an unquoted number, giving for example "... where u_ID=5". If that append
            // never runs, the statement stays incomplete and the download select fails.
            string sql_fupanbiao_id = "select * from fupanbiao where u_ID=";
            string sql_fupanbiao = "select * from fupanbiao";
            string sql_user = "select * from TUser";

            // Counts are taken only from the local database, and they decide which reference
            // tables get copied. A table that already has any rows is left as it is, so
            // server-side changes to it are not pulled in on later starts.
            string sql_all_league_count = "select count(*) from all_league";
            string sql_arr_league_count = "select count(*) from arr_league";
            string sql_arr_team_count = "select count(*) from arr_team";
            string sql_url_count = "select count(*) from url";

            try
            {
                // All four counts and the TUser row are read before any table is changed, so each
                // count test below sees the state from the start of this run. A failure in any of
                // these reads goes to the outer catch, and MainForm is then not opened.
                dsAllLeagueCount = dbma.ExecuteSelect(sql_all_league_count);
                dsArrLeagueCount = dbma.ExecuteSelect(sql_arr_league_count);
                dsArrTeamCount = dbma.ExecuteSelect(sql_arr_team_count);
                dsUrlCount = dbma.ExecuteSelect(sql_url_count);
                // dsUser is used only for the exchange decision further down. The login update
                // reads TUser again on its own.
                dsUser = dbma.ExecuteSelect(sql_user);

                // count(*) returns a single cell, and its text is parsed. A value of 0 (an empty
                // table) starts the copy; any positive count skips it.
                if (int.Parse(dsAllLeagueCount.Tables[0].Rows[0][0].ToString()) <= 0)
                {
                    int iCount1 = dbma.Del(del_all_league);
                    // Reads the whole server table in one select. If the server table has no rows,
                    // Rows[0] on the next line throws. That exception reaches the outer catch, so
                    // the log shows the failure, the later steps are skipped and MainForm is not
                    // opened.
                    dtAllLeague = dbm.ExecuteSelect(sql_all_league).Tables[0];
                    // The copy is skipped when the first row's first column has empty text or is
                    // DBNull. The local table then stays empty, its count is 0 again, and the copy
                    // is tried again on the next start.
                    if (dtAllLeague.Rows[0][0].ToString() != "")
                    {
                        // Rows are copied one INSERT at a time. Every value, pid included, is
                        // written as a quoted text literal, with its quotes doubled by EscapeSql.
                        for (int i = 0; i < dtAllLeague.Rows.Count; i++)
                        {
                            try
                            {
                                string sqlInsert = "insert into all_league(pid,name_cn,name_ww,name_en,shangji,saiji,lunci,remark) values('" +
                                    EscapeSql(dtAllLeague.Rows[i]["pid"].ToString()) + "','" +
                                    EscapeSql(dtAllLeague.Rows[i]["name_cn"].ToString()) + "','" +
                                    EscapeSql(dtAllLeague.Rows[i]["name_ww"].ToString()) + "','" +
                                    EscapeSql(dtAllLeague.Rows[i]["name_en"].ToString()) + "','" +
                                    EscapeSql(dtAllLeague.Rows[i]["shangji"].ToString()) + "','" +
                                    EscapeSql(dtAllLeague.Rows[i]["saiji"].ToString()) + "','" +
                                    EscapeSql(dtAllLeague.Rows[i]["lunci"].ToString()) + "','" +
                                    EscapeSql(dtAllLeague.Rows[i]["remark"].ToString()) + "')";
                                int iADU = dbma.Add(sqlInsert);
                                if (iADU > 0)
                                {
                                    // The 10 ms pause runs once per inserted row, so copying 1,000
                                    // rows adds at least 10 seconds. The pause and the progress
                                    // line are both skipped when Add reports that no row was
                                    // affected.
                                    Thread.Sleep(10);
                                    // Example: with 200 rows, row i = 50 shows 100 * 50 / 200 =
                                    // 25. The last row, i = 199, shows 99, because integer
                                    // division drops the .5.
                                    SetTextMessage((100 * i / dtAllLeague.Rows.Count), "同步联赛树结构：" + i.ToString() + " --成功\r\n");
                                }

                            }
                            catch (Exception)
                            {

                                // A failed insert empties the table again, so the next start
                                // refills it, and is rethrown. It leaves the outer try, so the
                                // remaining tables, the review sync and the login update are all
                                // skipped.
                                dbma.Del(del_all_league);
                                throw;
                            }

                        }
                    }
                }

                // League names (arr_league) go through the same steps as all_league, with jianjie
                // copied in place of shangji, saiji and lunci. This block is reached only if the
                // all_league copy did not throw.
                if (int.Parse(dsArrLeagueCount.Tables[0].Rows[0][0].ToString()) <= 0)
                {

                    int iCount2 = dbma.Del(del_arr_league);
                    dtArrLeague = dbm.ExecuteSelect(sql_arr_league).Tables[0];
                    if (dtArrLeague.Rows[0][0].ToString() != "")
                    {
                        for (int i = 0; i < dtArrLeague.Rows.Count; i++)
                        {
                            try
                            {
                                string sqlInsert = "insert into arr_league(pid,name_cn,name_ww,name_en,jianjie,remark) values('" +
                                    EscapeSql(dtArrLeague.Rows[i]["pid"].ToString()) + "','" +
                                    EscapeSql(dtArrLeague.Rows[i]["name_cn"].ToString()) + "','" +
                                    EscapeSql(dtArrLeague.Rows[i]["name_ww"].ToString()) + "','" +
                                    EscapeSql(dtArrLeague.Rows[i]["name_en"].ToString()) + "','" +
                                    EscapeSql(dtArrLeague.Rows[i]["jianjie"].ToString()) + "','" +
                                    EscapeSql(dtArrLeague.Rows[i]["remark"].ToString()) + "')";
                                int iADU = dbma.Add(sqlInsert);
                                if (iADU > 0)
                                {
                                    Thread.Sleep(10);
                                    SetTextMessage((100 * i / dtArrLeague.Rows.Count), "同步联赛名字：" + i.ToString() + " --成功\r\n");
                                }

                            }
                            catch (Exception)
                            {
                                // A failed row empties arr_league, so its count is 0 on the next
                                // start and the whole copy runs again. The rethrow then skips
                                // arr_team, url and everything after them.
                                dbma.Del(del_arr_league);
                                throw;
                            }

                        }
                    }
                }

                // Team names (arr_team) go through the same steps as the two league tables, with
                // five text columns per row.
                if (int.Parse(dsArrTeamCount.Tables[0].Rows[0][0].ToString()) <= 0)
                {

                    int iCount3 = dbma.Del(del_arr_team);
                    dtArrTeam = dbm.ExecuteSelect(sql_arr_team).Tables[0];
                    if (dtArrTeam.Rows[0][0].ToString() != "")
                    {
                        for (int i = 0; i < dtArrTeam.Rows.Count; i++)
                        {
                            try
                            {
                                string sqlInsert = "insert into arr_Team(pid,name_cn,name_ww,name_en,remark) values('" +
                                    EscapeSql(dtArrTeam.Rows[i]["pid"].ToString()) + "','" +
                                    EscapeSql(dtArrTeam.Rows[i]["name_cn"].ToString()) + "','" +
                                    EscapeSql(dtArrTeam.Rows[i]["name_ww"].ToString()) + "','" +
                                    EscapeSql(dtArrTeam.Rows[i]["name_en"].ToString()) + "','" +
                                    EscapeSql(dtArrTeam.Rows[i]["remark"].ToString()) + "')";
                                int iADU = dbma.Add(sqlInsert);
                                if (iADU > 0)
                                {
                                    Thread.Sleep(10);
                                    SetTextMessage((100 * i / dtArrTeam.Rows.Count), "同步球队名字：" + i.ToString() + " --成功\r\n");
                                }

                            }
                            catch (Exception)
                            {
                                // This undo works like the ones above. After the rethrow, the url
                                // copy, the review exchange, the login update and MainForm are all
                                // skipped.
                                dbma.Del(del_arr_team);
                                throw;
                            }

                        }
                    }
                }

                // url is the last reference table. When execution gets past this block, each of
                // the four local tables was either already filled or has just been copied in full,
                // because any failed row leaves through the outer catch.
                if (int.Parse(dsUrlCount.Tables[0].Rows[0][0].ToString()) <= 0)
                {

                    int iCount4 = dbma.Del(del_url);
                    dtUrl = dbm.ExecuteSelect(sql_url).Tables[0];
                    if (dtUrl.Rows[0][0].ToString() != "")
                    {
                        for (int i = 0; i < dtUrl.Rows.Count; i++)
                        {
                            try
                            {
                                string sqlInsert = "insert into url(pid,subpid,url,remark) values('" +
                                    EscapeSql(dtUrl.Rows[i]["pid"].ToString()) + "','" +
                                    EscapeSql(dtUrl.Rows[i]["subpid"].ToString()) + "','" +
                                    EscapeSql(dtUrl.Rows[i]["url"].ToString()) + "','" +
                                    EscapeSql(dtUrl.Rows[i]["remark"].ToString()) + "')";
                                int iADU = dbma.Add(sqlInsert);
                                if (iADU > 0)
                                {
                                    Thread.Sleep(10);
                                    SetTextMessage((100 * i / dtUrl.Rows.Count), "同步URL：" + i.ToString() + " --成功\r\n");
                                }

                            }
                            catch (Exception)
                            {
                                // Leaves url empty after a failed row, so on the next start the
                                // count of 0 makes the whole table copy again.
                                dbma.Del(del_url);
                                throw;
                            }

                        }
                    }
                }

                // bJiaoHuan decides whether the review table (fupanbiao) is exchanged with the
                // server in both directions this time.
                bool bJiaoHuan = false;
                //复盘表的上传和下载
                
                try
                {

                    // Only the first TUser row is used. If there are no user rows, Rows[0] throws,
                    // the empty catch below swallows it, and bJiaoHuan stays false.
                    if (dsUser.Tables[0].Rows[0][0].ToString() != "")
                    {
                        // Stays 0 when the date cannot be parsed. The catch then sets bJiaoHuan
                        // directly, so a 0 here never blocks an exchange that the parse failure
                        // called for.
                        int iDaySpan = 0;
                        try
                        {
                            // This append runs before the date parse, so the download select gets
                            // its user id even when the parse fails. If the u_ID column is
                            // missing, this line throws instead. The exchange is still forced, but
                            // the download select runs with a bare "where u_ID=", fails, and that
                            // failure is swallowed.
                            sql_fupanbiao_id += dsUser.Tables[0].Rows[0]["u_ID"].ToString();
                            // The gap is measured from the last exchange. If tongbu_time is empty or
                            // cannot be parsed, DateTime.Parse throws. The catch below then forces
                            // the exchange.
                            TimeSpan tsLastTongBu = DateTime.Now - DateTime.Parse(dsUser.Tables[0].Rows[0]["tongbu_time"].ToString());
                            // Days counts only whole days and can be negative. A tongbu_time in
                            // the future gives a span of zero or less, which does not by itself
                            // start an exchange.
                            iDaySpan = tsLastTongBu.Days;
                        }
                        catch (Exception)
                        {
                            bJiaoHuan = true;
                        }
                        
                        // An exchange runs when the last one was at least 8 whole days ago, or
                        // when LiJiTongBu asks for one. For example, 8 days 3 hours gives Days = 8
                        // and an exchange, while 7 days 23 hours gives 7 and no exchange unless
                        // the flag is set.
                        if(iDaySpan > 7||LiJiTongBu)
                        {
                            bJiaoHuan = true;
                        }


                    }
                }
                catch (Exception)
                {                    
                }
                //复盘表的上传和下载
                if (bJiaoHuan)
                {
                    // Upload and download each have their own try, so an error that ends the
                    // upload still lets the download run. Neither error is shown in the log.
                    try
                    {
                        // Reads every local review row with no user filter and sends each one to
                        // the server. The server copy of each row is stamped with DtUser's u_ID,
                        // not with the row's own u_ID.
                        dtFupanbiao = dbma.ExecuteSelect(sql_fupanbiao).Tables[0];

                        // An empty local table throws at Rows[0]. The empty catch at the end of
                        // the upload swallows that, and the download below still runs.
                        if (dtFupanbiao.Rows[0][0].ToString() != "")
                        {
                            string sqlText = "";
                            for (int i = 0; i < dtFupanbiao.Rows.Count; i++)
                            {
                                try
                                {
                                    // An empty fupantime is sent as the literal 未复盘 instead of ''.
                                    // The download below treats that literal and an empty value
                                    // the same way. u_ID is appended outside the quotes, so the
                                    // server receives it as a number.
                                    sqlText = "insert into fupanbiao(eventID,liansai,saiqi,leagueDate,bifen,lun,mingcheng,mingchengkd,shili,shilikd,lsduizhen,slduizhen,jinliuchang,jinliuchangkd,shangchang,shangchangkd,paiming,paimingkd,rqketiaojie,jingsuanjieguo,rqfenbu,fenbugeju,weilian,weilianxp,libo,liboxp,peilvfenxi,yucejieguo,shijijieguo,fupan,zhushengjingsuan,wlkaipansl,lbkaipansl,yucetime,fupantime,qujian,fupanstate,wlfhl,wlxpfhl,lbfhl,lbxpfhl,ztzyj,ztkcrp,ztspxs,ztzybytj,zttpbytj,ztppyj,ztqqdh,ztzydz,ztsxjl,remark1,remark2,remark3,remark4,u_ID) values('" +
                                    EscapeSql(dtFupanbiao.Rows[i]["eventID"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["liansai"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["saiqi"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["leagueDate"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["bifen"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["lun"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["mingcheng"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["mingchengkd"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["shili"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["shilikd"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["lsduizhen"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["slduizhen"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["jinliuchang"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["jinliuchangkd"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["shangchang"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["shangchangkd"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["paiming"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["paimingkd"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["rqketiaojie"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["jingsuanjieguo"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["rqfenbu"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["fenbugeju"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["weilian"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["weilianxp"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["libo"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["liboxp"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["peilvfenxi"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["yucejieguo"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["shijijieguo"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["fupan"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["zhushengjingsuan"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["wlkaipansl"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["lbkaipansl"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["yucetime"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["fupantime"].ToString()==""?"未复盘": dtFupanbiao.Rows[i]["fupantime"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["qujian"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["fupanstate"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["wlfhl"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["wlxpfhl"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["lbfhl"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["lbxpfhl"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztzyj"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztkcrp"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztspxs"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztzybytj"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["zttpbytj"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztppyj"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztqqdh"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztzydz"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["ztsxjl"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["remark1"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["remark2"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["remark3"].ToString()) + "','" +
                                    EscapeSql(dtFupanbiao.Rows[i]["remark4"].ToString()) + "'," +
                                    DtUser.Rows[0]["u_ID"].ToString() + ")";
                                    // ExecuteADU reports success as a bool. Only true produces the
                                    // progress line; a false result moves on to the next row
                                    // without any output.
                                    bool bADU = dbm.ExecuteADU(sqlText);
                                    if (bADU)
                                    {
                                        Thread.Sleep(10);
                                        SetTextMessage((100 * i / dtFupanbiao.Rows.Count), "上传复盘表：" + i.ToString() + " --成功\r\n");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure whose exception text contains 重复 produces the 重复数据
                                    // line, and the loop goes on with the next row. Any other
                                    // failure is rethrown, ends the upload at that row, and is
                                    // swallowed by the catch below without a log line.
                                    if (ex.ToString().Contains("重复"))
                                    {
                                        Thread.Sleep(10);
                                        SetTextMessage((100 * i / dtFupanbiao.Rows.Count), "上传复盘表：" + i.ToString() + " --重复数据\r\n");
                                        continue;
                                    }
                                    throw;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {                        
                    }
                }
                // The download runs after the upload. When DtUser and the local TUser row hold the
                // same u_ID, the server select also returns the rows that were just uploaded.
                if (bJiaoHuan)
                {
                    try
                    {
                        // Fetches only the server rows whose u_ID equals the local TUser row's
                        // u_ID. An empty result throws at Rows[0] and ends the download through
                        // the swallowing catch.
                        dtFupanbiao = dbm.ExecuteSelect(sql_fupanbiao_id).Tables[0];

                        if (dtFupanbiao.Rows[0][0].ToString() != "")
                        {
                            for (int i = 0; i < dtFupanbiao.Rows.Count; i++)
                            {
                                try
                                {
                                    string sqlText = "";
                                    // One of four column lists is chosen from two tests.
                                    // fupanstate is left out when it is blank after Trim, and
                                    // fupantime is left out when it is 未复盘 or empty. State blank
                                    // and time unset omits both; state blank and time set omits
                                    // only fupanstate; state set and time unset omits only
                                    // fupantime; both set sends both. A column that is left out
                                    // gets whatever the local table gives it on insert.
                                    if (dtFupanbiao.Rows[i]["fupanstate"].ToString().Trim() == "")
                                    {
                                        // This test matches the 未复盘 marker that the upload writes,
                                        // so the marker is never copied into the local fupantime
                                        // column.
                                        if (dtFupanbiao.Rows[i]["fupantime"].ToString() == "未复盘" || dtFupanbiao.Rows[i]["fupantime"].ToString() == "")
                                        {
                                            sqlText = "insert into fupanbiao(eventID,liansai,saiqi,leagueDate,bifen,lun,mingcheng,mingchengkd,shili,shilikd,lsduizhen,slduizhen,jinliuchang,jinliuchangkd,shangchang,shangchangkd,paiming,paimingkd,rqketiaojie,jingsuanjieguo,rqfenbu,fenbugeju,weilian,weilianxp,libo,liboxp,peilvfenxi,yucejieguo,shijijieguo,fupan,zhushengjingsuan,wlkaipansl,lbkaipansl,yucetime,qujian,wlfhl,wlxpfhl,lbfhl,lbxpfhl,ztzyj,ztkcrp,ztspxs,ztzybytj,zttpbytj,ztppyj,ztqqdh,ztzydz,ztsxjl,remark1,remark2,remark3,remark4,u_ID) values('" +
                                            EscapeSql(dtFupanbiao.Rows[i]["eventID"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liansai"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["saiqi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["leagueDate"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["bifen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lun"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingcheng"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingchengkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shili"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shilikd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lsduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["slduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paiming"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paimingkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqketiaojie"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jingsuanjieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqfenbu"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fenbugeju"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilianxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["libo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liboxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["peilvfenxi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucejieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shijijieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zhushengjingsuan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucetime"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["qujian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztkcrp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztspxs"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzybytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zttpbytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztppyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztqqdh"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzydz"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztsxjl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark1"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark2"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark3"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark4"].ToString()) + "'," +
                                            dtFupanbiao.Rows[i]["u_ID"].ToString() + ")";
                                        }
                                        else
                                        {
                                            // fupantime holds a real value here and is copied as
                                            // text. fupanstate is blank, so it is left out of the
                                            // column list.
                                            sqlText = "insert into fupanbiao(eventID,liansai,saiqi,leagueDate,bifen,lun,mingcheng,mingchengkd,shili,shilikd,lsduizhen,slduizhen,jinliuchang,jinliuchangkd,shangchang,shangchangkd,paiming,paimingkd,rqketiaojie,jingsuanjieguo,rqfenbu,fenbugeju,weilian,weilianxp,libo,liboxp,peilvfenxi,yucejieguo,shijijieguo,fupan,zhushengjingsuan,wlkaipansl,lbkaipansl,yucetime,fupantime,qujian,wlfhl,wlxpfhl,lbfhl,lbxpfhl,ztzyj,ztkcrp,ztspxs,ztzybytj,zttpbytj,ztppyj,ztqqdh,ztzydz,ztsxjl,remark1,remark2,remark3,remark4,u_ID) values('" +
                                            EscapeSql(dtFupanbiao.Rows[i]["eventID"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liansai"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["saiqi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["leagueDate"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["bifen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lun"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingcheng"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingchengkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shili"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shilikd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lsduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["slduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paiming"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paimingkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqketiaojie"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jingsuanjieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqfenbu"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fenbugeju"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilianxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["libo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liboxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["peilvfenxi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucejieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shijijieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zhushengjingsuan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucetime"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupantime"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["qujian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztkcrp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztspxs"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzybytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zttpbytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztppyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztqqdh"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzydz"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztsxjl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark1"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark2"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark3"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark4"].ToString()) + "'," +
                                            dtFupanbiao.Rows[i]["u_ID"].ToString() + ")";
                                        }
                                    }
                                    else if ( dtFupanbiao.Rows[i]["fupantime"].ToString() == "未复盘" || dtFupanbiao.Rows[i]["fupantime"].ToString() == "")
                                    {
                                        // fupanstate is copied, and fupantime, which is empty or
                                        // 未复盘, is left out.
                                        sqlText = "insert into fupanbiao(eventID,liansai,saiqi,leagueDate,bifen,lun,mingcheng,mingchengkd,shili,shilikd,lsduizhen,slduizhen,jinliuchang,jinliuchangkd,shangchang,shangchangkd,paiming,paimingkd,rqketiaojie,jingsuanjieguo,rqfenbu,fenbugeju,weilian,weilianxp,libo,liboxp,peilvfenxi,yucejieguo,shijijieguo,fupan,zhushengjingsuan,wlkaipansl,lbkaipansl,yucetime,qujian,fupanstate,wlfhl,wlxpfhl,lbfhl,lbxpfhl,ztzyj,ztkcrp,ztspxs,ztzybytj,zttpbytj,ztppyj,ztqqdh,ztzydz,ztsxjl,remark1,remark2,remark3,remark4,u_ID) values('" +
                                            EscapeSql(dtFupanbiao.Rows[i]["eventID"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liansai"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["saiqi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["leagueDate"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["bifen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lun"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingcheng"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingchengkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shili"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shilikd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lsduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["slduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paiming"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paimingkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqketiaojie"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jingsuanjieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqfenbu"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fenbugeju"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilianxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["libo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liboxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["peilvfenxi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucejieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shijijieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zhushengjingsuan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucetime"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["qujian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupanstate"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztkcrp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztspxs"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzybytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zttpbytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztppyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztqqdh"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzydz"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztsxjl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark1"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark2"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark3"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark4"].ToString()) + "'," +
                                            dtFupanbiao.Rows[i]["u_ID"].ToString() + ")";
                                    }
                                    else
                                    {
                                        // Both fields have values, so the full column list is
                                        // used. It is the same set of columns the upload sends.
                                        sqlText = "insert into fupanbiao(eventID,liansai,saiqi,leagueDate,bifen,lun,mingcheng,mingchengkd,shili,shilikd,lsduizhen,slduizhen,jinliuchang,jinliuchangkd,shangchang,shangchangkd,paiming,paimingkd,rqketiaojie,jingsuanjieguo,rqfenbu,fenbugeju,weilian,weilianxp,libo,liboxp,peilvfenxi,yucejieguo,shijijieguo,fupan,zhushengjingsuan,wlkaipansl,lbkaipansl,yucetime,fupantime,qujian,fupanstate,wlfhl,wlxpfhl,lbfhl,lbxpfhl,ztzyj,ztkcrp,ztspxs,ztzybytj,zttpbytj,ztppyj,ztqqdh,ztzydz,ztsxjl,remark1,remark2,remark3,remark4,u_ID) values('" +
                                            EscapeSql(dtFupanbiao.Rows[i]["eventID"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liansai"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["saiqi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["leagueDate"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["bifen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lun"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingcheng"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["mingchengkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shili"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shilikd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lsduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["slduizhen"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jinliuchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchang"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shangchangkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paiming"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["paimingkd"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqketiaojie"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["jingsuanjieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["rqfenbu"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fenbugeju"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["weilianxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["libo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["liboxp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["peilvfenxi"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucejieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["shijijieguo"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zhushengjingsuan"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbkaipansl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["yucetime"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupantime"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["qujian"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["fupanstate"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["wlxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["lbxpfhl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztkcrp"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztspxs"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzybytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["zttpbytj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztppyj"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztqqdh"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztzydz"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["ztsxjl"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark1"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark2"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark3"].ToString()) + "','" +
                                            EscapeSql(dtFupanbiao.Rows[i]["remark4"].ToString()) + "'," +
                                            dtFupanbiao.Rows[i]["u_ID"].ToString() + ")";
                                    }

                                    // The u_ID written locally is the server row's own u_ID, which
                                    // equals the local TUser u_ID used in the select. The progress
                                    // line appears only when Add reports at least one affected
                                    // row.
                                    int iADU = dbma.Add(sqlText);
                                    if (iADU > 0)
                                    {
                                        Thread.Sleep(10);
                                        SetTextMessage((100 * i / dtFupanbiao.Rows.Count), "下载复盘表：" + i.ToString() + " --成功\r\n");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Duplicates are handled as in the upload: rows with matching
                                    // text are reported and skipped. Any other error stops the
                                    // download at that row and is swallowed, and the login update
                                    // still runs.
                                    if (ex.ToString().Contains("重复"))
                                    {
                                        Thread.Sleep(10);
                                        SetTextMessage((100 * i / dtFupanbiao.Rows.Count), "下载复盘表：" + i.ToString() + " --重复数据\r\n");
                                        continue;
                                    }
                                    throw;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {                        
                    }
                }
                //本次写入登陆信息以及更新时间等

                DataSet dsUpUser = new DataSet();
                // The login update uses a separate local manager and reads TUser again instead of
                // reusing dsUser.
                DBManagerAccess dbmaUp = new DBManagerAccess();
                string sqlGet = "select * from TUser";
                try
                {
                    dsUpUser = dbmaUp.ExecuteSelect(sqlGet);
                    // Only the first TUser row is updated, and only when its login_name is not
                    // null. An empty TUser throws at Rows[0], and the catch below skips the update
                    // without a message.
                    if (!dsUpUser.Tables[0].Rows[0].IsNull("login_name"))
                    {
                        // last_login_time is set to now and count goes up by one; tongbu_time is
                        // set to now only when the review table was exchanged, so the "> 7" test
                        // measures the gap since the last exchange. The password is written back
                        // with its own current value.
                        string sqlText2 = "update TUser set last_login_time = now(),[password]='" + EscapeSql(dsUpUser.Tables[0].Rows[0]["password"].ToString()) + "'," + (bJiaoHuan ? "tongbu_time=now()," : "") + "[count]=[count]+1 where u_ID=" + dsUpUser.Tables[0].Rows[0]["u_ID"].ToString();
                        // The result is not checked. The window hides and MainForm opens whether
                        // or not the update changed a row.
                        dbmaUp.ExecuteADU(sqlText2);
                    }
                }
                catch (Exception)
                {
                }
                //本次写入登陆信息以及更新时间等
                SetTextMessage(0, "ok");
                // MainForm is created and shown modally on this worker thread after the window has
                // hidden. ShowDialog blocks here until MainForm closes. Failures in the exchange
                // or the login update do not prevent this, because their catches are empty. A
                // failure in the first reads or in a reference-table copy skips it.
                MainForm frmMain = new MainForm();
                // The DtUser table used to stamp the uploaded rows is handed over as it is, so a
                // null here reaches MainForm as null.
                frmMain.DtUser = DtUser;
                frmMain.ShowDialog();
            }
            catch (Exception ex)
            {
                // Reached by failures in the first local reads, in parsing the counts, or in a
                // reference-table copy (the rethrows above included), and by anything thrown while
                // creating or showing MainForm. When the failure happens before the "ok" call, the
                // window stays visible with this message appended, and the bar keeps its last
                // position.
                SetTextMessage(0, "同步失败：" + ex.Message + "\r\n");
            }

        }
    }
}
