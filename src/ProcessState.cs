/*
 * Downloads league schedule data from the page at Url on a worker thread and writes each row into
 * the league table, while a borderless progress bar shows how far it has got. Loading the form
 * starts ZhuaQuShuJu, which fetches pages through GetHtml, pulls bracketed arrays out of them with
 * regexes and GetsArray, and saves rows through DBManagerAccess, falling back to update statements
 * when an insert throws. It first walks any sub-league list declared in the page, fetching one
 * script per entry, then parses the round arrays of the main page itself. Progress and the final
 * ok or fail outcome go through SetTextMessage, which runs on the UI thread and closes the form at
 * the end.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Text;
using System.IO.Compression;
using System.IO;
using DevComponents.DotNetBar;
using System.Threading;

namespace FenXiBiao
{
    public class ProcessState : OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;

        private string _url = "";
        private string _leagueID = "";
        private string _saiji = "";
        private string _lunci = "";

        public ProcessState()
        {
            InitializeComponent();
        }

        private void ProcessState_Load(object sender, EventArgs e)
        {
            // The fetch runs on its own STA thread so the form can keep painting while network and
            // database calls block; it is a foreground thread, so closing the form does not stop
            // it.
            new Thread(new ThreadStart(this.ZhuaQuShuJu))
            {
                ApartmentState = ApartmentState.STA
            }.Start();
        }

        //设置进度条信息
        private delegate void SetPos(int ipos,string vinfo);
        /// <summary>
        /// Callable from any thread: off the UI thread it re-invokes itself through Invoke and
        /// waits until the UI thread has run it. ipos goes straight into the progress bar, while
        /// vinfo is only compared with the exact strings ok and fail, which show a message box and
        /// close the form; any other text, such as the step labels the worker passes, is not
        /// displayed.
        /// </summary>
        private void SetTextMessage(int ipos,string vinfo)
        {
            if (this.InvokeRequired)     //等待异步
            {
                SetPos setpos = new SetPos(SetTextMessage);
                this.Invoke(setpos, new object[] { ipos ,vinfo});
            }
            else //同步
            {
                this.progressBar.Value =ipos;
                if (vinfo == "ok")
                {
                    MessageBoxEx.Show("数据抓取完毕，请点击加载数据！", "提示");
                    this.Close();
                }
                if (vinfo == "fail")
                {
                    MessageBoxEx.Show("数据抓取失败，请检查网络！", "提示");
                    this.Close();
                }
            }
        }

        //同步数据多线程
        private void ZhuaQuShuJu()
        {
            // One database helper serves every insert and update of the run.
            DBManagerAccess dbm=new DBManagerAccess();//新建数据库管理类
            string html = GetHtml(Url, Encoding.UTF8);
            // Captured before html can be replaced by the secondary fetch in phase two, so the
            // final outcome still counts a successful first fetch.
            bool fetched = html != "";//联赛网页是否取到

            //第1步：通过联赛的第一个网页获取联赛赛季子级
            Regex reg = new Regex(@"var\s*arrSubLeague\s*=\s\[(?<subLeague>[^@]*?\])\];");
            // Phase one runs only when the page declares a sub-league array; for var arrSubLeague
            // = [[a,b],[c,d]]; the named group keeps [a,b],[c,d]. The pattern allows exactly one
            // whitespace character after the equals sign.
            if (reg.IsMatch(html))//是否存在子级
            {
                string children = reg.Match(html).Groups["subLeague"].Value;
                // Each bracketed entry becomes one match whose group holds the text between the
                // brackets, so the example yields a,b and c,d.
                MatchCollection matchArr = Regex.Matches(children, @"\[(?<arrsubLeague>[^@]*?)\]", RegexOptions.IgnoreCase);
                // With a single entry the per-season loop is skipped and only the main page below
                // is parsed; this also keeps the progress divisor above zero.
                if (matchArr.Count > 1)
                {
                    int i = 0;
                    foreach (Match arrM in matchArr)
                    {
                        string arr = arrM.Groups["arrsubLeague"].Value;
                        string[] strArr = arr.Split(',');
                        //第2步：通过赛季联赛的第一个网页，获取联赛次级数据
                        string url2 = Url.Substring(0, Url.LastIndexOf("_")) + "_" + strArr[0] + ".js?version=" + string.Format("{0:yyyyMMddHH}", DateTime.Now);
                        string subHtml = GetHtml(url2, Encoding.UTF8);
                        MatchCollection matchlunci = Regex.Matches(subHtml, @"(?<lunci>jh\[[^@]*?\]\])", RegexOptions.IgnoreCase);
                        bool ciJiWangZhi = false;//判断主次网址切换
                        // No round arrays in the primary format, so the secondary address is
                        // tried, where each array must also be followed by a semicolon.
                        if (matchlunci.Count == 0)
                        {
                            // Swaps the first character after the last slash for c, e.g.
                            // x/s_2.js?version=... becomes x/c_2.js?version=...
                            url2 = url2.Substring(0, url2.LastIndexOf("/")) + "/c" + url2.Substring(url2.LastIndexOf("/") + 2, url2.Length - url2.LastIndexOf("/") - 2);
                            subHtml = GetHtml(url2, Encoding.UTF8);
                            matchlunci = Regex.Matches(subHtml, @"(?<lunci>jh\[[^@]*?\]\];)", RegexOptions.IgnoreCase);
                            ciJiWangZhi = true;
                        }
                        foreach (Match matchLunci in matchlunci)
                        {
                            string lunci = matchLunci.Groups["lunci"].Value.Trim();
                            // Splitting on ],[ gives one string per row; the first piece still
                            // carries the jh[...] = [[ prefix, which the LastIndexOf on field 0
                            // below strips to leave the pid.
                            string[] strLunci = Regex.Split(lunci, @"\],\[", RegexOptions.IgnoreCase);

                            string unLunci = "";//轮次数
                            Regex reLunci;
                            // The round label depends on the format: primary pages take the digits
                            // after jh["R_ (jh["R_12" gives 12), secondary pages take everything
                            // between jh[" and "]. If neither matches, unLunci stays empty.
                            if (ciJiWangZhi)
                            {
                                reLunci = new Regex("jh\\[\"(?<lunci>.*?)\"]");
                            }
                            else
                            {
                                reLunci = new Regex("jh\\[\"R_(?<lunci>\\d*)");
                            }
                            if (reLunci.IsMatch(lunci))
                            {
                                unLunci = reLunci.Match(lunci).Groups["lunci"].Value;
                            }
                            //联赛名-赛季-积分-颜色备用
                            string[] leagues = GetsArray(subHtml, new Regex("\\[(?<league>[^\\]]*?)\\]"));
                            // leagues is the first bracketed list in the script split on commas,
                            // and the season value is field 7 in the secondary format or field 4
                            // in the primary one. With no bracket the array holds one empty
                            // string, so indexing it throws inside the try and the row is not
                            // written.
                            foreach (string str in strLunci)
                            {
                                // Fields as bound below: 0 pid, 1 leagueID, 3 date, 4 zhuduicn, 5
                                // keduicn, 6 bifen, 8 and 9 the two paiming values; a row with
                                // fewer than ten fields throws and falls through to the update.
                                string[] str_dates = str.Split(',');
                                try
                                {
                                    string sql = "insert into league(" +
                                    "leagueID,pid,league_saiji," +
                                    "lunci,[date],zhuduicn," +
                                    "bifen,keduicn,zhudui_paiming," +
                                    "kedui_paiming) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                                    int j = dbm.ExecuteADU(sql, str_dates[1], str_dates[0].Substring(str_dates[0].LastIndexOf("[") + 1),
                                        FuPanBiao.JsValue(ciJiWangZhi ? leagues[7] : leagues[4]), unLunci,//因为html变化了
                                        FuPanBiao.JsValue(str_dates[3]), str_dates[4], FuPanBiao.JsValue(str_dates[6]), str_dates[5],
                                        FuPanBiao.JsValue(str_dates[8]), FuPanBiao.JsValue(str_dates[9]));
                                }
                                catch (Exception ex)
                                {
                                    // Any insert failure is treated as an existing row: the update
                                    // matches on pid and refreshes bifen, lunci, league_saiji and
                                    // date, and a failure here is ignored so that one bad row does
                                    // not stop the loop.
                                    try
                                    {
                                        string sql = "update league set" +
                                        " bifen=@p0," +
                                        "lunci=@p1," +
                                        "league_saiji=@p2," +
                                        "[date]=@p3" +
                                        " where pid = @p4 ";
                                        dbm.ExecuteADU(sql, FuPanBiao.JsValue(str_dates[6]), unLunci, FuPanBiao.JsValue(ciJiWangZhi ? leagues[7] : leagues[4]), FuPanBiao.JsValue(str_dates[3]),
                                            str_dates[0].Substring(str_dates[0].LastIndexOf("[") + 1));
                                    }
                                    catch (Exception ex1)
                                    {
                                    }
                                }
                            }
                        }
                        // Progress uses i before it is incremented, so four entries give 0, 25, 50
                        // and 75; the bar never reaches 100 in this loop.
                        Thread.Sleep(10);
                        SetTextMessage((100 * i) / matchArr.Count, "同步联赛树结构：" + i.ToString() + " --成功\r\n");
                        i++;
                    }
                }
            }
            #region 主程序iframe链接中的jh方法，获取的数据
            {
                // Phase two always runs and parses the page at Url itself, with the same primary
                // and secondary switch as phase one.
                string url2 = this.Url;
                MatchCollection matchlunci = Regex.Matches(html, @"(?<lunci>jh\[[^@]*?\]\])", RegexOptions.IgnoreCase);
                bool ciJiWangZhi = false;//判断主次网址切换
                if (matchlunci.Count == 0)
                {
                    // Same single-character swap as in phase one; html is replaced here, so the
                    // later parsing and the final outcome check both use the secondary page.
                    url2 = url2.Substring(0, url2.LastIndexOf("/")) + "/c" + url2.Substring(url2.LastIndexOf("/") + 2, url2.Length - url2.LastIndexOf("/") - 2);
                    html = GetHtml(url2, Encoding.UTF8);
                    matchlunci = Regex.Matches(html, @"(?<lunci>jh\[[^@]*?\]\];)", RegexOptions.IgnoreCase);
                    ciJiWangZhi = true;
                }
                int i = 0;
                foreach (Match matchLunci in matchlunci)
                {
                    string lunci = matchLunci.Groups["lunci"].Value.Trim();
                    string[] strLunci = Regex.Split(lunci, @"\],\[", RegexOptions.IgnoreCase);

                    string unLunci = "";//轮次数
                    Regex reLunci;
                    if (ciJiWangZhi)
                    {
                        reLunci = new Regex("jh\\[\"(?<lunci>.*?)\"]");
                    }
                    else
                    {
                        reLunci = new Regex("jh\\[\"R_(?<lunci>\\d*)");
                    }
                    if (reLunci.IsMatch(lunci))
                    {
                        unLunci = reLunci.Match(lunci).Groups["lunci"].Value;
                    }
                    //联赛名-赛季-积分-颜色备用
                    string[] leagues = GetsArray(html, new Regex("\\[(?<league>[^\\]]*)\\]"));//注意cache中为空的情况
                    foreach (string str in strLunci)
                    {
                        string[] str_dates = str.Split(',');
                        try
                        {
                            string sql = "insert into league(" +
                            "leagueID,pid,league_saiji," +
                            "lunci,[date],zhuduicn," +
                            "bifen,keduicn,zhudui_paiming," +
                            "kedui_paiming) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                            int j = dbm.ExecuteADU(sql, str_dates[1], str_dates[0].Substring(str_dates[0].LastIndexOf("[") + 1),
                                FuPanBiao.JsValue(ciJiWangZhi ? leagues[7] : leagues[4]), unLunci,//因为html变化了
                                FuPanBiao.JsValue(str_dates[3]), str_dates[4], FuPanBiao.JsValue(str_dates[6]), str_dates[5],
                                FuPanBiao.JsValue(str_dates[8]), FuPanBiao.JsValue(str_dates[9]));
                        }
                        catch (Exception ex)
                        {
                            // Unlike phase one, the fallback depends on the exception text:
                            // riqicheck triggers a retry with every field shifted four places (pid
                            // from field 4, leagueID from field 5, and so on), and 重复 triggers an
                            // update. These are two separate checks, so text containing both runs
                            // both, and any other failure leaves the row unwritten.
                            if (ex.ToString().Contains("riqicheck"))
                            {
                                #region 错误表
                                try//错误表
                                {
                                    string sql = "insert into league(" +
                                    "leagueID,pid,league_saiji," +
                                    "lunci,[date],zhuduicn," +
                                    "bifen,keduicn,zhudui_paiming," +
                                    "kedui_paiming) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                                    int j = dbm.ExecuteADU(sql, str_dates[5], str_dates[4].Substring(str_dates[4].LastIndexOf("[") + 1),
                                        FuPanBiao.JsValue(ciJiWangZhi ? leagues[7] : leagues[4]), unLunci,//因为html变化了
                                        FuPanBiao.JsValue(str_dates[7]), str_dates[8], FuPanBiao.JsValue(str_dates[10]), str_dates[9],
                                        FuPanBiao.JsValue(str_dates[12]), FuPanBiao.JsValue(str_dates[13]));
                                }
                                catch (Exception ex1)
                                {
                                    // If the shifted insert also fails with 重复, the existing row
                                    // is updated from the shifted fields and matched on the pid
                                    // taken from field 4.
                                    if (ex1.ToString().Contains("重复"))
                                    {
                                        try
                                        {
                                            string sql = "update league set" +
                                            " bifen=@p0," +
                                            "lunci=@p1," +
                                            "league_saiji=@p2," +
                                            "zhudui_paiming=@p3," +
                                            "kedui_paiming=@p4" +
                                            " where pid = @p5 ";
                                            dbm.ExecuteADU(sql, FuPanBiao.JsValue(str_dates[10]), unLunci, FuPanBiao.JsValue(ciJiWangZhi ? leagues[7] : leagues[4]),
                                                FuPanBiao.JsValue(str_dates[12]), FuPanBiao.JsValue(str_dates[13]), str_dates[4].Substring(str_dates[4].LastIndexOf("[") + 1));
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                #endregion
                            }
                            // Refreshes bifen, lunci, league_saiji and both paiming values from
                            // the unshifted fields, matched on pid; unlike phase one, date is left
                            // unchanged.
                            if (ex.ToString().Contains("重复"))//数据库外的列结构
                            {
                                try
                                {
                                    string sql = "update league set" +
                                    " bifen=@p0," +
                                    "lunci=@p1," +
                                    "league_saiji=@p2," +
                                    "zhudui_paiming=@p3," +
                                    "kedui_paiming=@p4" +
                                    " where pid = @p5 ";
                                    dbm.ExecuteADU(sql, FuPanBiao.JsValue(str_dates[6]), unLunci, FuPanBiao.JsValue(ciJiWangZhi ? leagues[7] : leagues[4]),
                                        FuPanBiao.JsValue(str_dates[8]), FuPanBiao.JsValue(str_dates[9]), str_dates[0].Substring(str_dates[0].LastIndexOf("[") + 1));
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    // The divisor is matchlunci.Count, which is at least one whenever this loop
                    // body runs.
                    Thread.Sleep(10);
                    SetTextMessage((100 * i) / matchlunci.Count, "同步联赛树结构：" + i.ToString() + " --成功\r\n");
                    i++;
                }
                // Reports ok if either the first fetch or the current html is non-empty, even when
                // no rows were parsed; the call also resets the bar to 0 and closes the form.
                SetTextMessage(0, fetched || html != "" ? "ok" : "fail");
            }
            #endregion
        }

        /// <summary>
        /// 该方法为获取网页源代码
        /// </summary>
        /// <param name="url">目标网址</param>
        /// <param name="encoding">编码格式</param>
        /// <returns>网页源代码</returns>
        public string GetHtml(string url, Encoding encoding)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            StreamReader sr = null;
            try
            {
                // Returns the body only for a direct 200 response shorter than 1048576 bytes.
                // Redirects are not followed, and timeouts after 20 seconds and any other
                // exception also end in an empty string.
                request = (HttpWebRequest)WebRequest.Create(url);

                request.Timeout = 20000;
                request.AllowAutoRedirect = false;

                response = (HttpWebResponse)request.GetResponse();
                // A response without a Content-Length header reports -1, so it passes the size
                // check.
                if (response.StatusCode == HttpStatusCode.OK && response.ContentLength < 1048576)
                {
                    // gzip bodies are decompressed by hand because the request leaves automatic
                    // decompression off.
                    if (response.ContentEncoding != null && response.ContentEncoding.Equals("gzip", StringComparison.InvariantCultureIgnoreCase))
                    {
                        sr = new StreamReader(new GZipStream(response.GetResponseStream(), CompressionMode.Decompress), encoding);
                    }
                    else
                    {
                        sr = new StreamReader(response.GetResponseStream(), encoding);
                    }

                    string html = sr.ReadToEnd();
                    return html;
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on every path, including the return from inside the try, so the response
                // and reader are always closed.
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
                if (sr != null)
                {
                    sr.Close();
                }
                if (request != null)
                {
                    request = null;
                }
            }
            return string.Empty;
        }
        //获取一组数组
        private static String[] GetsArray(string html,Regex regex)
        {
            // Only the league group of the first match is used; with no match its value is empty,
            // and the split yields a one-element array holding an empty string.
            return regex.Match(html).Groups["league"].Value.Split(',');
        }

        /// <summary>
        /// Must be set before the form loads, because loading starts the worker that reads it.
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public string LeagueID
        {
            get { return _leagueID; }
            set { _leagueID = value; }
        }

        public string Saiji
        {
            get { return _saiji; }
            set { _saiji = value; }
        }

        public string Lunci
        {
            get { return _lunci; }
            set { _lunci = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Borderless form the size of the bar, centered on screen; the Load handler wired here is
        /// what starts the fetch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessState));
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(270, 25);
            this.progressBar.TabIndex = 0;
            // 
            // ProcessState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 25);
            this.Controls.Add(this.progressBar);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProcessState";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "程序运行中...";
            this.Load += new System.EventHandler(this.ProcessState_Load);
            this.ResumeLayout(false);
        }
    }
}
