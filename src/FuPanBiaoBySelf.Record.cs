/*
 * This partial form class loads, edits and saves one stored review record of a match, keyed by the
 * event ID shown in lbleventID. When DtUser is null, the update path uses DBManagerAccess and
 * matches on the event ID alone, then reloads through QueryNowBenDi. Otherwise it uses DBManager,
 * also matches on the u_ID in DtUser's first row, and reloads through QueryNow. The update handler
 * derives the actual result from the score label, compares it with the stored predictions, writes
 * one UPDATE, then reloads the record and closes the form. The filter button switches the form
 * between an editing mode and a filter mode, and printing renders the tlop control as a page
 * image.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
    {
      
        //查询用本地
        private void QueryNowBenDi()
        {
            // Reads the record for the current event ID through DBManagerAccess, with no user
            // filter, and copies its columns into the form by position.
            DBManagerAccess db = new DBManagerAccess();
            DataSet ds = new DataSet();

            try
            {
                // Each single quote in the event ID is doubled so that the text stays inside the
                // SQL string literal.
                string sql = "select * from fupanbiao where eventID='" + lbleventID.Text.Replace("'", "''") + "'";
                ds = db.ExecuteSelect(sql);
                // Only row 0 is used. If no row matches, Rows[0] throws and the catch clears the
                // fields, so a missing record ends the same way as a record whose first column is
                // blank.
                if (ds.Tables[0].Rows[0][0].ToString().Trim() != "")
                {
                    // Columns are read by ordinal, so this mapping depends on the column order of
                    // fupanbiao. Columns 9 to 36 and 38 to 41 map in order, column 37 is skipped,
                    // and column 53 feeds the double-choice box.
                    cboJiBenShiLi.Text = ds.Tables[0].Rows[0][9].ToString().Trim();
                    cboJiBenShiLiKeDui.Text = ds.Tables[0].Rows[0][10].ToString().Trim();
                    txtLiShiDuiZhen.Text = ds.Tables[0].Rows[0][11].ToString().Trim();
                    txtShangLunDuiZhen.Text = ds.Tables[0].Rows[0][12].ToString().Trim();
                    txtJinLiuChang.Text = ds.Tables[0].Rows[0][13].ToString().Trim();
                    txtJinLiuChangKeDui.Text = ds.Tables[0].Rows[0][14].ToString().Trim();
                    txtShangYiChang.Text = ds.Tables[0].Rows[0][15].ToString().Trim();
                    txtShangYiChangKeDui.Text = ds.Tables[0].Rows[0][16].ToString().Trim();
                    txtPaiMing.Text = ds.Tables[0].Rows[0][17].ToString().Trim();
                    txtPaiMingKeDui.Text = ds.Tables[0].Rows[0][18].ToString().Trim();
                    txtRenQiKeTiaoJieXing.Text = ds.Tables[0].Rows[0][19].ToString().Trim();
                    txtJingSuanJieGuo.Text = ds.Tables[0].Rows[0][20].ToString().Trim();
                    cboRenQiFenBu.Text = ds.Tables[0].Rows[0][21].ToString().Trim();
                    cboFenBuGeJu.Text = ds.Tables[0].Rows[0][22].ToString().Trim();
                    // A trimmed value of exactly "0" is shown as an empty box. For example, "0"
                    // becomes "" and "1.85" stays "1.85", but "0.0" would still be shown as typed.
                    txtWeiLian.Text = ds.Tables[0].Rows[0][23].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][23].ToString().Trim();
                    txtWeiLianXianPei.Text = ds.Tables[0].Rows[0][24].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][24].ToString().Trim() ;
                    txtLiBo.Text = ds.Tables[0].Rows[0][25].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][25].ToString().Trim();
                    txtLiBoXianPei.Text = ds.Tables[0].Rows[0][26].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][26].ToString().Trim();
                    txtPeiLvFenXi.Text = ds.Tables[0].Rows[0][27].ToString().Trim();
                    txtYuCeJieGuo.Text = ds.Tables[0].Rows[0][28].ToString().Trim();
                    txtYuCeJieGuoShuangXuan.Text = ds.Tables[0].Rows[0][53].ToString().Trim();
                    txtShiJiJieGuo.Text = ds.Tables[0].Rows[0][29].ToString().Trim();
                    txtFuPan.Text = ds.Tables[0].Rows[0][30].ToString().Trim();
                    txtZhuShengJingSuan.Text = ds.Tables[0].Rows[0][31].ToString().Trim();
                    cboWLKaiPanSiLu.Text = ds.Tables[0].Rows[0][32].ToString().Trim();
                    cboLBKaiPanSiLu.Text = ds.Tables[0].Rows[0][33].ToString().Trim();
                    txtYuCeTime.Text = ds.Tables[0].Rows[0][34].ToString().Trim();
                    txtFuPanTime.Text = ds.Tables[0].Rows[0][35].ToString().Trim();
                    cboQuJianDZ.Text = ds.Tables[0].Rows[0][36].ToString().Trim();
                   
                    // The same zero-to-empty rule applies to columns 38 to 41.
                    txtWLFanHuiLv.Text = ds.Tables[0].Rows[0][38].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][38].ToString().Trim();
                    txtWLFanHuiLvXP.Text = ds.Tables[0].Rows[0][39].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][39].ToString().Trim();
                    txtLBFanHuiLv.Text = ds.Tables[0].Rows[0][40].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][40].ToString().Trim();
                    txtLBFanHuiLvXP.Text = ds.Tables[0].Rows[0][41].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][41].ToString().Trim();
                }
                else
                {
                    ClsText();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends with cleared fields and no message. That includes a missing
                // row or a result with fewer than 54 columns.
                ClsText();
            }
        }

        private void QueryNow()
        {
            // Uses the same column mapping as QueryNowBenDi, but reads through DBManager and only
            // the row that belongs to the current user.
            DBManager db = new DBManager();
            DataSet ds = new DataSet();
            
            try
            {
                // The u_ID comes from the first row of DtUser and is appended without quotes, so
                // it has to be numeric text. If DtUser is null or has no rows, this line throws
                // and the catch clears the form.
                string sql = "select * from fupanbiao where eventID='" + lbleventID.Text.Replace("'", "''") + "'  and u_ID=" +  DtUser.Rows[0]["u_ID"].ToString().Trim() ;
                ds = db.ExecuteSelect(sql);
                // The indexes below must stay in step with QueryNowBenDi, because both methods
                // fill the same controls from the same table.
                if (ds.Tables[0].Rows[0][0].ToString().Trim() != "")
                {
                    cboJiBenShiLi.Text = ds.Tables[0].Rows[0][9].ToString().Trim();
                    cboJiBenShiLiKeDui.Text = ds.Tables[0].Rows[0][10].ToString().Trim();
                    txtLiShiDuiZhen.Text = ds.Tables[0].Rows[0][11].ToString().Trim();
                    txtShangLunDuiZhen.Text = ds.Tables[0].Rows[0][12].ToString().Trim();
                    txtJinLiuChang.Text = ds.Tables[0].Rows[0][13].ToString().Trim();
                    txtJinLiuChangKeDui.Text = ds.Tables[0].Rows[0][14].ToString().Trim();
                    txtShangYiChang.Text = ds.Tables[0].Rows[0][15].ToString().Trim();
                    txtShangYiChangKeDui.Text = ds.Tables[0].Rows[0][16].ToString().Trim();
                    txtPaiMing.Text = ds.Tables[0].Rows[0][17].ToString().Trim();
                    txtPaiMingKeDui.Text = ds.Tables[0].Rows[0][18].ToString().Trim();
                    txtRenQiKeTiaoJieXing.Text = ds.Tables[0].Rows[0][19].ToString().Trim();
                    txtJingSuanJieGuo.Text = ds.Tables[0].Rows[0][20].ToString().Trim();
                    cboRenQiFenBu.Text = ds.Tables[0].Rows[0][21].ToString().Trim();
                    cboFenBuGeJu.Text = ds.Tables[0].Rows[0][22].ToString().Trim();
                    txtWeiLian.Text = ds.Tables[0].Rows[0][23].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][23].ToString().Trim();
                    txtWeiLianXianPei.Text = ds.Tables[0].Rows[0][24].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][24].ToString().Trim() ;
                    txtLiBo.Text = ds.Tables[0].Rows[0][25].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][25].ToString().Trim();
                    txtLiBoXianPei.Text = ds.Tables[0].Rows[0][26].ToString().Trim()=="0"?"":ds.Tables[0].Rows[0][26].ToString().Trim();
                    txtPeiLvFenXi.Text = ds.Tables[0].Rows[0][27].ToString().Trim();
                    txtYuCeJieGuo.Text = ds.Tables[0].Rows[0][28].ToString().Trim();
                    txtYuCeJieGuoShuangXuan.Text = ds.Tables[0].Rows[0][53].ToString().Trim();
                    txtShiJiJieGuo.Text = ds.Tables[0].Rows[0][29].ToString().Trim();
                    txtFuPan.Text = ds.Tables[0].Rows[0][30].ToString().Trim();
                    txtZhuShengJingSuan.Text = ds.Tables[0].Rows[0][31].ToString().Trim();
                    cboWLKaiPanSiLu.Text = ds.Tables[0].Rows[0][32].ToString().Trim();
                    cboLBKaiPanSiLu.Text = ds.Tables[0].Rows[0][33].ToString().Trim();
                    txtYuCeTime.Text = ds.Tables[0].Rows[0][34].ToString().Trim();
                    txtFuPanTime.Text = ds.Tables[0].Rows[0][35].ToString().Trim();
                    cboQuJianDZ.Text = ds.Tables[0].Rows[0][36].ToString().Trim();
                   
                    txtWLFanHuiLv.Text = ds.Tables[0].Rows[0][38].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][38].ToString().Trim();
                    txtWLFanHuiLvXP.Text = ds.Tables[0].Rows[0][39].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][39].ToString().Trim();
                    txtLBFanHuiLv.Text = ds.Tables[0].Rows[0][40].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][40].ToString().Trim();
                    txtLBFanHuiLvXP.Text = ds.Tables[0].Rows[0][41].ToString().Trim() == "0" ? "" : ds.Tables[0].Rows[0][41].ToString().Trim();
                }
                else
                {
                    ClsText();
                }
            }
            catch (Exception ex)
            {
                // A failed query or a missing row leaves the form cleared, with no message shown.
                ClsText();
            }

        }

        /// <summary>
        /// Blanks the controls that the two query methods fill and unbinds both name dropdowns. The
        /// double-choice box and the four return-rate boxes are not in this list, so they keep
        /// whatever they last showed.
        /// </summary>
        private void ClsText()
        {
            // Setting DataSource to null drops the bound item list, so the name dropdowns have no
            // entries until they are bound again.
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
        }

        /// <summary>
        /// Toggles between two modes, using the button's own caption as the state. The form is
        /// cleared first, so each switch starts from empty fields.
        /// </summary>
        private void btnShaiXuan_Click(object sender, EventArgs e)
        {
            ClsText();
            DBManagerAccess dbAccess = new DBManagerAccess();
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            // The caption "恢复查询" means the form is in filter mode. This branch leaves filter mode:
            // it re-enables the fields and refills the league and round lists. Passing all as
            // false leaves txtFuPan and this button as they are.
            if(btnShaiXuan.Text=="恢复查询")
            {
                EnabledFalseOrTrue(true,false);
                btnShaiXuan.Text = "复盘筛选";
                // GROUP BY returns each of the five named leagues at most once, whatever the
                // number of matching rows in liansai.
                ds = dbAccess.ReturnDataSet("Select liansaiming from liansai where liansaiming='英超' or liansaiming='意甲' or liansaiming='法甲'  or liansaiming='西甲'  or liansaiming='德甲' group by liansaiming ");
                ds2 = dbAccess.ReturnDataSet("Select lun from lun");
                try
                {
                    // Both bindings share one try. If the league query returns no rows, Rows[0]
                    // throws, and the round list is then not bound either.
                    if (ds.Tables[0].Rows[0][0].ToString().Trim() != "")
                    {
                        cboLianSai.DataSource = ds.Tables[0];
                        cboLianSai.DisplayMember = "liansaiming";
                    }

                    if (ds2.Tables[0].Rows[0][0].ToString().Trim() != "")
                    {
                        cboLun.DataSource = ds2.Tables[0];
                        cboLun.DisplayMember = "lun";
                    }
                }
                catch (Exception ex)
                {

                }
            }
            else
            {
                // This branch enters filter mode. It disables the fields and lists only the
                // leagues that have records whose prediction differs from the actual result and
                // whose review text is empty.
                EnabledFalseOrTrue(false,false);
                btnShaiXuan.Text = "恢复查询";
                ds = dbAccess.ReturnDataSet("Select liansai from fupanbiao where yucejieguo<>shijijieguo and fupan='' group by liansai");
                try
                {
                    // This binding has no row check, so an empty result simply gives an empty
                    // league list.
                    cboLianSai.DataSource = ds.Tables[0];
                    cboLianSai.DisplayMember = "liansai";
                }
                catch (Exception ex)
                {

                }
            }
            // Both modes end by putting the prompt text into the round box.
            cboLun.Text = "请选择·轮";
        }

        /// <summary>
        /// b sets Enabled on the record fields and btnSave. all additionally sets txtFuPan and
        /// btnShaiXuan, and every call in this file passes false for it. txtShiJiJieGuo and the
        /// double-choice box are not in the list, so this method never changes them.
        /// </summary>
        private void EnabledFalseOrTrue(bool b,bool all)
        {
            if (all)
            {
                txtFuPan.Enabled = b;
                btnShaiXuan.Enabled = b;
            }
            cboJiBenShiLi.Enabled = b;
            cboJiBenShiLiKeDui.Enabled = b;
            txtLiShiDuiZhen.Enabled = b;
            txtShangLunDuiZhen.Enabled = b;
            txtJinLiuChang.Enabled = b;
            txtJinLiuChangKeDui.Enabled = b;
            txtShangYiChang.Enabled = b;
            txtShangYiChangKeDui.Enabled = b;
            txtPaiMing.Enabled = b;
            txtPaiMingKeDui.Enabled = b;
            txtRenQiKeTiaoJieXing.Enabled = b;
            txtJingSuanJieGuo.Enabled = b;
            cboRenQiFenBu.Enabled = b;
            cboFenBuGeJu.Enabled = b;
            txtWeiLian.Enabled = b;
            txtWeiLianXianPei.Enabled = b;
            txtLiBo.Enabled = b;
            txtLiBoXianPei.Enabled = b;
            txtPeiLvFenXi.Enabled = b;
            txtYuCeJieGuo.Enabled = b;
            txtZhuShengJingSuan.Enabled = b;
            cboWLKaiPanSiLu.Enabled = b;
            cboLBKaiPanSiLu.Enabled = b;
            txtYuCeTime.Enabled = b;
            txtFuPanTime.Enabled = b;
            cboQuJianDZ.Enabled = b;
            btnSave.Enabled = b;
        }

        private void cboLianSai_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // A null DtUser selects the local path, which matches on the event ID alone. The other
            // branch adds the user's u_ID to the WHERE clause.
            if (DtUser == null)
            {
                DBManagerAccess dbAccess = new DBManagerAccess();

                #region 复盘逻辑判断

                #region 根据比分请求
                // An empty score or the text "腰斩" skips derivation, so txtShiJiJieGuo keeps
                // whatever it already holds, and the comparisons below use that value.
                if (lblBiFen.Text != "" && lblBiFen.Text != "腰斩")
                {
                    // The score is split on '-' or ':' and each part is parsed, so "2:1" gives [2,
                    // 1]. A non-numeric part throws FormatException here, outside any try, so the
                    // handler stops before any update is sent.
                    int[] c = Array.ConvertAll(lblBiFen.Text.Split('-', ':'), int.Parse);

                    // Compares the home and away goals of the score, so "2-1" gives a home win of
                    // "3"; a draw gives "1" and an away win "0".
                    if (c[0] > c[1])
                    {
                        txtShiJiJieGuo.Text = "3";
                    }
                    else if (c[0] == c[1])
                    {
                        txtShiJiJieGuo.Text = "1";

                    }
                    else
                    {
                        txtShiJiJieGuo.Text = "0";
                    }

                }
                #endregion

                #region 预测结果与实际结果是否相同
                string yuCeZhengQue = "";
                string shuangXuanZhengQue = "";
                // Only the prediction is trimmed before the comparison. A prediction of "3"
                // against an actual result of "3" stores fupanstate 1, and anything else stores 0.
                if (txtYuCeJieGuo.Text.Trim() == txtShiJiJieGuo.Text)
                {
                    yuCeZhengQue = "1";
                }
                else
                {
                    yuCeZhengQue = "0";
                }
                #endregion
                #region 预测结果双选与实际结果是否相同
                // The double-choice text passes when it contains the actual result anywhere, so a
                // double pick such as "31" matches an actual result of "3" or "1". An empty actual
                // result matches nothing.
                if (txtShiJiJieGuo.Text != "" && txtYuCeJieGuoShuangXuan.Text.Trim().Contains(txtShiJiJieGuo.Text))
                {
                    shuangXuanZhengQue = "1";
                }
                else
                {
                    shuangXuanZhengQue = "0";
                }
                #endregion

                // fupantime is always set to the current local time in "yyyy/MM/dd HH:mm:ss" form,
                // and fupanstate is written as a bare number.
                String sql = "";
                // The topic fields are written only when ckbZhuanTi is checked. Otherwise they
                // keep their stored values.
                if (ckbZhuanTi.Checked)
                {
                    // Each checked topic box writes "1" and an unchecked one "0". ztspxs stores
                    // rdoShi's state, and it and the two dropdown fields store the literal text
                    // "null" when their box is unchecked.
                    sql = "Update fupanbiao SET fupan='" + txtFuPan.Text.Trim().Replace("'", "''") + "',fupantime='" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "',shijijieguo='" + txtShiJiJieGuo.Text.Trim().Replace("'", "''") + "',bifen='" + lblBiFen.Text.Replace("'", "''") + "',fupanstate=" + yuCeZhengQue + ",ztzyj='" + (rdoZYJ.Checked ? "1" : "0") + "',ztkcrp='" + (ckbztkcrp.Checked ? "1" : "0") + "',ztspxs='" + (ckbztspxs.Checked ? rdoShi.Checked.ToString() : "null") + "',ztzybytj='" + (ckbztzybytj.Checked ? cboZYBYTJ.Text.Replace("'", "''") : "null") + "',zttpbytj='" + (ckbzttpbytj.Checked ? cboTPBYTJ.Text.Replace("'", "''") : "null") + "',ztppyj='" + (ckbztppyj.Checked ? "1" : "0") + "',ztqqdh='" + (ztqqdh.Checked ? "1" : "0") + "',ztzydz='" + (ckbztzydz.Checked ? "1" : "0") + "',ztsxjl='" + cboZiDingYi.Text.Trim().Replace("'", "''") + "',remark1='" + cboChangGui.Text.Trim().Replace("'", "''") + "',remark4='" + shuangXuanZhengQue + "' Where eventID = '" + lbleventID.Text.Replace("'", "''") + "'";
                }
                else
                {
                    // Without the topic box, only the review text, review time, actual result,
                    // score and the two correctness flags are updated.
                    sql = "Update fupanbiao SET fupan='" + txtFuPan.Text.Trim().Replace("'", "''") + "',fupantime='" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "',shijijieguo='" + txtShiJiJieGuo.Text.Trim().Replace("'", "''") + "',bifen='" + lblBiFen.Text.Replace("'", "''") + "',fupanstate=" + yuCeZhengQue + ",remark4='" + shuangXuanZhengQue + "' Where eventID = '" + lbleventID.Text.Replace("'", "''") + "'";
                }
                #endregion
                try
                {
                    // Here ExecuteADU returns an int. Zero affected rows, such as when no record
                    // has this event ID, shows no message and leaves the form open.
                    int result = dbAccess.ExecuteADU(sql);
                    if (result > 0)
                    {
                        // The record is reloaded before the message and the close, so the form
                        // shows the stored values at that moment.
                        QueryNowBenDi();
                        DevComponents.DotNetBar.MessageBoxEx.Show("复盘修改成功(本地)!");
                        this.Close();
                    }
                }
                catch (Exception q)
                {
                }
            }
            else
            {
                // From here on, every statement that is built ends with a u_ID condition taken
                // from DtUser's first row.
                DBManager db = new DBManager();

                #region 复盘逻辑判断

                #region 根据比分请求
                if (lblBiFen.Text != "" && lblBiFen.Text != "腰斩")
                {
                    // Same parsing as the local branch, with the same FormatException outside any
                    // try when the score has a non-numeric part.
                    int[] c = Array.ConvertAll(lblBiFen.Text.Split('-', ':'), int.Parse);

                    // Same rule as the local branch: home goals against away goals, giving "3",
                    // "1" or "0".
                    if (c[0] > c[1])
                    {
                        txtShiJiJieGuo.Text = "3";
                    }
                    else if (c[0] == c[1])
                    {
                        txtShiJiJieGuo.Text = "1";

                    }
                    else
                    {
                        txtShiJiJieGuo.Text = "0";
                    }

                }
                #endregion

                #region 预测结果与实际结果是否相同
                string yuCeZhengQue = "";
                string shuangXuanZhengQue = "";
                // Same exact comparison as the local branch, producing the value for fupanstate.
                if (txtYuCeJieGuo.Text.Trim() == txtShiJiJieGuo.Text)
                {
                    yuCeZhengQue = "1";
                }
                else
                {
                    yuCeZhengQue = "0";
                }
                #endregion
                #region 预测结果双选与实际结果是否相同
                // As in the local branch, an empty actual result matches nothing.
                if (txtShiJiJieGuo.Text != "" && txtYuCeJieGuoShuangXuan.Text.Trim().Contains(txtShiJiJieGuo.Text))
                {
                    shuangXuanZhengQue = "1";
                }
                else
                {
                    shuangXuanZhengQue = "0";
                }
                #endregion

                String sql = "";
                if (ckbZhuanTi.Checked)
                {
                    // The same column list as the local topic update, with the user filter added
                    // to the WHERE clause.
                    sql = "Update fupanbiao SET fupan='" + txtFuPan.Text.Trim().Replace("'", "''") + "',fupantime='" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "',shijijieguo='" + txtShiJiJieGuo.Text.Trim().Replace("'", "''") + "',bifen='" + lblBiFen.Text.Replace("'", "''") + "',fupanstate=" + yuCeZhengQue + ",ztzyj='" + (rdoZYJ.Checked ? "1" : "0") + "',ztkcrp='" + (ckbztkcrp.Checked ? "1" : "0") + "',ztspxs='" + (ckbztspxs.Checked ? rdoShi.Checked.ToString() : "null") + "',ztzybytj='" + (ckbztzybytj.Checked ? cboZYBYTJ.Text.Replace("'", "''") : "null") + "',zttpbytj='" + (ckbzttpbytj.Checked ? cboTPBYTJ.Text.Replace("'", "''") : "null") + "',ztppyj='" + (ckbztppyj.Checked ? "1" : "0") + "',ztqqdh='" + (ztqqdh.Checked ? "1" : "0") + "',ztzydz='" + (ckbztzydz.Checked ? "1" : "0") + "',ztsxjl='" + cboZiDingYi.Text.Trim().Replace("'", "''") + "',remark1='" + cboChangGui.Text.Trim().Replace("'", "''") + "',remark4='" + shuangXuanZhengQue + "' Where eventID = '" + lbleventID.Text.Replace("'", "''") + "' and u_ID=" + DtUser.Rows[0]["u_ID"].ToString() ;
                }
                else
                {
                    sql = "Update fupanbiao SET fupan='" + txtFuPan.Text.Trim().Replace("'", "''") + "',fupantime='" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "',shijijieguo='" + txtShiJiJieGuo.Text.Trim().Replace("'", "''") + "',bifen='" + lblBiFen.Text.Replace("'", "''") + "',fupanstate=" + yuCeZhengQue + ",remark4='" + shuangXuanZhengQue + "' Where eventID = '" + lbleventID.Text.Replace("'", "''") + "'  and u_ID=" + DtUser.Rows[0]["u_ID"].ToString() ;
                }
                #endregion
                try
                {
                    // This ExecuteADU returns a bool. False leaves the form open with no message.
                    bool result =  db.ExecuteADU(sql);
                    if (result)
                    {
                        // Reloads through QueryNow, which applies the same user filter as the
                        // update.
                        QueryNow();
                        DevComponents.DotNetBar.MessageBoxEx.Show("复盘修改成功!");
                        this.Close();
                    }
                }
                catch (Exception q)
                {
                }

            }

        }

       

        private void cboSaiQi_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colours the last-match box blue when its text starts with a score in which the left
        /// number is larger and the word after the first space equals cboMingCheng's text. For
        /// example, "2:1 X" with cboMingCheng showing "X" turns blue.
        /// </summary>
        private void txtShangYiChang_TextChanged(object sender, EventArgs e)
        {
            string shangYiChang = txtShangYiChang.Text;
            string[] sArray = shangYiChang.Split(' ');
            try
            {
                // The regex is not anchored, so "10:2" also passes. Text without a space makes
                // sArray[1] throw, and the catch ignores it. Nothing in this handler sets the
                // colour back.
                if (System.Text.RegularExpressions.Regex.IsMatch(sArray[0], "\\d:\\d") && sArray[1].Trim() == cboMingCheng.Text)
                {
                    if (Convert.ToInt16(sArray[0].Split(':')[0]) > Convert.ToInt16(sArray[0].Split(':')[1]))
                    {
                        txtShangYiChang.ForeColor = Color.Blue;
                    }
                }
            }
            catch (Exception ex)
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

        /// <summary>
        /// While cbkQueryMod is checked, every text change here reloads the record. QueryNow keys
        /// on the event ID and user, not on this dropdown's text.
        /// </summary>
        private void cboMingChengKeDui_TextChanged(object sender, EventArgs e)
        {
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

        #region 打印

        private void ckbPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The print panel's visibility follows the check box.
            if (ckbPrint.Checked)
            {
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
            // The document prints only when the print dialog is confirmed.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDocument.Print();
            }
        }

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Renders tlop as it currently looks into a bitmap of the same size and draws it at
            // the page origin. HasMorePages is never set, so each print job is a single page, and
            // any part larger than the page is cut off.
            Bitmap bitmap = new Bitmap(tlop.Width, tlop.Height);
            tlop.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            e.Graphics.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height); //加载图片
        }

        #endregion

        private void btnAutoHuoQu_Click(object sender, EventArgs e)
        {
        }

        private void cbkQueryMod_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void lblLeagueID_Click(object sender, EventArgs e)
        {
            // Builds an address from the raw event ID text and hands it to Process.Start, which
            // opens it with the system's default handler.
            System.Diagnostics.Process.Start("http://zq.win007.com/analysis/" + lbleventID.Text + "cn.htm");
        }
    }
}
