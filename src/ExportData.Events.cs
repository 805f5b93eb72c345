/*
 * Handles events on the ExportData form. Double-clicking a FuPanBiao grid row opens a FuPanBiao
 * form filled from that row. Check boxes show or hide the query-condition and user-name panels.
 * The selected tab and the DtUser table decide whether btnExport is visible. After data binding,
 * rows in two grids are coloured. DtUser is the state these handlers share: whether it is null
 * chooses the branches in the check-box and tab handlers, and a double-click in dgvShowName writes
 * a new u_ID into its first row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public partial class ExportData : OfficeForm
    {
        #region 详情FuPanBiao的赋值

        private void dgvShowFuPanBiao_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on a header cell opens nothing.
            if (e.RowIndex < 0) return;
            // Each double-click opens a new modeless review sheet, so several can be open at once.
            // FuPanBiaoClosed is subscribed so the sheet can call back into this form through
            // UpdateTextBox.
            FuPanBiao cForm = new FuPanBiao();
            cForm.UpdateTextBox += new FuPanBiao.UpdateDataDelegate(FuPanBiaoClosed);
            cForm.LeagueID = cboLianSai.ValueMember;//赛季编号
            // The values come from CurrentRow, the row double-clicked. Every named column must
            // exist and be non-null, or ToString throws.
            cForm.EventID = dgvShowFuPanBiao.CurrentRow.Cells["比赛编号"].Value.ToString().Trim();
            cForm.LeagueName = dgvShowFuPanBiao.CurrentRow.Cells["联赛名"].Value.ToString().Trim();
            cForm.LeagueSaiji = dgvShowFuPanBiao.CurrentRow.Cells["赛期"].Value.ToString().Trim();
            // Strips the round text down to its number, e.g. "第5轮" becomes "5" once "第" and "轮"
            // are removed; the values are trimmed before the replacements run.
            cForm.LeagueLunCi = dgvShowFuPanBiao.CurrentRow.Cells["轮次"].Value.ToString().Trim().Replace("第", "").Replace("轮","");
            cForm.LeagueDate = dgvShowFuPanBiao.CurrentRow.Cells["比赛日期"].Value.ToString().Trim();
            cForm.NameZD = dgvShowFuPanBiao.CurrentRow.Cells["主队名"].Value.ToString().Trim();
            cForm.NameKD = dgvShowFuPanBiao.CurrentRow.Cells["客队名"].Value.ToString().Trim();
            cForm.BiFen = dgvShowFuPanBiao.CurrentRow.Cells["比分"].Value.ToString().Trim();
            cForm.PaimingZD = dgvShowFuPanBiao.CurrentRow.Cells["主队排名"].Value.ToString().Trim();
            cForm.PaimingKD = dgvShowFuPanBiao.CurrentRow.Cells["客队排名"].Value.ToString().Trim();
            cForm.DtUser = DtUser;
            cForm.Show();
        }
        #endregion

        #region 查询条件的显示、隐藏

        /// <summary>
        /// Checking the box shows palTiaoJian and reloads the condition data every time. Unchecking
        /// only hides the panel and leaves what it already holds.
        /// </summary>
        private void ckbTiaoJian_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbTiaoJian.Checked == true)
            {
                palTiaoJian.Visible = true;

                // With no user table the overload taking true is called; otherwise the
                // parameterless one is used. Nothing else here depends on which overload runs.
                if (DtUser == null)
                {
                    QueryTiaoJianMore(true);

                }
                else
                {
                    QueryTiaoJianMore();
                }
            }
            else
            {
                palTiaoJian.Visible = false;
            }
        }

        #endregion

        #region 数据查看、数据导出的权限

        /// <summary>
        /// Sets btnExport visibility for the newly selected tab. Tab indexes outside 0–4 match no
        /// case and leave the button as it was.
        /// </summary>
        private void tcExport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DtUser != null)
            {
                // DtUser must have at least one row. A DBNull quanxian also prints as "", so a
                // null value and an empty value take this branch alike. Any non-empty value skips
                // the switch, leaving the button's visibility unchanged.
                if (DtUser.Rows[0]["quanxian"].ToString() == "")
                {
                    // For a user with empty quanxian, only tab 2 shows the export button.
                    switch (tcExport.SelectedTabIndex)
                    {
                        case 0:
                            btnExport.Visible = false;
                            break;
                        case 1:
                            btnExport.Visible = false;
                            break;
                        case 2:
                            btnExport.Visible = true;
                            break;
                        case 3:
                            btnExport.Visible = false;
                            break;
                        case 4:
                            btnExport.Visible = false;
                            break;
                    }
                }
            }
            else
            {
                // With no user table, tabs 2, 3 and 4 show the export button and tabs 0 and 1 hide
                // it.
                switch (tcExport.SelectedTabIndex)
                {
                    case 0:
                        btnExport.Visible = false;
                        break;
                    case 1:
                        btnExport.Visible = false;
                        break;
                    case 2:
                        btnExport.Visible = true;
                        break;
                    case 3:
                        btnExport.Visible = true;
                        break;
                    case 4:
                        btnExport.Visible = true;
                        break;

                }
            }
        }
        #endregion

        #region 用户查询
        /// <summary>
        /// Each time the box is checked, the user list is queried again, so it reflects the table
        /// at that moment. Unchecking only hides palName.
        /// </summary>
        private void ckbMoreName_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbMoreName.Checked == true)
            {
                palName.Visible = true;
                QueryData();
            }
            else
            {
                palName.Visible = false;
            }
        }

        private void QueryData()
        {
            DBManager db = new DBManager();
            DataTable dtGo = new DataTable();

            // The aliases 编号 and 昵称 are the column names dgvShowName_MouseDoubleClick reads, so
            // renaming an alias breaks that handler. Rows are ordered by count, highest first.
            string sql = "select u_ID as 编号,login_name as 用户名,vsername as 昵称 from TUser order by count desc";
   
            // Any database exception is rethrown unchanged to the check-box handler that called
            // this. The grid keeps its previous data source when the query fails.
            try
            {
                // Only the first result table is bound; the query returns a single result set.
                dtGo = db.ExecuteSelect(sql).Tables[0];
                dgvShowName.DataSource = dtGo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses CurrentRow rather than the row under the mouse, so a double-click on a header still
        /// acts on the current row. DtUser must be non-null with at least one row, and the grid
        /// must have a current row.
        /// </summary>
        private void dgvShowName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Overwrites u_ID in DtUser's first row with the chosen user's id. This switches the
            // user id carried by the same table that FuPanBiao forms and the tab handler receive.
            DtUser.Rows[0]["u_ID"] = dgvShowName.CurrentRow.Cells["编号"].Value.ToString();
            // The title shows the chosen user's nickname so the viewed account is visible.
            this.Text = "数据查看 - 正在查看：" + dgvShowName.CurrentRow.Cells["昵称"].Value.ToString();
        }
        #endregion

        #region 亚盘变色
        /// <summary>
        /// Colours each row by the exact text in its fifth cell (index 4). Each text matches at
        /// most one of the eleven values; any other text leaves the row's style unchanged. A null
        /// cell value makes ToString throw.
        /// </summary>
        private void dgvShowJS3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in dgvShowJS3.Rows)
            {
                // Looks the cell up by position, not by name, so a column reorder in the bound
                // data changes which value drives the colour.
                string s = r.Cells[4].Value.ToString();
                if (s == "平手")
                {
                    r.DefaultCellStyle.BackColor = Color.LimeGreen;
                }
                if (s == "平手/半球")
                {
                    r.DefaultCellStyle.BackColor = Color.Aqua;
                }
                if (s == "半球")
                {
                    r.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                }
                if (s == "半球/一球")
                {
                    r.DefaultCellStyle.BackColor = Color.Orange;
                }
                if (s == "一球")
                {
                    r.DefaultCellStyle.BackColor = Color.Gold;
                }
                if (s == "一球/球半")
                {
                    r.DefaultCellStyle.BackColor = Color.MediumTurquoise;
                }
                if (s == "球半")
                {
                    r.DefaultCellStyle.BackColor = Color.LightSlateGray;
                }
                if (s == "球半/两球")
                {
                    r.DefaultCellStyle.BackColor = Color.Chocolate;
                }
                if (s == "两球")
                {
                    r.DefaultCellStyle.BackColor = Color.Magenta;
                }
                if (s == "两球/两球半")
                {
                    r.DefaultCellStyle.BackColor = Color.BlueViolet;
                }
                if (s == "两球半")
                {
                    r.DefaultCellStyle.BackColor = Color.Purple;
                }
            }
        }

        /// <summary>
        /// Marks rows by the 正确率 cell: "正确" is green and "错误" is light gray. Any other value,
        /// including an empty one, keeps the default colour.
        /// </summary>
        private void dgvShowFuPanBiao_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in dgvShowFuPanBiao.Rows)
            {
                // The bound table must contain a column named 正确率, and every row needs a non-null
                // value in it.
                string s = r.Cells["正确率"].Value.ToString();
                if (s == "正确")
                {
                    r.DefaultCellStyle.BackColor = Color.LimeGreen;
                }
                if (s == "错误")
                {
                    r.DefaultCellStyle.BackColor = Color.LightGray;
                }
            }
        }
        #endregion

        #region 精确指数

        /// <summary>
        /// Applies the same text-to-colour table as dgvShowJS3_DataBindingComplete, entry for
        /// entry, on the same column index 4.
        /// </summary>
        private void dgvShowJS3_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in dgvShowJS3.Rows)
            {
                string s = r.Cells[4].Value.ToString();
                if (s == "平手")
                {
                    r.DefaultCellStyle.BackColor = Color.LimeGreen;
                }
                if (s == "平手/半球")
                {
                    r.DefaultCellStyle.BackColor = Color.Aqua;
                }
                if (s == "半球")
                {
                    r.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                }
                if (s == "半球/一球")
                {
                    r.DefaultCellStyle.BackColor = Color.Orange;
                }
                if (s == "一球")
                {
                    r.DefaultCellStyle.BackColor = Color.Gold;
                }
                if (s == "一球/球半")
                {
                    r.DefaultCellStyle.BackColor = Color.MediumTurquoise;
                }
                if (s == "球半")
                {
                    r.DefaultCellStyle.BackColor = Color.LightSlateGray;
                }
                if (s == "球半/两球")
                {
                    r.DefaultCellStyle.BackColor = Color.Chocolate;
                }
                if (s == "两球")
                {
                    r.DefaultCellStyle.BackColor = Color.Magenta;
                }
                if (s == "两球/两球半")
                {
                    r.DefaultCellStyle.BackColor = Color.BlueViolet;
                }
                if (s == "两球半")
                {
                    r.DefaultCellStyle.BackColor = Color.Purple;
                }
            }
        }
        
        /// <summary>
        /// Builds the FuPanBiao form exactly as dgvShowFuPanBiao_CellMouseDoubleClick does, with
        /// the same header-row guard, column names and round-text stripping.
        /// </summary>
        private void dgvShowFuPanBiao_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            FuPanBiao cForm = new FuPanBiao();
            cForm.UpdateTextBox += new FuPanBiao.UpdateDataDelegate(FuPanBiaoClosed);
            cForm.LeagueID = cboLianSai.ValueMember;//赛季编号
            cForm.EventID = dgvShowFuPanBiao.CurrentRow.Cells["比赛编号"].Value.ToString().Trim();
            cForm.LeagueName = dgvShowFuPanBiao.CurrentRow.Cells["联赛名"].Value.ToString().Trim();
            cForm.LeagueSaiji = dgvShowFuPanBiao.CurrentRow.Cells["赛期"].Value.ToString().Trim();
            cForm.LeagueLunCi = dgvShowFuPanBiao.CurrentRow.Cells["轮次"].Value.ToString().Trim().Replace("第", "").Replace("轮", "");
            cForm.LeagueDate = dgvShowFuPanBiao.CurrentRow.Cells["比赛日期"].Value.ToString().Trim();
            cForm.NameZD = dgvShowFuPanBiao.CurrentRow.Cells["主队名"].Value.ToString().Trim();
            cForm.NameKD = dgvShowFuPanBiao.CurrentRow.Cells["客队名"].Value.ToString().Trim();
            cForm.BiFen = dgvShowFuPanBiao.CurrentRow.Cells["比分"].Value.ToString().Trim();
            cForm.PaimingZD = dgvShowFuPanBiao.CurrentRow.Cells["主队排名"].Value.ToString().Trim();
            cForm.PaimingKD = dgvShowFuPanBiao.CurrentRow.Cells["客队排名"].Value.ToString().Trim();
            cForm.DtUser = DtUser;
            cForm.Show();
        }

        /// <summary>
        /// Uses the same 正确率 colouring as dgvShowFuPanBiao_DataBindingComplete, with the same two
        /// matching values and the same non-null requirement.
        /// </summary>
        private void dgvShowFuPanBiao_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow r in dgvShowFuPanBiao.Rows)
            {
                string s = r.Cells["正确率"].Value.ToString();
                if (s == "正确")
                {
                    r.DefaultCellStyle.BackColor = Color.LimeGreen;
                }
                if (s == "错误")
                {
                    r.DefaultCellStyle.BackColor = Color.LightGray;
                }
            }
        }
        #endregion
    }
}
