/*
 * Loads one saved review record for the current event and user into the form's boxes, clears or
 * locks those boxes, and toggles a filter mode that rebinds the league and round lists. QueryNow
 * reads table fupanbiao by column position, so control order depends on the table's column order,
 * and it falls back to ClsText on an empty or failing read. Saving turns the score label into a
 * result digit before writing and reloading. TextChanged handlers copy four odds boxes and four
 * return-rate boxes into labels unless a flag, passed by ref to FanHuiLv.HuanSuan, is set.
 * DoBaiJia downloads an odds script through GetHtml, replaces the event's oupei rows and updates
 * league columns, then calls QueryOuPei.
 */
using System;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;

namespace FenXiBiao
{
    public partial class FuPanBiao : DevComponents.DotNetBar.OfficeForm
    {
        //查询业务封装―query()   ――结果面板
        private void QueryNow()
        {
            DBManager db = new DBManager();
            DataSet ds = new DataSet();

            try
            {
                // The event ID has single quotes doubled before being placed in the literal; the
                // user ID comes from the first row of DtUser, so an empty DtUser throws here and
                // the catch clears the form.
                string str = "select * from fupanbiao where eventID='" + lbleventID.Text.Replace("'", "''") + "'   and u_ID=" + DtUser.Rows[0]["u_ID"].ToString();
                ds = db.ExecuteSelect(str);
                // With no matching record, Rows[0] throws and the catch below clears the form; the
                // else branch only runs when a row exists but its first column is blank.
                if (ds.Tables[0].Rows[0][0].ToString() != "")//数据表不为空
                {
                    // Columns are read by ordinal, not name: 9 to 36, 38 to 41, 50, 51 and 53
                    // reach controls, while 37, 42 to 49 and 52 are never shown; inserting or
                    // reordering table columns shifts every mapping below.
                    cboJiBenShiLi.Text = ds.Tables[0].Rows[0][9].ToString();
                    cboJiBenShiLiKeDui.Text = ds.Tables[0].Rows[0][10].ToString();
                    txtLiShiDuiZhen.Text = ds.Tables[0].Rows[0][11].ToString();
                    txtShangLunDuiZhen.Text = ds.Tables[0].Rows[0][12].ToString();
                    txtJinLiuChang.Text = ds.Tables[0].Rows[0][13].ToString();
                    txtJinLiuChangKeDui.Text = ds.Tables[0].Rows[0][14].ToString();
                    txtShangYiChang.Text = ds.Tables[0].Rows[0][15].ToString();
                    txtShangYiChangKeDui.Text = ds.Tables[0].Rows[0][16].ToString();
                    txtPaiMing.Text = ds.Tables[0].Rows[0][17].ToString();
                    txtPaiMingKeDui.Text = ds.Tables[0].Rows[0][18].ToString();
                    txtRenQiKeTiaoJieXing.Text = ds.Tables[0].Rows[0][19].ToString();
                    txtJingSuanJieGuo.Text = ds.Tables[0].Rows[0][20].ToString();
                    cboRenQiFenBu.Text = ds.Tables[0].Rows[0][21].ToString();
                    cboFenBuGeJu.Text = ds.Tables[0].Rows[0][22].ToString();
                    txtWeiLian.Text = ds.Tables[0].Rows[0][23].ToString();
                    txtWeiLianXianPei.Text = ds.Tables[0].Rows[0][24].ToString();
                    txtLiBo.Text = ds.Tables[0].Rows[0][25].ToString();
                    txtLiBoXianPei.Text = ds.Tables[0].Rows[0][26].ToString();
                    txtPeiLvFenXi.Text = ds.Tables[0].Rows[0][27].ToString();
                    txtYuCeJieGuo.Text = ds.Tables[0].Rows[0][28].ToString();
                    // Column 53 is read out of sequence, between columns 28 and 29.
                    txtYuCeJieGuoShuangXuan.Text = ds.Tables[0].Rows[0][53].ToString();
                    txtShiJiJieGuo.Text = ds.Tables[0].Rows[0][29].ToString();
                    txtFuPan.Text = ds.Tables[0].Rows[0][30].ToString();
                    txtZhuShengJingSuan.Text = ds.Tables[0].Rows[0][31].ToString();
                    cboWLKaiPanSiLu.Text = ds.Tables[0].Rows[0][32].ToString();
                    cboLBKaiPanSiLu.Text = ds.Tables[0].Rows[0][33].ToString();
                    txtYuCeTime.Text = ds.Tables[0].Rows[0][34].ToString();
                    txtFuPanTime.Text = ds.Tables[0].Rows[0][35].ToString();
                    cboQuJianDZ.Text = ds.Tables[0].Rows[0][36].ToString();

                    txtWLFanHuiLv.Text = ds.Tables[0].Rows[0][38].ToString();
                    txtWLFanHuiLvXP.Text = ds.Tables[0].Rows[0][39].ToString();
                    txtLBFanHuiLv.Text = ds.Tables[0].Rows[0][40].ToString();
                    txtLBFanHuiLvXP.Text = ds.Tables[0].Rows[0][41].ToString();
                    // Column 51 goes to txtZhuanTiCG and column 50 to txtZhuanTiZDY, the reverse
                    // of their column order.
                    txtZhuanTiCG.Text = ds.Tables[0].Rows[0][51].ToString();
                    txtZhuanTiZDY.Text = ds.Tables[0].Rows[0][50].ToString();
                }
                else
                {
                    ClsText();

                }
            }
            catch (Exception)
            {
                // Any failure, including a missing user row or a short result row, leaves the form
                // blank rather than half-filled.
                ClsText();

            }
        }
        //清空文本框
        private void ClsText()
        {
            // Setting DataSource to null drops the whole bound item list of both name combos, not
            // just their text; every other control that QueryNow fills is reset to an empty
            // string.
            cboMingCheng.DataSource = null;
            cboMingChengKeDui.DataSource = null;
            cboJiBenShiLi.Text = "";
            cboJiBenShiLiKeDui.Text = "";
            txtLiShiDuiZhen.Text = "";
            txtShangLunDuiZhen.Text = "";
            txtJinLiuChang.Text = "";
            txtJinLiuChangKeDui.Text = "";
            txtShangYiChang.Text = "";
            txtShangYiChangKeDui.Text = "";
            txtPaiMing.Text = "";
            txtPaiMingKeDui.Text = "";
            txtRenQiKeTiaoJieXing.Text = "";
            txtJingSuanJieGuo.Text = "";
            cboRenQiFenBu.Text = "";
            cboFenBuGeJu.Text = "";
            txtWeiLian.Text = "";
            txtWeiLianXianPei.Text = "";
            txtLiBo.Text = "";
            txtLiBoXianPei.Text = "";
            txtPeiLvFenXi.Text = "";
            txtYuCeJieGuo.Text = "";
            txtShiJiJieGuo.Text = "";
            txtFuPan.Text = "";
            txtZhuShengJingSuan.Text = "";
            cboWLKaiPanSiLu.Text = "";
            cboLBKaiPanSiLu.Text = "";
            txtYuCeTime.Text = "";
            txtFuPanTime.Text = "";
            cboQuJianDZ.Text = "";
            txtYuCeJieGuoShuangXuan.Text = "";
            txtWLFanHuiLv.Text = "";
            txtWLFanHuiLvXP.Text = "";
            txtLBFanHuiLv.Text = "";
            txtLBFanHuiLvXP.Text = "";
            txtZhuanTiCG.Text = "";
            txtZhuanTiZDY.Text = "";
        }
        
