/*
 * Loads league data on a background worker and saves the current tab's table as an Excel workbook.
 * DoWork receives a DBParm and runs either QueryJingSuan or a filtered, parameterized query. It
 * reports progress at 50 and 100, which ProgressChanged copies into the progress bar. It then
 * returns a new DBParm whose SelectedTabIndex tells RunWorkerCompleted which grids to bind. Export
 * reads whatever is bound to dgvShow or the first table in dsExport, so it relies on an earlier
 * load having filled them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
namespace FenXiBiao
{
    public partial class ExportData : OfficeForm
    {
        #region 导出到EXCEL
        /// <summary>
        /// 后台查询：0 联赛总信息，1 精算标准表（明细放在dsExport）；不碰控件
        /// </summary>
        private void bwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the DBParm given to RunWorkerAsync; its SelectedTabIndex is copied
            // into the result so the completion handler knows which tab asked.
            DBParm p = (DBParm)e.Argument;
            DBParm result = new DBParm();
            result.SelectedTabIndex = p.SelectedTabIndex;
            if (p.SelectedTabIndex == "1")
            {
                result.DtData = QueryJingSuan(p);
            }
            else
            {
                string sql = JingSuanInner + " where le.leagueID = @p0";
                // Each placeholder takes its number from values.Count before the value is added,
                // so names and positions stay aligned: with a season, round "3" and a date range,
                // the parameters are @p0 league, @p1 season, @p2 round, @p3 start and @p4 end.
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object> { p.LeagueID };
                if (p.LeagueSaiji != "")
                {
                    sql += " and league_saiji = @p" + values.Count;
                    values.Add(p.LeagueSaiji);
                }
                // A round of "0" counts as no round, so no filter is added.
                if (p.LeagueLunCi != "" && p.LeagueLunCi != "0")
                {
                    sql += " and lunci = @p" + values.Count;
                    values.Add(p.LeagueLunCi);
                }
                if (!p.CkbNoDate)
                {
                    // Slashes become dashes on both the stored date and the bounds, so the text
                    // comparison matches either format, and the end bound gets 23:59:59 so rows
                    // later on the last day still fall inside.
                    sql += " and replace(le.[date],'/','-') between @p" + values.Count + " and @p" + (values.Count + 1);
                    values.Add(p.DtpStart.Replace('/', '-'));
                    values.Add(p.DtpEnd.Replace('/', '-') + " 23:59:59");
                }
                bwLoadData.ReportProgress(50);
                // Only the first table of the returned DataSet is kept.
                result.DtData = new DBManager().ExecuteSelect(sql + " order by le.[date]", values.ToArray()).Tables[0];
            }
            bwLoadData.ReportProgress(100);
            e.Result = result;
        }

        private void bwLoadData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so it is the only step of the load that touches the progress
            // bar.
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// 导出数据：当前页的数据（0页为联赛总信息，其余为dsExport）存为Excel文件
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Any tab other than 0 exports dsExport's first table, or null when it has none; the
            // empty check below catches both null and zero rows.
            DataTable dt = tcExport.SelectedTabIndex == 0 ? dgvShow.DataSource as DataTable : (dsExport.Tables.Count > 0 ? dsExport.Tables[0] : null);
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageBoxEx.Show("无数据！", "提示");
                return;
            }
            saveFileDialog1.Filter = "Excel文件|*.xlsx";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ToExcel(dt, saveFileDialog1.FileName);
            MessageBoxEx.Show("导出成功！", "提示");
        }

        /// <summary>
        /// 把表写成Excel文件：第一行为列名
        /// </summary>
        public static void ToExcel(DataTable dt, string fileName)
        {
            // Starts a new Excel instance through COM interop; worksheet and cell indexes are
            // 1-based.
            Excel.Application app = new Excel.Application();
            Excel.Workbook book = app.Workbooks.Add();
            Excel.Worksheet sheet = (Excel.Worksheet)book.Worksheets[1];
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                sheet.Cells[1, c + 1] = dt.Columns[c].ColumnName;
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    // Data rows sit below the header row, so DataTable row r, column c goes to
                    // cell (r+2, c+1); row 0, column 0 lands in A2.
                    sheet.Cells[r + 2, c + 1] = dt.Rows[r][c];
                }
            }
            book.SaveAs(fileName);
            book.Close();
            app.Quit();
        }

        private void bwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Starts as an empty table so dtThis is not null before a branch assigns it.
            DataTable dtThis = new DataTable();
            try
            {
                // The result's SelectedTabIndex picks which grids receive the data; a value other than
                // "0" or "1" leaves every grid unchanged.
                if (((DBParm)e.Result).SelectedTabIndex == "0")
                {
                    // If DoWork threw, reading e.Result throws, which sends control to the catch
                    // below.
                    dtThis = ((DBParm)e.Result).DtData;
                    dgvShow.DataSource = dtThis;
                    lblCountShow.Text = dgvShow.RowCount.ToString();

                    if (dgvShow.RowCount == 0)
                    {
                        if (cboLianSai.Text == "所有联赛")
                        {
                            MessageBoxEx.Show("不知道加载哪个联赛呀亲，你先选择左边树结构的联赛，双击之后，左上角的选项框出现相应的联赛才OK滴！", "提示");
                        }
                        else
                        {
                            MessageBoxEx.Show("无数据！", "提示");
                        }
                    }
                }
                if (((DBParm)e.Result).SelectedTabIndex == "1")
                {
                    dtThis = ((DBParm)e.Result).DtData;
                    dgvShowJS1.DataSource = dtThis;
                    // Also binds the detail grid to dsExport's first table; the count label
                    // reflects only dgvShowJS1's rows.
                    dgvShowJS3.DataSource = dsExport.Tables[0];
                    lblCountShow.Text = dgvShowJS1.RowCount.ToString();
                    if (dgvShowJS1.RowCount == 0)
                    {
                        MessageBoxEx.Show("暂无记录（请选取左侧树结构相应联赛，再次尝试！）", "提示");
                    }
                }
            }
            catch (System.Exception ex)
            {
                progressBar.Visible = false;
                // e.Error, set when DoWork threw, is shown in preference to the exception raised
                // here, because it carries the original failure.
                MessageBoxEx.Show("数据加载失败：" + (e.Error ?? ex).Message, "提示");
            }
                // Runs on every path, so the progress bar is hidden whether the load succeeded or
                // threw.
                progressBar.Visible = false;

        }
        #endregion


    }
}
