/*
 * Fills a FuPanBiaoParm with European-odds text for the event whose ID is shown in lbleventID,
 * then copies that parm into the form once background loading finishes. LoadOuPei reads every
 * oupei row for the event and sends each row to one of six groups of parm properties by a
 * substring of its name column. For each row it formats two triples of odds and their return rates
 * as text. LoadOuPei writes to no control; the completion handler expects the parm as e.Result and
 * writes it into text boxes, combo boxes and tooltips, while the progress handler drives
 * progressBar.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevComponents.DotNetBar;
namespace FenXiBiao
{
    /// <summary>
    /// 复盘表
    /// </summary>
    public partial class FuPanBiaoBySelf : OfficeForm
    {


        #region 欧赔
        public delegate void UpdateDataDelegate();

        private delegate void SetPos(int ipos, string vinfo);

        /// <summary>
        /// 加载本期赔率
        /// </summary>
        private void LoadOuPei(FuPanBiaoParm fuPanBiaoParm)
        {

            // One DBManager serves both the oupei query and every QueryOddDetail call below.
            // dsOddDetail is passed by ref to each of those calls, so each call sees whatever
            // DataSet the previous call left in it.
            DBManager db = new DBManager();
            DataSet dsOupei = new DataSet();
            DataSet dsOddDetail = new DataSet();


            // These start empty, but they reach the parm only after a lookup succeeds. A group
            // with no matching row, or whose lookup throws, leaves its Display property at the
            // value the parm held before this method ran.
            string oddDetailLB = "";
            string oddDetailWL = "";
            string oddDetailSNAI = "";
            string oddDetailbwin = "";
            string oddDetail365 = "";
            string oddDetail3000 = "";
            try
            {
                // Single quotes in the label text are doubled so the ID stays inside the quoted
                // SQL literal; for example, an ID of 12'3 becomes '12''3'.
                string sql = "select * from oupei where ScheduleID='" + this.lbleventID.Text.Replace("'", "''") + "'";
                dsOupei = db.ExecuteSelect(sql);
                // Rows[0] is read before the loop. An empty result throws here, and the outer
                // catch returns with the parm unchanged. A first row whose first column is empty
                // or DBNull also skips every row.
                if (dsOupei.Tables[0].Rows[0][0].ToString() != "")
                {


                    for (int i = 0; i < dsOupei.Tables[0].Rows.Count; i++)
                    {

                        // Rows are routed by testing column 3 in the order of this else-if chain,
                        // and the first match wins. A row matching no test is ignored. If several
                        // rows match the same test, the last one processed overwrites the earlier
                        // values.
                        if (dsOupei.Tables[0].Rows[i][3].ToString().Contains("威廉"))
                        {
                            try
                            {
                                // The detail lookup has its own try, so a failure there only
                                // leaves this group's tooltip text unset; the odds below are still
                                // formatted.
                                oddDetailWL = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                fuPanBiaoParm.DisplayOddDetailWL = oddDetailWL;
                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                            // Only column 4 is tested for blank; columns 5 and 6 are converted
                            // unconditionally, parsed with the current culture. A conversion
                            // failure jumps to the outer catch and ends the loop, so later rows
                            // are not processed. Example: 2.1, 3.25 and 3.5 become "2.10 3.25
                            // 3.50".
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtWeiLian = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");

                                // Column 10 is copied trimmed but not reformatted, unlike the
                                // odds, so it appears exactly as stored (DBNull gives an empty
                                // string).
                                fuPanBiaoParm.TxtWLFanHuiLv = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }
                            // The second triple (columns 11 to 13, with its rate in column 17) is
                            // guarded and formatted the same way but independently of the first,
                            // so either triple can be filled without the other.
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtWeiLianXianPei =  Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");

                                fuPanBiaoParm.TxtWLFanHuiLvXP = dsOupei.Tables[0].Rows[i][17].ToString().Trim();

                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("立博"))
                        {
                            try
                            {
                                // Same pattern as the first branch: detail text, first triple with
                                // its rate from column 10, and second triple with its rate from
                                // column 17, written to the LB and LiBo properties.
                                oddDetailLB = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                fuPanBiaoParm.DisplayOddDetailLB = oddDetailLB;
                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtLiBo = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");

                                fuPanBiaoParm.TxtLBFanHuiLv = dsOupei.Tables[0].Rows[i][10].ToString().Trim();

                            }
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtLiBoXianPei = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");

                                fuPanBiaoParm.TxtLBFanHuiLvXP = dsOupei.Tables[0].Rows[i][17].ToString().Trim();

                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("SNAI"))
                        {
                            try
                            {
                                // From this group on, the rates go to properties ending in FHL and
                                // XPFHL, and the triples go to the group's plain and XP
                                // properties.
                                oddDetailSNAI = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                fuPanBiaoParm.DisplayOddDetailSNAI = oddDetailSNAI;
                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtSNAI = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtSNAIFHL = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtSNAIXP = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtSNAIXPFHL = dsOupei.Tables[0].Rows[i][17].ToString().Trim();


                            }

                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("bwin"))
                        {
                            try
                            {
                                oddDetailbwin = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                fuPanBiaoParm.DisplayOddDetailbwin = oddDetailbwin;
                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtBwin = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtBwinFHL = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtBwinXP = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtBwinXPFHL = dsOupei.Tables[0].Rows[i][17].ToString().Trim();

                            }

                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("365"))
                        {
                            // This branch is tested before the "3000" branch, so a name containing
                            // both substrings fills only these properties.
                            try
                            {
                                oddDetail365 = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                fuPanBiaoParm.DisplayOddDetail365 = oddDetail365;
                            }

                            catch (Exception ex)
                            {
                                ;
                            }

                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtBet365 = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtBet365FHL = dsOupei.Tables[0].Rows[i][10].ToString().Trim();

                            }
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtBet365XP = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtBet365XPFHL = dsOupei.Tables[0].Rows[i][17].ToString().Trim();


                            }

                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("3000"))
                        {
                            try
                            {
                                // This is the last test in the chain; a name that reaches here
                                // without containing "3000" is skipped.
                                oddDetail3000 = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                fuPanBiaoParm.DisplayOddDetail3000 = oddDetail3000;
                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                fuPanBiaoParm.TxtBet3000 = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtBet3000FHL = dsOupei.Tables[0].Rows[i][10].ToString().Trim();

                            }
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {

                                fuPanBiaoParm.TxtBet3000XP = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                fuPanBiaoParm.TxtBet3000XPFHL = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                       


                            }

                        }

                    }

                }

            }
            catch (Exception ex)
            {

                // Any exception not caught by an inner try, including the empty-result case, ends
                // the method silently. Parm properties set before the failure keep their values.
                ;
            }
        }

        #endregion
        #region threading
        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured at
        /// RunWorkerAsync, so the control can be set directly when the worker was started from the
        /// UI thread. The percentage must lie between progressBar.Minimum and Maximum, or the
        /// ProgressBar throws.
        /// </summary>
        private void bwLoadData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        private void bwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // If the work method threw or was cancelled, reading e.Result throws rather than
            // returning null. Otherwise the cast requires the work method to have set e.Result to
            // a FuPanBiaoParm.
            FuPanBiaoParm fuPanBiaoParm = (FuPanBiaoParm)e.Result;

            #region
            // All six odds boxes share toolTipWL, and each gets the detail string produced for its
            // own group by QueryOddDetail.
            toolTipWL.SetToolTip(txtWeiLian, fuPanBiaoParm.DisplayOddDetailWL);
            toolTipWL.SetToolTip(txtLiBo, fuPanBiaoParm.DisplayOddDetailLB);
            toolTipWL.SetToolTip(txtSNAI, fuPanBiaoParm.DisplayOddDetailSNAI);
            toolTipWL.SetToolTip(txtBwin, fuPanBiaoParm.DisplayOddDetailbwin);
            toolTipWL.SetToolTip(txtBet365, fuPanBiaoParm.DisplayOddDetail365);
            toolTipWL.SetToolTip(txtBet3000, fuPanBiaoParm.DisplayOddDetail3000);


            // Each odds box shows the "F2" triple built in LoadOuPei. A group with no matching row
            // shows the value its parm property held before LoadOuPei ran.
            txtWeiLian.Text = fuPanBiaoParm.TxtWeiLian;
            txtLiBo.Text = fuPanBiaoParm.TxtLiBo;

            txtSNAI.Text = fuPanBiaoParm.TxtSNAI;
            txtBwin.Text = fuPanBiaoParm.TxtBwin;
            txtBet365.Text = fuPanBiaoParm.TxtBet365;
            txtBet3000.Text = fuPanBiaoParm.TxtBet3000;

            txtWeiLianXianPei.Text = fuPanBiaoParm.TxtWeiLianXianPei;
            txtLiBoXianPei.Text = fuPanBiaoParm.TxtLiBoXianPei;
            txtSNAIXP.Text = fuPanBiaoParm.TxtSNAIXP;

            txtBwinXP.Text = fuPanBiaoParm.TxtBwinXP;
            txtBet365XP.Text = fuPanBiaoParm.TxtBet365XP;
            txtBet3000XP.Text = fuPanBiaoParm.TxtBet3000XP;


            // The rate boxes show column 10 and column 17 text exactly as LoadOuPei copied it,
            // with no number formatting.
            txtWLFanHuiLv.Text = fuPanBiaoParm.TxtWLFanHuiLv;
            txtLBFanHuiLv.Text = fuPanBiaoParm.TxtLBFanHuiLv;

            txtSNAIFHL.Text = fuPanBiaoParm.TxtSNAIFHL;
            txtBwinFHL.Text = fuPanBiaoParm.TxtBwinFHL;
            txtBet365FHL.Text = fuPanBiaoParm.TxtBet365FHL;
            txtBet3000FHL.Text = fuPanBiaoParm.TxtBet3000FHL;


            txtWLFanHuiLvXP.Text = fuPanBiaoParm.TxtWLFanHuiLvXP;
            txtLBFanHuiLvXP.Text = fuPanBiaoParm.TxtLBFanHuiLvXP;

            txtSNAIXPFHL.Text = fuPanBiaoParm.TxtSNAIXPFHL;
            txtBwinXPFHL.Text = fuPanBiaoParm.TxtBwinXPFHL;
            txtBet365XPFHL.Text = fuPanBiaoParm.TxtBet365XPFHL;
            txtBet3000XPFHL.Text = fuPanBiaoParm.TxtBet3000XPFHL;


            // From here on, the values come from parm properties that LoadOuPei does not set.
            cboJiBenShiLi.Text = fuPanBiaoParm.CboJiBenShiLi;
            cboJiBenShiLiKeDui.Text = fuPanBiaoParm.CboJiBenShiLiKeDui;

            txtLiShiDuiZhen.Text = fuPanBiaoParm.TxtLiShiDuiZhen;
            txtShangLunDuiZhen.Text = fuPanBiaoParm.TxtShangLunDuiZhen;

            txtJinLiuChang.Text = fuPanBiaoParm.TxtJinLiuChang;
            txtJinLiuChangKeDui.Text = fuPanBiaoParm.TxtJinLiuChangKeDui;
            txtShangYiChang.Text = fuPanBiaoParm.TxtShangYiChang;
            txtShangYiChangKeDui.Text = fuPanBiaoParm.TxtShangYiChangKeDui;

            txtRenQiKeTiaoJieXing.Text = fuPanBiaoParm.TxtRenQiKeTiaoJieXing;
            txtJingSuanJieGuo.Text = fuPanBiaoParm.TxtJingSuanJieGuo;

            cboRenQiFenBu.Text = fuPanBiaoParm.CboRenQiFenBu;
            cboFenBuGeJu.Text = fuPanBiaoParm.CboFenBuGeJu;

            txtPeiLvFenXi.Text = fuPanBiaoParm.TxtPeiLvFenXi;
            txtYuCeJieGuo.Text = fuPanBiaoParm.TxtYuCeJieGuo;
            txtYuCeJieGuoShuangXuan.Text = fuPanBiaoParm.TxtYuCeJieGuoShuangXuan;

            txtShiJiJieGuo.Text = fuPanBiaoParm.TxtShiJiJieGuo;
            txtFuPan.Text = fuPanBiaoParm.TxtFuPan;
            txtZhuShengJingSuan.Text = fuPanBiaoParm.TxtZhuShengJingSuan;

            cboWLKaiPanSiLu.Text = fuPanBiaoParm.CboWLKaiPanSiLu;
            cboLBKaiPanSiLu.Text = fuPanBiaoParm.CboLBKaiPanSiLu;

            txtYuCeTime.Text = fuPanBiaoParm.TxtYuCeTime;
            txtFuPanTime.Text = fuPanBiaoParm.TxtFuPanTime;
            cboQuJianDZ.Text = fuPanBiaoParm.CboQuJianDZ;

            // txtShangLunDuiZhen, txtRenQiKeTiaoJieXing, txtShangYiChang, txtShangYiChangKeDui,
            // txtLiShiDuiZhen and the two txtJinLiuChang boxes receive the same properties they
            // were given above, so their final text still equals those properties.
            txtShangLunDuiZhen.Text = fuPanBiaoParm.TxtShangLunDuiZhen;
            txtRenQiKeTiaoJieXing.Text = fuPanBiaoParm.TxtRenQiKeTiaoJieXing;

            // txtLiShiDuiZhen, txtJinLiuChang and txtJinLiuChangKeDui get tooltips from their own
            // Display properties, shown through the same toolTipWL instance as the odds boxes.
            toolTipWL.SetToolTip(txtLiShiDuiZhen, fuPanBiaoParm.DisplayWangJi);


            txtShangYiChang.Text = fuPanBiaoParm.TxtShangYiChang;
            toolTipWL.SetToolTip(txtJinLiuChang, fuPanBiaoParm.DisplayJinZhanZhu);


            txtShangYiChangKeDui.Text = fuPanBiaoParm.TxtShangYiChangKeDui;
            toolTipWL.SetToolTip(txtJinLiuChangKeDui, fuPanBiaoParm.DisplayJinZhanKe);


            txtLiShiDuiZhen.Text = fuPanBiaoParm.TxtLiShiDuiZhen;

            txtJinLiuChang.Text = fuPanBiaoParm.TxtJinLiuChang;
            txtJinLiuChangKeDui.Text = fuPanBiaoParm.TxtJinLiuChangKeDui;


            // The bar is hidden only after every control has been filled. An exception from the
            // cast or from e.Result above leaves it visible.
            progressBar.Visible = false;
            #endregion
        }
        #endregion
    }
}