        //复盘复选
        private void btnShaiXuan_Click(object sender, EventArgs e)
        {
            // The form is cleared before either branch, so switching modes always discards the
            // record on screen.
            ClsText();
            // List data here comes through DBManagerAccess, a different data class from the
            // DBManager used for the record itself.
            DBManagerAccess dbAccess = new DBManagerAccess();
            DataSet dsLianSai = new DataSet();
            DataSet dsLun = new DataSet();
            
            // The button caption doubles as the mode flag, and each branch writes the other
            // caption, so clicks alternate between the two branches.
            if (btnShaiXuan.Text == "恢复查询")
            {
                // Passing false for the second argument leaves txtFuPan and this button untouched,
                // so the button stays clickable in both modes.
                EnabledFalseOrTrue(true,false);
                btnShaiXuan.Text = "复盘筛选";  
                dsLianSai = dbAccess.ReturnDataSet("Select liansaiming from liansai where liansaiming='英超' or liansaiming='意甲' or liansaiming='法甲'  or liansaiming='西甲'  or liansaiming='德甲' group by liansaiming ");
                dsLun= dbAccess.ReturnDataSet("Select lun from lun");
                try
                {
                    // Rows[0] throws on an empty table; because both bindings share one try, an
                    // empty league list also skips the round binding and keeps the old lists.
                    if (dsLianSai.Tables[0].Rows[0][0].ToString() != "")//数据表不为空
                    {
                        cboLianSai.DataSource = dsLianSai.Tables[0];
                        cboLianSai.DisplayMember = "liansaiming";
                    }

                    if (dsLun.Tables[0].Rows[0][0].ToString() != "")//数据表不为空
                    {
                        cboLun.DataSource = dsLun.Tables[0];
                        cboLun.DisplayMember = "lun";
                    }
                }
                catch (Exception)
                {
                }

            }
            else
            {
                // Filter mode locks the analysis fields and lists only leagues that have a record
                // whose predicted result differs from the actual one and whose review text is
                // empty.
                EnabledFalseOrTrue(false,false);
                btnShaiXuan.Text = "恢复查询";
                dsLianSai = dbAccess.ReturnDataSet("Select liansai from fupanbiao where yucejieguo<>shijijieguo and fupan='' group by liansai");
                try
                {
                    // If the query fails or returns no table, the exception is swallowed and the
                    // combo keeps its previous list.
                    cboLianSai.DataSource = dsLianSai.Tables[0];
                    cboLianSai.DisplayMember = "liansai";
                }
                catch (Exception)
                {
                }
            }
            // The round combo text is reset after either branch.
            cboLun.Text = "请选择·轮";
        }

        
        #region

