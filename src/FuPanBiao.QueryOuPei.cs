/*
 * Fills the form for the event whose ID is shown in lbleventID, and reruns a query when certain
 * options change. QueryNowBenDi reads one fupanbiao row and copies its columns by position into
 * the text boxes and combo boxes, calling ClsText when the row is missing or anything fails.
 * QueryOuPeiBenDi (DBManagerAccess, ID spliced into the SQL) and QueryOuPei (DBManager, ID passed
 * for @p0) both fetch oupei rows and hand them to ShowOuPei. ShowOuPei overwrites only the 威廉 and
 * 立博 fields, so if it runs after QueryNowBenDi its values replace those loaded from fupanbiao. The
 * option handlers choose between two queries depending on whether DtUser is null.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public partial class FuPanBiao : OfficeForm
    {
        public delegate void UpdateDataDelegate();

        /// <summary>
        /// The select must return at least one row. With zero rows, Rows[0] throws and the catch
        /// calls ClsText, the same outcome as a row whose first column is empty.
        /// </summary>
        private void QueryNowBenDi()
        {
            var dbAccess = new DBManagerAccess();
            var tempDs = new DataSet();
            try
            {
                // Doubling each single quote keeps an ID that contains an apostrophe inside the
                // quoted SQL literal; for example, O'1 becomes O''1.
                var query = "select * from fupanbiao where eventID='" + lbleventID.Text.Replace("'", "''") + "' ";
                tempDs = dbAccess.ExecuteSelect(query);
                // Only the first row is read, and columns are addressed by ordinal, so the mapping
                // depends on the fupanbiao column order. Column 53 sits between 28 and 29 in the
                // sequence, 50 and 51 are read in swapped order, and columns 37, 42 to 49 and 52
                // are not read.
                if (tempDs.Tables[0].Rows[0][0].ToString() != "")
                {
                    cboJiBenShiLi.Text = tempDs.Tables[0].Rows[0][9].ToString(); //基本使力
                    cboJiBenShiLiKeDui.Text = tempDs.Tables[0].Rows[0][10].ToString(); //基本使力客队
                    txtLiShiDuiZhen.Text = tempDs.Tables[0].Rows[0][11].ToString(); //h2h
                    txtShangLunDuiZhen.Text = tempDs.Tables[0].Rows[0][12].ToString(); //上轮对阵
                    txtJinLiuChang.Text = tempDs.Tables[0].Rows[0][13].ToString(); //近6场
                    txtJinLiuChangKeDui.Text = tempDs.Tables[0].Rows[0][14].ToString(); //近6场客队
                    txtShangYiChang.Text = tempDs.Tables[0].Rows[0][15].ToString(); //上一场
                    txtShangYiChangKeDui.Text = tempDs.Tables[0].Rows[0][16].ToString(); //上一场客队
                    txtPaiMing.Text = tempDs.Tables[0].Rows[0][17].ToString(); //排名
                    txtPaiMingKeDui.Text = tempDs.Tables[0].Rows[0][18].ToString(); //排名客队
                    txtRenQiKeTiaoJieXing.Text = tempDs.Tables[0].Rows[0][19].ToString(); //人气可调节性
                    txtJingSuanJieGuo.Text = tempDs.Tables[0].Rows[0][20].ToString(); //竞算结果
                    cboRenQiFenBu.Text = tempDs.Tables[0].Rows[0][21].ToString();//人气分布
                    cboFenBuGeJu.Text = tempDs.Tables[0].Rows[0][22].ToString();//分布格局
                    txtWeiLian.Text = tempDs.Tables[0].Rows[0][23].ToString();//威廉指数
                    txtWeiLianXianPei.Text = tempDs.Tables[0].Rows[0][24].ToString();//威廉线配
                    txtLiBo.Text = tempDs.Tables[0].Rows[0][25].ToString();//立博指数
                    txtLiBoXianPei.Text = tempDs.Tables[0].Rows[0][26].ToString();//立博线配
                    txtPeiLvFenXi.Text = tempDs.Tables[0].Rows[0][27].ToString();//赔率分析
                    txtYuCeJieGuo.Text = tempDs.Tables[0].Rows[0][28].ToString();//预测结果
                    txtYuCeJieGuoShuangXuan.Text = tempDs.Tables[0].Rows[0][53].ToString();//预测结果双选
                    txtShiJiJieGuo.Text = tempDs.Tables[0].Rows[0][29].ToString();//实际结果
                    txtFuPan.Text = tempDs.Tables[0].Rows[0][30].ToString();
                    txtZhuShengJingSuan.Text = tempDs.Tables[0].Rows[0][31].ToString();
                    cboWLKaiPanSiLu.Text = tempDs.Tables[0].Rows[0][32].ToString();
                    cboLBKaiPanSiLu.Text = tempDs.Tables[0].Rows[0][33].ToString();
                    txtYuCeTime.Text = tempDs.Tables[0].Rows[0][34].ToString();
                    txtFuPanTime.Text = tempDs.Tables[0].Rows[0][35].ToString();
                    cboQuJianDZ.Text = tempDs.Tables[0].Rows[0][36].ToString();
                    txtWLFanHuiLv.Text = tempDs.Tables[0].Rows[0][38].ToString();
                    txtWLFanHuiLvXP.Text = tempDs.Tables[0].Rows[0][39].ToString();
                    txtLBFanHuiLv.Text = tempDs.Tables[0].Rows[0][40].ToString();
                    txtLBFanHuiLvXP.Text = tempDs.Tables[0].Rows[0][41].ToString();
                    txtZhuanTiCG.Text = tempDs.Tables[0].Rows[0][51].ToString();
                    txtZhuanTiZDY.Text = tempDs.Tables[0].Rows[0][50].ToString();
                }
                else
                {
                    ClsText();
                }
            }
            catch (Exception)
            {
                // Any failure lands here, including zero rows or a table with fewer than 54
                // columns (the highest index read is 53). It is handled by calling ClsText, the
                // same path as an empty first column, and no error reaches the user.
                ClsText();
            }
        }

        /// <summary>
        /// Builds the SQL the same way as QueryNowBenDi, with quotes doubled, but keys oupei on
        /// ScheduleID. Exceptions from the query or from ShowOuPei are swallowed, so the odds
        /// fields keep whatever they already held.
        /// </summary>
        private void QueryOuPeiBenDi()
        {
            var dbAccess = new DBManagerAccess();
            DataSet ds = new DataSet();
            try
            {
                var query = "select * from oupei where ScheduleID='" + lbleventID.Text.Replace("'", "''") + "'";
                ds = dbAccess.ExecuteSelect(query);
                ShowOuPei(ds);
            }
            catch (Exception)
            {
            }
        }

        private void QueryOuPei()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new DBManager().ExecuteSelect("select * from oupei where ScheduleID=@p0", lbleventID.Text);
                ShowOuPei(ds);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 显示欧赔（威廉、立博）：本地和服务器的查询共用
        /// </summary>
        private void ShowOuPei(DataSet ds)
        {
            // An empty result throws here and the callers' catch leaves every odds field unchanged, so
            // values loaded earlier from fupanbiao stay visible.
            if (ds.Tables[0].Rows[0][0].ToString() != "")
            {
                // Rows are scanned in order, and each match assigns the text boxes directly. A
                // later row for the same name therefore overwrites an earlier one.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Column 3 is matched by substring, and this test runs first. A name
                    // containing both 威廉 and 立博 fills only the 威廉 fields.
                    if (ds.Tables[0].Rows[i][3].ToString().Contains("威廉"))
                    {
                        if (ds.Tables[0].Rows[i][4].ToString().Trim() != "")
                        {
                            // Each value is parsed with the current culture and shown with two
                            // decimals; for example, 2.1, 3.25 and 3.4 become "2.10 3.25 3.40".
                            // Column 10 is copied as trimmed text without parsing.
                            txtWeiLian.Text = Convert.ToDouble(ds.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                            txtWLFanHuiLv.Text = ds.Tables[0].Rows[i][10].ToString().Trim();
                        }
                        // Columns 11 to 13 form a second set of three values, with column 17 going
                        // to txtWLFanHuiLvXP. This set is filled independently of whether columns
                        // 4 to 6 were present.
                        if (ds.Tables[0].Rows[i][11].ToString().Trim() != "")
                        {
                            txtWeiLianXianPei.Text = Convert.ToDouble(ds.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                            txtWLFanHuiLvXP.Text = ds.Tables[0].Rows[i][17].ToString().Trim();
                        }
                    }
                    else if (ds.Tables[0].Rows[i][3].ToString().Trim().Contains("立博"))
                    {
                        // This branch mirrors the 威廉 one column for column; only the target text
                        // boxes differ.
                        if (ds.Tables[0].Rows[i][4].ToString().Trim() != "")
                        {
                            txtLiBo.Text = Convert.ToDouble(ds.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                            txtLBFanHuiLv.Text = ds.Tables[0].Rows[i][10].ToString().Trim();
                        }
                        if (ds.Tables[0].Rows[i][11].ToString().Trim() != "")
                        {
                            txtLiBoXianPei.Text = Convert.ToDouble(ds.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2") + " " + Convert.ToDouble(ds.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                            txtLBFanHuiLvXP.Text = ds.Tables[0].Rows[i][17].ToString().Trim();
                        }
                    }
                }
            }
        }

        private void toolTipWL_Popup(object sender, PopupEventArgs e)
        {

        }

        private void dgvShow_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        /// <summary>
        /// The choice is made at the moment the event fires: QueryJiBenMianBenDi when DtUser is
        /// null, QueryJiBenMian otherwise. The four handlers below repeat the same choice.
        /// </summary>
        private void cboJinZhuCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();
            }
            else
            {
                QueryJiBenMian();
            }
        }

        private void cboJinZhuCount_TextChanged(object sender, EventArgs e)
        {
            // Copying the text on every change keeps cboJinkeCount equal to cboJinZhuCount unless
            // cboJinkeCount is edited afterwards.
            cboJinkeCount.Text = cboJinZhuCount.Text;
        }

        /// <summary>
        /// Toggling the box in either direction reruns the query; the checked state itself is not
        /// passed along.
        /// </summary>
        private void ckbSameWang_CheckedChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();
            }
            else
            {
                QueryJiBenMian();
            }
        }

        private void cboJinWangCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();
            }
            else
            {
                QueryJiBenMian();
            }
        }

        private void ckbSameZhu_CheckedChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();
            }
            else
            {
                QueryJiBenMian();
            }
        }

        private void ckbSameKe_CheckedChanged(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryJiBenMianBenDi();
            }
            else
            {
                QueryJiBenMian();
            }
        }

        private void label19_Click(object sender, EventArgs e)
        {
            // A page address built from lbleventID.Text is passed to Process.Start, and any
            // exception from that call is not caught in this handler.
            Process.Start("http://op.win007.com/oddslist/" + lbleventID.Text + ".htm");
        }
    }
}
