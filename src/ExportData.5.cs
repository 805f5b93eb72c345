using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Data.OleDb;
using System.Data.Common;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace FenXiBiao
{
    public partial class ExportData : OfficeForm
    {
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 导出到EXCEL
        private void bwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DataTable dtThis = new DataTable();
            try
            {
                // The result's TempString picks which grids receive the data; a value other than
                // "0" or "1" leaves every grid unchanged.
                if (((DBParm)e.Result).TempString == "0")
                {
                    dtThis = ((DBParm)e.Result).DtData;
                    dgvShow.DataSource = dtThis;
                    // The count label shows the grid's RowCount after binding, not the table's row
                    // count.
                    lblCountShow.Text = dgvShow.RowCount.ToString();

                    if (dgvShow.RowCount == 0)
                    {
                        // With no rows, the prompt depends on the league box: the "所有联赛" text gets
                        // a hint to pick a league first.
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
                if (((DBParm)e.Result).TempString == "1")
                {
                    dtThis = ((DBParm)e.Result).DtData;
                    dgvShowJS1.DataSource = dtThis;
                    // The "1" branch binds the first grid from the worker result but the second
                    // from dsExport, which this handler reads without checking that it has a
                    // table.
                    dgvShowJS3.DataSource = dsExport.Tables[0];
                    lblCountShow.Text = dgvShowJS1.RowCount.ToString();
                    if (dgvShowJS1.RowCount == 0)
                    {
                        MessageBoxEx.Show("暂无记录（请选取左侧树结构相应联赛，再次尝试！）", "提示");
                    }
                }
            }
            catch (System.Exception)
            {
                progressBar.Visible = false;
            }
                // Runs on every path, so the progress bar is hidden whether the load succeeded or
                // threw, and no error is shown.
                progressBar.Visible = false;

        }
        #endregion


    }
}