        /// <summary>
        /// The second argument only decides whether txtFuPan and btnShaiXuan follow as well. The
        /// return-rate boxes, txtShiJiJieGuo, txtYuCeJieGuoShuangXuan and the ZhuanTi boxes are
        /// never touched here, so they keep whatever state they had.
        /// </summary>
        private void EnabledFalseOrTrue(bool enabled,bool all)
        {
            if (all)
            {
                txtFuPan.Enabled = enabled;
                btnShaiXuan.Enabled = enabled;
            }
            cboJiBenShiLi.Enabled = enabled;
            cboJiBenShiLiKeDui.Enabled = enabled;
            txtLiShiDuiZhen.Enabled = enabled;
            txtShangLunDuiZhen.Enabled = enabled;
            txtJinLiuChang.Enabled = enabled;
            txtJinLiuChangKeDui.Enabled = enabled;
            txtShangYiChang.Enabled = enabled;
            txtShangYiChangKeDui.Enabled = enabled;
            txtPaiMing.Enabled = enabled;
            txtPaiMingKeDui.Enabled = enabled;
            txtRenQiKeTiaoJieXing.Enabled = enabled;
            txtJingSuanJieGuo.Enabled = enabled;
            cboRenQiFenBu.Enabled = enabled;
            cboFenBuGeJu.Enabled = enabled;
            txtWeiLian.Enabled = enabled;
            txtWeiLianXianPei.Enabled = enabled;
            txtLiBo.Enabled = enabled;
            txtLiBoXianPei.Enabled = enabled;
            txtPeiLvFenXi.Enabled = enabled;
            txtYuCeJieGuo.Enabled = enabled;
            txtZhuShengJingSuan.Enabled = enabled;
            cboWLKaiPanSiLu.Enabled = enabled;
            cboLBKaiPanSiLu.Enabled = enabled;
            txtYuCeTime.Enabled = enabled;
            txtFuPanTime.Enabled = enabled;
            cboQuJianDZ.Enabled = enabled;
        }

        #endregion

