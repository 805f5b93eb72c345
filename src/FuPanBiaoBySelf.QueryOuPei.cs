/*
 * Fills the form's odds text boxes and their tooltips for the event whose ID is shown in
 * lbleventID. QueryOuPeiBenDi and QueryOuPei run the same steps against two different database
 * classes. Each selects every oupei row with that ScheduleID and picks a group of boxes by a
 * substring of column 3. It writes columns 4–6 and 11–13 as two-decimal triples, with columns 10
 * and 17 beside them. It then asks the matching QueryOddDetail overload for a tab-separated
 * history that becomes the tooltip. Every exception is swallowed, so a failure leaves the form
 * with whatever was written up to that point.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : OfficeForm
    {
        /// <summary>
        /// 查询本地数据库的欧赔信息
        /// </summary>
        private void QueryOuPeiBenDi()
        {
            // A new manager object is made on each call. It is passed on to QueryOddDetail, so the
            // detail lookups go through the same class as the main select.
            DBManagerAccess db = new DBManagerAccess();

            // Both data sets are replaced by ExecuteSelect results. dsOddDetail is handed by ref
            // to each QueryOddDetail call and ends up holding the last detail set read.
            DataSet dsOupei = new DataSet();
            DataSet dsOddDetail = new DataSet();

            // The outer try covers the select, the first-row check and every conversion that sits
            // outside the inner tries. Any exception there ends the method silently, and values
            // already written for earlier rows stay on the form.
            try
            {
                //查询本地数据库的欧赔信息
                string sql_oupei = "select * from oupei where ScheduleID='"
                    + lbleventID.Text.Replace("'", "''") + "'";
                // The SQL above wraps the label text in single quotes and doubles any quote inside
                // it, so an ID such as A'1 is sent as 'A''1'.
                dsOupei = db.ExecuteSelect(sql_oupei);
                // Tables[0] or Rows[0] throws when the result has no table or no row, and the
                // outer catch then returns with nothing changed. A DBNull first column prints as
                // an empty string and also skips the loop.
                if (dsOupei.Tables[0].Rows[0][0].ToString() != "")
                {
                    // Rows are visited in result order. When two rows match the same branch, the
                    // later row overwrites the fields it sets, and the tooltip goes to whichever
                    // row's detail query succeeded last.
                    for (int i = 0; i < dsOupei.Tables[0].Rows.Count; i++)
                    {
                        // Column 3 is matched by substring in the fixed order of this else-if
                        // chain. A row whose text contains more than one tested string fills only
                        // the first matching group, and rows matching none are skipped. Contains
                        // here is ordinal and case-sensitive.
                        if (dsOupei.Tables[0].Rows[i][3].ToString().Contains("威廉"))
                        {
                            // The tooltip lookup has its own try. A failed detail query leaves
                            // this box's tooltip as it was, but still lets the odds columns below
                            // be written.
                            try
                            {
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                // One shared ToolTip component carries the text for all six
                                // groups, each stored under its own control.
                                toolTipWL.SetToolTip(txtWeiLian, str);
                            }
                            catch (Exception)
                            {
                            }

                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                // Each value is parsed with the current culture and printed with
                                // two decimals, joined by single spaces. For 2.1, 3.25 and 3 the
                                // box shows 2.10 3.25 3.00.
                                txtWeiLian.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                // Column 10 is copied as trimmed text, with no numeric parsing or
                                // formatting.
                                txtWLFanHuiLv.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            // The second triple, columns 11–13 with column 17, is gated only on
                            // column 11. A row can therefore fill one triple and leave the other
                            // box showing its earlier text.
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                // Same conversion as the first triple, applied to columns 11, 12
                                // and 13. A non-numeric value in any of them ends the loop through
                                // the outer catch.
                                txtWeiLianXianPei.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                // Column 17 goes into the box paired with this second triple,
                                // again as raw trimmed text.
                                txtWLFanHuiLvXP.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("立博"))
                        {
                            // From this branch on, column 3 is trimmed before Contains. Trim
                            // removes only outer whitespace and the tested strings contain none,
                            // so the match result is the same as without it.
                            try
                            {
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                // The tooltip attaches to this group's first box only; the box for
                                // the second triple gets no tooltip in any branch.
                                toolTipWL.SetToolTip(txtLiBo, str);
                            }
                            catch (Exception)
                            {
                            }
                            // The layout is the same as in the first branch: columns 4–6 and 10
                            // feed the first pair of boxes, and 11–13 and 17 feed the second.
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                txtLiBo.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                // Like every other branch, an empty column 4 skips this
                                // assignment, so the box keeps its earlier text.
                                txtLBFanHuiLv.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtLiBoXianPei.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                // Each branch owns four text boxes plus one tooltip target. Adding
                                // a group means adding a new else-if with its own boxes, in the
                                // right place in the chain.
                                txtLBFanHuiLvXP.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("SNAI"))
                        {
                            try
                            {
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                // Every branch passes the same row index i, so the tooltip shows
                                // the detail rows linked to this row's column 2.
                                toolTipWL.SetToolTip(txtSNAI, str);
                            }
                            catch (Exception)
                            {
                            }
                            // If columns 4–6 parse but column 10 is blank, the second box of the
                            // pair is set to an empty string.
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                txtSNAI.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtSNAIFHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            // This gate is independent of the one above, so a row with only the
                            // second triple still fills this group's second pair of boxes.
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtSNAIXP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtSNAIXPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("bwin"))
                        {
                            // The tests are case-sensitive, so column 3 text that differs only in
                            // letter case falls through to later tests or is skipped.
                            try
                            {
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtBwin, str);
                            }
                            catch (Exception)
                            {
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                txtBwin.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtBwinFHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtBwinXP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtBwinXPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("365"))
                        {
                            // This test and the next look for digit strings anywhere in column 3.
                            // A row containing both would land here and never reach the following
                            // branch.
                            try
                            {
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtBet365, str);
                            }
                            catch (Exception)
                            {
                            }
                            // The order of the two boxes' assignments matters only on failure: if
                            // column 5 or 6 throws, the first box is not written but earlier
                            // groups already are.
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                txtBet365.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtBet365FHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtBet365XP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtBet365XPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("3000"))
                        {
                            // This is the last test. A row matching none of the six changes
                            // nothing on the form.
                            try
                            {
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtBet3000, str);
                            }
                            catch (Exception)
                            {
                            }
                            // Same gate as the other branches; a whitespace-only column 4 counts
                            // as blank.
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                txtBet3000.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtBet3000FHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtBet3000XP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                // After this assignment the loop moves to the next row, and later
                                // matches can still overwrite these boxes.
                                txtBet3000XPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 查询数据库的欧赔信息
        /// </summary>
        private void QueryOuPei()
        {
            // Same flow as QueryOuPeiBenDi, but through DBManager. Because db has that static
            // type, every tooltip comes from the DBManager overload of QueryOddDetail.
            DBManager db = new DBManager();

            DataSet dsOupei = new DataSet();
            DataSet dsOddDetail = new DataSet();

            // As in the other method, one outer catch covers everything except the tooltip
            // lookups, which have their own tries.
            try
            {
                //查询数据库的欧赔信息
                string sql_oupei = "select * from oupei where ScheduleID='"
                    + lbleventID.Text.Replace("'", "''") + "'";
                // Both methods write the same boxes and tooltip. When both run, the later call
                // wins for the fields it sets and leaves the earlier call's values where its
                // columns are blank.
                dsOupei = db.ExecuteSelect(sql_oupei);
                // An empty result throws on Tables[0] or Rows[0], and the outer catch returns with
                // the boxes unchanged.
                if (dsOupei.Tables[0].Rows[0][0].ToString() != "")
                {
                    for (int i = 0; i < dsOupei.Tables[0].Rows.Count; i++)
                    {
                        // This first test skips Trim, which gives the same match result because
                        // the tested string has no whitespace.
                        if (dsOupei.Tables[0].Rows[i][3].ToString().Contains("威廉"))
                        {
                            try
                            {
                                // Exceptions from the detail select, or from a missing named
                                // column inside QueryOddDetail, are caught right below, and the
                                // odds columns are still processed.
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtWeiLian, str);
                            }
                            catch (Exception)
                            {
                            }

                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                // For inputs 1.8, 3.4 and 4.75 this writes 1.80 3.40 4.75.
                                txtWeiLian.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtWLFanHuiLv.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            // A blank column 11 leaves both second-triple boxes of this group as
                            // they were.
                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtWeiLianXianPei.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtWLFanHuiLvXP.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("立博"))
                        {
                            try
                            {
                                // The same dsOddDetail variable is passed on every call and
                                // replaced each time, so no detail set carries over between rows.
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtLiBo, str);
                            }
                            catch (Exception)
                            {
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                // Parsing uses the current culture, as in the first method.
                                txtLiBo.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtLBFanHuiLv.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                // If column 12 or 13 is non-numeric here, the outer catch ends the
                                // loop, and rows later in the result are not read at all.
                                txtLiBoXianPei.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtLBFanHuiLvXP.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("SNAI"))
                        {
                            try
                            {
                                // The tooltip text can be empty when the row has no detail rows;
                                // it is still set, replacing any earlier text for this box.
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtSNAI, str);
                            }
                            catch (Exception)
                            {
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                txtSNAI.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtSNAIFHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                // Values are rounded to two decimals for display only; the table
                                // data is not changed.
                                txtSNAIXP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtSNAIXPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("bwin"))
                        {
                            try
                            {
                                // The tooltip target is the first box of this group, matching the
                                // pattern of the other branches.
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtBwin, str);
                            }
                            catch (Exception)
                            {
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                // Columns 4, 5 and 6 fill the first box in that order, separated
                                // by single spaces.
                                txtBwin.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtBwinFHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtBwinXP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtBwinXPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("365"))
                        {
                            try
                            {
                                // Rows with column 3 containing the tested digits reach here
                                // unless an earlier test matched first.
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtBet365, str);
                            }
                            catch (Exception)
                            {
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                txtBet365.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtBet365FHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                // The second triple of this group is written only when column 11
                                // is non-blank.
                                txtBet365XP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                txtBet365XPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                        else if (dsOupei.Tables[0].Rows[i][3].ToString().Trim().Contains("3000"))
                        {
                            try
                            {
                                // This last branch's tooltip call is the final place a detail
                                // query can be made for a row.
                                string str = QueryOddDetail(db, dsOupei, ref dsOddDetail, i);
                                toolTipWL.SetToolTip(txtBet3000, str);
                            }
                            catch (Exception)
                            {
                            }
                            if (dsOupei.Tables[0].Rows[i][4].ToString().Trim() != "")
                            {
                                // Same two-decimal triple as in the other groups.
                                txtBet3000.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][4].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][5].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][6].ToString().Trim()).ToString("F2");
                                txtBet3000FHL.Text = dsOupei.Tables[0].Rows[i][10].ToString().Trim();
                            }

                            if (dsOupei.Tables[0].Rows[i][11].ToString().Trim() != "")
                            {
                                txtBet3000XP.Text = Convert.ToDouble(dsOupei.Tables[0].Rows[i][11].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][12].ToString().Trim()).ToString("F2")
                                    + " " + Convert.ToDouble(dsOupei.Tables[0].Rows[i][13].ToString().Trim()).ToString("F2");
                                // After the loop ends, the boxes hold the values from the last
                                // matching row that had non-blank columns.
                                txtBet3000XPFHL.Text = dsOupei.Tables[0].Rows[i][17].ToString().Trim();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the tooltip text for one oupei row by selecting the odd_detail rows whose pid
        /// equals that row's column 2, newest date_bian first. Each detail row becomes one line of
        /// seven tab-separated fields (sheng, ping, fu, date_bian, then the three upordown values)
        /// ending in CRLF. Two detail rows give two lines, and no rows give an empty string.
        /// </summary>
        private static string QueryOddDetail(DBManagerAccess db, DataSet dsOupei, ref DataSet dsOddDetail, int i)
        {
            // Column 2 of row i is trimmed and has its quotes doubled before it goes into the
            // literal. The database sorts the result by date_bian, descending.
            string sql = "select * from odd_detail where pid='" + dsOupei.Tables[0].Rows[i][2].ToString().Trim().Replace("'", "''") + "' order by date_bian desc";
            // Assigning through ref replaces the caller's data set, so the caller's variable
            // points at this result after the call returns.
            dsOddDetail = db.ExecuteSelect(sql);
            string str = "";
            // Tables[0] throws if the select returned no table, and the caller's inner try then
            // leaves the tooltip unchanged.
            for (int j = 0; j < dsOddDetail.Tables[0].Rows.Count; j++)
            {

                // Columns are read by name, so a missing column throws ArgumentException. DBNull
                // values print as empty strings and simply leave two tabs side by side.
                str += dsOddDetail.Tables[0].Rows[j]["sheng"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["ping"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["fu"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["date_bian"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["upordown_sheng"].ToString().Trim()
                     + "\t" + dsOddDetail.Tables[0].Rows[j]["upordown_ping"].ToString().Trim()
                     + "\t" + dsOddDetail.Tables[0].Rows[j]["upordown_fu"].ToString().Trim()
                    + "\r\n";
            }

            // Whenever any row was found, the text ends with a CRLF after the last line.
            return str;
        }

        /// <summary>
        /// Same steps as the DBManagerAccess overload, but it reads through DBManager. Only
        /// QueryOuPei calls this one.
        /// </summary>
        private static string QueryOddDetail(DBManager db, DataSet dsOupei, ref DataSet dsOddDetail, int i)
        {
            // Built the same way as the other overload, so both databases must hold odd_detail
            // with a pid column and date_bian to sort on.
            string sql = "select * from odd_detail where pid='" + dsOupei.Tables[0].Rows[i][2].ToString().Trim().Replace("'", "''") + "' order by date_bian desc";
            // The ref assignment here replaces the caller's data set just as in the other
            // overload.
            dsOddDetail = db.ExecuteSelect(sql);
            string str = "";
            for (int j = 0; j < dsOddDetail.Tables[0].Rows.Count; j++)
            {

                // The field order matches the other overload, so the tooltips from both databases
                // have the same line layout.
                str += dsOddDetail.Tables[0].Rows[j]["sheng"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["ping"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["fu"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["date_bian"].ToString().Trim()
                               + "\t" + dsOddDetail.Tables[0].Rows[j]["upordown_sheng"].ToString().Trim()
                     + "\t" + dsOddDetail.Tables[0].Rows[j]["upordown_ping"].ToString().Trim()
                     + "\t" + dsOddDetail.Tables[0].Rows[j]["upordown_fu"].ToString().Trim()
                    + "\r\n";
            }

            // An event row with no detail rows returns an empty string, which is still set as the
            // tooltip.
            return str;
        }
    }
}