        private void cboLianSai_SelectedIndexChanged(object sender, EventArgs e)
        { 
        }


        //更新――保存界面
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DBManager db = new DBManager();
            int[] goals;

            #region 比分转换
            // The conversion is skipped for an empty label and for the one fixed caption compared
            // here, so txtShiJiJieGuo keeps its loaded value in those cases.
            if (lblBiFen.Text != "" && lblBiFen.Text != "腰斩")
            {
                // Splits on '-' or ':', so "2-1" and "2:1" both give {2, 1}. A non-numeric part
                // throws FormatException outside any try, and a label with one number throws on
                // goals[1].
                goals = Array.ConvertAll(lblBiFen.Text.Split('-', ':'), int.Parse);

                // Home goals decide the digit: 2-1 gives "3", 1:1 gives "1", 0-2 gives "0"; any
                // parts after the second are ignored.
                if (goals[0] > goals[1])
                {
                    txtShiJiJieGuo.Text = "3";
                }
                else if (goals[0] == goals[1])
                {
                    txtShiJiJieGuo.Text = "1";
                }
                else
                {
                    txtShiJiJieGuo.Text = "0";
                }
            }
            #endregion

            #region   更新

            string str1 = "";

            try
            {
                // Only a true result reloads the fields, shows the message and closes the form;
                // false or an exception leaves the form open with no message.
                bool saved = db.ExecuteADU(str1);
                if (saved)
                {
                    QueryNow();
                    DevComponents.DotNetBar.MessageBoxEx.Show("复盘修改成功!");
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        //下拉框
        private void cboSaiQi_SelectedIndexChanged(object sender, EventArgs e)
        { 
        }
        //上一场比分为本队获胜时显示为蓝色
        private void txtShangYiChang_TextChanged(object sender, EventArgs e)
        {
            // The box is expected to hold a score and a team name separated by one space, such as
            // "2:1 Home"; the text turns blue when the name equals cboMingCheng.Text and the first
            // number is larger.
            string s = txtShangYiChang.Text;
            string[] parts = s.Split(' ');
            // The colour is reset first so a previous blue does not stay after the text stops
            // matching.
            txtShangYiChang.ResetForeColor();
            try
            {
            // The pattern can match anywhere in the score part, so "12:10" passes and its numbers
            // compare as 12 > 10. Text with no space throws on parts[1], which the catch absorbs,
            // leaving the default colour.
            if(Regex.IsMatch(parts[0],@"\d:\d")&&parts[1].Trim()==cboMingCheng.Text)
            {
            if (Convert.ToInt16(parts[0].Split(':')[0]) > Convert.ToInt16(parts[0].Split(':')[1]))
            {
                txtShangYiChang.ForeColor = Color.Blue;
            }
            }
            }
            catch(Exception)
            {
            }
        }
        private void cboJiBenShiLi_SelectedIndexChanged(object sender, EventArgs e)
        {
                                 
        }

        private void cboMingCheng_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void QueryMCKD()
        {
        }

        private void cboMingChengKeDui_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cboMingChengKeDui_TextChanged(object sender, EventArgs e)
        {

            // With the query mode box checked, every text change on the opponent combo runs a full
            // record query, and a miss clears the form.
            if (cbkQueryMod.Checked)
            {
                QueryNow();

            }
        }
        private void cboMingCheng_TextChanged(object sender, EventArgs e)
        {
        }
        private void cboSaiQi_TextChanged(object sender, EventArgs e)
        {
        }
        private void cboLianSai_TextChanged(object sender, EventArgs e)
        {
        }
        private void cboLun_TextChanged(object sender, EventArgs e)
        {
        }
        private void ckbPrint_CheckedChanged(object sender, EventArgs e)
        {
            //打印面板是否显示
            if (ckbPrint.Checked)
            {
                // The print panel's visibility simply follows the check box.
                palPrint.Visible = true;
            }
            else
            {
                palPrint.Visible = false;
            }
        }

        private void btnPrintPre_Click(object sender, EventArgs e)
        {
            printPreviewDialog.ShowDialog();
        }

        private void btnPrintSet_Click(object sender, EventArgs e)
        {
            pageSetupDialog.ShowDialog();
        }

        private void btnPrintNow_Click(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
                printDocument.Print();
        }
        //打印一个界面完完全全以图片的方式
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The panel tlop is captured at its on-screen pixel size and drawn at the page origin
            // without scaling; anything larger than the printable area is cut off, and only one
            // page is produced because HasMorePages is never set.
            Bitmap bit = new Bitmap(tlop.Width, tlop.Height);
            tlop.DrawToBitmap(bit, new Rectangle(0, 0, bit.Width, bit.Height));
            e.Graphics.DrawImage(bit, 0, 0, bit.Width, bit.Height);
        }

        private void btnAutoHuoQu_Click(object sender, EventArgs e)
        {
        }

        private void cbkQueryMod_CheckedChanged(object sender, EventArgs e)
        {
        }
        //跳转至百家
        private void lblLeagueID_Click(object sender, EventArgs e)
        {
            // Hands the shell an address built from the event label's text, which opens it in
            // whatever program handles that address.
            System.Diagnostics.Process.Start("http://zq.win007.com/analysis/" + lbleventID.Text + "cn.htm");
        }
        private void txtWLFanHuiLv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each of the four double-click handlers passes its source box, its return-rate box,
            // its two mirror labels and its own flag by ref, so the call can change the flag that
            // gates the matching TextChanged handlers.
            FanHuiLv.HuanSuan(txtWeiLian, txtWLFanHuiLv, lblWL, lblWLFHL, ref wlfhl);
        }

        private void txtWLFanHuiLvXP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FanHuiLv.HuanSuan(txtWeiLianXianPei, txtWLFanHuiLvXP, lblWLXP, lblWLXPFHL, ref wlxpfhl);
        }

        private void txtLBFanHuiLv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FanHuiLv.HuanSuan(txtLiBo, txtLBFanHuiLv, lblLB, lblLBFHL, ref lbfhl);
        }

        private void txtLBFanHuiLvXP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FanHuiLv.HuanSuan(txtLiBoXianPei, txtLBFanHuiLvXP, lblLBXP, lblLBXPFHL, ref lbxpfhl);
        }

        private void txtWeiLian_TextChanged(object sender, EventArgs e)
        {
            // The box text is copied to its label only while the flag is false; once the flag is
            // set, edits here stop reaching the label.
            if (!wlfhl)
            {
                lblWL.Text = txtWeiLian.Text;
            }
        }

        private void txtWLFanHuiLv_TextChanged(object sender, EventArgs e)
        {
            // Same gating as the source box: this label tracks the return-rate box only while
            // wlfhl is false.
            if (!wlfhl)
            {
                lblWLFHL.Text = txtWLFanHuiLv.Text;
            }
        }

        private void txtWeiLianXianPei_TextChanged(object sender, EventArgs e)
        {
            // Uses wlxpfhl, the flag passed by its double-click handler, independent of wlfhl.
            if (!wlxpfhl)
            {
                lblWLXP.Text = txtWeiLianXianPei.Text;
            }
        }

        private void txtWLFanHuiLvXP_TextChanged(object sender, EventArgs e)
        {
            if (!wlxpfhl)
            {
                lblWLXPFHL.Text = txtWLFanHuiLvXP.Text;
            }
        }

        private void txtLiBo_TextChanged(object sender, EventArgs e)
        {
            // Gated by lbfhl, the flag passed by txtLBFanHuiLv's double-click handler.
            if (!lbfhl)
            {
                lblLB.Text = txtLiBo.Text;
            }
        }

        private void txtLBFanHuiLv_TextChanged(object sender, EventArgs e)
        {
            if (!lbfhl)
            {
                lblLBFHL.Text = txtLBFanHuiLv.Text;
            }
        }

        private void txtLiBoXianPei_TextChanged(object sender, EventArgs e)
        {
            // Gated by lbxpfhl, shared with txtLBFanHuiLvXP_TextChanged below.
            if (!lbxpfhl)
            {
                lblLBXP.Text = txtLiBoXianPei.Text;
            }
        }

        private void txtLBFanHuiLvXP_TextChanged(object sender, EventArgs e)
        {
            if (!lbxpfhl)
            {
                lblLBXPFHL.Text = txtLBFanHuiLvXP.Text;
            }
        }
        /*抓赔率*/
        private void lblPL_Click(object sender, EventArgs e)
        {
            // Fetching and saving odds both happen inside DoBaiJia, which reports its own result
            // with a message box.
            DoBaiJia();
        }
        /// <summary>
        /// 获取网页源代码：按网页自带的编码（响应头或meta中的charset）解码，没有时用传入的编码
        /// </summary>
        public static string GetHtml(string url, Encoding encoding)
        {
            System.Net.HttpWebRequest req = null;
            System.Net.HttpWebResponse rsp = null;
            try
            {
                req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                // Timeout covers getting the response, in milliseconds; 20 * 1000 gives 20
                // seconds.
                req.Timeout = 20 * 1000;     // 20秒超时
                // Redirects are not followed, so a 3xx reply fails the OK check below and the
                // method returns an empty string.
                req.AllowAutoRedirect = false;
                rsp = (System.Net.HttpWebResponse)req.GetResponse();

                // 最大1M
                if (rsp.StatusCode == System.Net.HttpStatusCode.OK && rsp.ContentLength < 1024 * 1024)
                {
                    System.IO.Stream body = rsp.GetResponseStream();
                    // A gzip-encoded body is wrapped in a decompressing stream before being
                    // copied.
                    if (rsp.ContentEncoding != null && rsp.ContentEncoding.Equals("gzip", StringComparison.InvariantCultureIgnoreCase))
                    {
                        body = new System.IO.Compression.GZipStream(body, System.IO.Compression.CompressionMode.Decompress);
                    }
                    System.IO.MemoryStream bytes = new System.IO.MemoryStream();
                    body.CopyTo(bytes);
                    // The Content-Type header is placed before the body, so a charset in the
                    // header wins over one in a meta tag; for "text/html; charset=utf-8" the group
                    // captures "utf-8".
                    Match charset = Regex.Match(rsp.ContentType + " " + Encoding.ASCII.GetString(bytes.ToArray()), @"charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase);
                    if (charset.Success)
                    {
                        try
                        {
                            // An unrecognised charset name throws ArgumentException, and the
                            // caller's encoding is kept.
                            encoding = Encoding.GetEncoding(charset.Groups[1].Value);
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                    // Decoding runs over the raw bytes, so the ASCII pass above is only used to
                    // find the charset name.
                    string content = encoding.GetString(bytes.ToArray());//获取所有HTML内容
                    return content;
                }
            }
            catch
            {

            }
            finally
            {
                if (rsp != null)
                {
                    // The response is closed on every path so its connection is released.
                    rsp.Close();
                    rsp = null;
                }
                if (req != null)
                {
                    req = null;
                }
            }
            return string.Empty;
        }
        //抓取百家赔率
        private void DoBaiJia()
        {
            DBManager db = new DBManager();
            // The script address is built from EventID, while the SQL uses a quote-escaped copy of
            // it.
            string url = "http://1x2.nowscore.com/" + EventID + ".js";
            string sqlEventID = EventID.Replace("'", "''");
            string str = GetHtml(url, Encoding.UTF8);
            // An empty string from GetHtml means the fetch failed or was refused; that case writes
            // a placeholder row instead.
            if (str != "")
            {
                try
                {
                    // Records in the script are separated by the three characters quote, comma,
                    // quote, and each record's fields are separated by '|'.
                    string[] games = Regex.Split(str, "\",\"", RegexOptions.IgnoreCase);
                    //先删
                    string wlUpdate, lbUpdate;
                    string shiBai = "";

                    // Existing oupei rows for the event are deleted first so a refetch replaces
                    // them; a failed delete is ignored and the inserts still run.
                    string sqlDelete = "delete from oupei where ScheduleID = '" + sqlEventID + "'";
                    try
                    {
                        db.ExecuteADU(sqlDelete);
                    }
                    catch (Exception)
                    {
                    }
                    foreach (string x in games)
                    {
                        string[] items = x.Split('|');
                        for (int n = 0; n < items.Length; n++)
                            items[n] = items[n].Replace("'", "''");
                        // Only records with at least 22 fields are kept, since index 21 is read,
                        // and only those whose field 2 equals one of the two names compared here.
                        if (items.Length > 21 && (items[2] == "William Hill" || items[2] == "Ladbrokes"))
                        {
                            // Mapping: field 1 is PID, 21 company_name, 3 to 9 the opening values
                            // and 10 to 16 the closing ones, 20 league_date and 2 name_nicheng.
                            string insertSql = "insert into oupei(ScheduleID,PID,company_name,sheng_chu,ping_chu,fu_chu,sheng_chu_lv,ping_chu_lv,fu_chu_lv,fanhuan_chu,sheng_end,ping_end,fu_end,sheng_end_lv,ping_end_lv,fu_end_lv,fanhuan_end,league_date,name_nicheng) values('" + sqlEventID
                            + "','" + items[1] + "','" + items[21] + "','" + items[3] + "','" + items[4] + "','" + items[5] + "','" + items[6] + "','" + items[7] + "','" + items[8] + "','" + items[9] + "',"
                            + "'" + items[10] + "','" + items[11] + "','" + items[12] + "','" + items[13] + "','" + items[14] + "','" + items[15] + "','" + items[16] + "','" + items[20] + "','" + items[2] + "')";

                            wlUpdate = "";
                            lbUpdate = "";
                            // Each of the two names updates its own wl_ or lb_ columns in the
                            // league row whose pid equals the event ID, using fields 3, 4, 5, 9
                            // for opening and 10, 11, 12, 16 for closing.
                            if (items[2] == "William Hill")
                            {
                                wlUpdate = "Update league SET wl_sheng ='" + items[3] + "',wl_ping='" + items[4] + "',wl_fu='" + items[5] + "',wl_fanhuan='" + items[9] + "',wl_end_sheng='" + items[10] + "',wl_end_ping='" + items[11] + "',wl_end_fu='" + items[12] + "',wl_end_fanhuan='" + items[16] + "' where pid='" + sqlEventID + "'";

                            }
                            if (items[2] == "Ladbrokes")
                            {
                                lbUpdate = "Update league SET lb_sheng ='" + items[3] + "',lb_ping='" + items[4] + "',lb_fu='" + items[5] + "',lb_fanhuan='" + items[9] + "',lb_end_sheng='" + items[10] + "',lb_end_ping='" + items[11] + "',lb_end_fu='" + items[12] + "',lb_end_fanhuan='" + items[16] + "' where pid='" + sqlEventID + "'";
                            }

                            // The update runs before the insert, and its failure is swallowed
                            // without affecting the message shown at the end.
                            if (wlUpdate != "")
                            {
                                try
                                {
                                    db.ExecuteADU(wlUpdate);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            if (lbUpdate != "")
                            {
                                try
                                {
                                    db.ExecuteADU(lbUpdate);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            try
                            {
                                db.ExecuteADU(insertSql);
                            }
                            catch (Exception ex)
                            {
                                // Only the most recent insert failure is kept; earlier messages
                                // are overwritten.
                                shiBai = "赔率保存失败：" + ex.Message;
                            }

                        }

                    }
                    // Success is reported whenever no insert failed, even if no record matched.
                    DevComponents.DotNetBar.MessageBoxEx.Show(shiBai == "" ? "赔率更新成功！" : shiBai);
                    // The odds view is reloaded after the loop, whatever happened to individual
                    // rows.
                    QueryOuPei();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("赔率更新失败：" + ex.Message);
                }
            }
            else
            {
                    // When nothing was fetched, a row holding only the event ID in both ScheduleID
                    // and PID is inserted; the message appears only when ExecuteADU returns true.
                    string insertSql = "insert into oupei(ScheduleID,PID) values('" + sqlEventID + "','" + sqlEventID
                    +  "')";
                try
                {
                    bool t = db.ExecuteADU(insertSql);
                    if (t)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("无赔率信息抓取，空白填充！");
                    }

                }
                catch (Exception)
                {
                }
            }

        }



    }

}
