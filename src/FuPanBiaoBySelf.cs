/*
 * Fills in and saves a prediction and review sheet for one match in the fupanbiao table, and
 * offers helper panels that work out odds changes, an odds-based strength gap for each team and
 * league standings from the league table. Whether DtUser is null decides, throughout the form,
 * between the local database through DBManagerAccess and the online one through DBManager, which
 * adds the user's u_ID to each write. The four bool fields are shared between the return-rate
 * double-click handlers and the TextChanged handlers, so that values shown after a conversion are
 * not written over the stored originals. Odds are reloaded on a separate thread, and the standings
 * and positioning panels are rebuilt from the league rows each time they are opened.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
	public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Data.DataTable _dtUser;
        public UpdateDataDelegate UpdateTextBox;
        /// <summary>
        /// Each flag is passed by ref to FanHuiLv.HuanSuan and read by the matching pair of
        /// TextChanged handlers; while it is true, edits are not copied into the hidden labels, so
        /// the labels keep the values to restore.
        /// </summary>
        bool wlfhl = false;
        bool wlxpfhl = false;
        bool lbfhl = false;
        bool lbxpfhl = false;
        #region 预测保存

        /// <summary>
        /// 预测保存：新增本场的复盘表记录（在线带u_ID）；按钮为“预测修改”时修改该记录
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The check compares the trimmed text, so " 3 " passes, and the trimmed value is the
            // one stored under yucejieguo.
            if (txtYuCeJieGuo.Text.Trim() != "3" && txtYuCeJieGuo.Text.Trim() != "1" && txtYuCeJieGuo.Text.Trim() != "0")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("预测结果只允许填写 3、1、0 3种数字，分别代表 胜、平、负", "提示");
                return;
            }
            // Column i is bound to @p i and to values[i], so both lists must keep the same order
            // and length (40 each); adding a column means adding its value at the same position.
            string[] columns = { "eventID", "liansai", "saiqi", "leagueDate", "bifen", "lun", "mingcheng", "mingchengkd", "shili", "shilikd", "lsduizhen", "slduizhen", "jinliuchang", "jinliuchangkd", "shangchang", "shangchangkd", "paiming", "paimingkd", "rqketiaojie", "jingsuanjieguo", "rqfenbu", "fenbugeju", "weilian", "weilianxp", "libo", "liboxp", "peilvfenxi", "yucejieguo", "shijijieguo", "fupan", "zhushengjingsuan", "wlkaipansl", "lbkaipansl", "yucetime", "qujian", "wlfhl", "wlxpfhl", "lbfhl", "lbxpfhl", "remark3" };
            // yucetime records the moment of saving, not the match time.
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object> { lbleventID.Text, cboLianSai.Text, cboSaiQi.Text, lblLeagueDate.Text, lblBiFen.Text, cboLun.Text, cboMingCheng.Text, cboMingChengKeDui.Text, cboJiBenShiLi.Text, cboJiBenShiLiKeDui.Text, txtLiShiDuiZhen.Text, txtShangLunDuiZhen.Text, txtJinLiuChang.Text, txtJinLiuChangKeDui.Text, txtShangYiChang.Text, txtShangYiChangKeDui.Text, txtPaiMing.Text, txtPaiMingKeDui.Text, txtRenQiKeTiaoJieXing.Text, txtJingSuanJieGuo.Text, cboRenQiFenBu.Text, cboFenBuGeJu.Text, txtWeiLian.Text, txtWeiLianXianPei.Text, txtLiBo.Text, txtLiBoXianPei.Text, txtPeiLvFenXi.Text, txtYuCeJieGuo.Text.Trim(), txtShiJiJieGuo.Text, txtFuPan.Text, txtZhuShengJingSuan.Text, cboWLKaiPanSiLu.Text, cboLBKaiPanSiLu.Text, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), cboQuJianDZ.Text, txtWLFanHuiLv.Text, txtWLFanHuiLvXP.Text, txtLBFanHuiLv.Text, txtLBFanHuiLvXP.Text, txtYuCeJieGuoShuangXuan.Text };
            string sql;
            // The button's caption alone decides between updating the existing record and
            // inserting a new one.
            if (btnSave.Text == "预测修改")
            {
                // The SET list uses @p0..@p39, and the key becomes @p40 because values.Count is
                // read before eventID is appended as value 40.
                sql = "update fupanbiao set " + string.Join(",", columns.Select((c, i) => c + "=@p" + i)) + " where eventID=@p" + values.Count;
                values.Add(lbleventID.Text);
            }
            else
            {
                // Locally this gives 40 columns and @p0..@p39; online it adds u_ID and @p40, and
                // that value is appended further down.
                sql = "insert into fupanbiao(" + string.Join(",", columns) + (DtUser == null ? "" : ",u_ID") + ") values(" + string.Join(",", Enumerable.Range(0, columns.Length + (DtUser == null ? 0 : 1)).Select(i => "@p" + i)) + ")";
            }
            try
            {
                // The local ExecuteADU returns an affected-row count; at 0 no message is shown and
                // the form stays open.
                if (DtUser == null)
                {
                    if (new DBManagerAccess().ExecuteADU(sql, values.ToArray()) > 0)
                    {
                        QueryNowBenDi();
                        DevComponents.DotNetBar.MessageBoxEx.Show("预测保存成功(本地)!");
                        this.Close();
                    }
                }
                else
                {
                    // An online update is also filtered by user: with 41 values already present
                    // this appends " and u_ID=@p41".
                    if (sql.StartsWith("update"))
                    {
                        sql += " and u_ID=@p" + values.Count;
                    }
                    // The u_ID is appended after the update filter is built, so it lands at index
                    // 41 for an update and at index 40 for an insert, matching each statement's
                    // last placeholder.
                    values.Add(Convert.ToInt64(DtUser.Rows[0]["u_ID"]));
                    // The online ExecuteADU reports success as a bool; on false the form stays
                    // open without a message.
                    if (new DBManager().ExecuteADU(sql, values.ToArray()))
                    {
                        QueryNow();
                        DevComponents.DotNetBar.MessageBoxEx.Show("预测保存成功!");
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is inspected: any error containing "重复" (duplicate) is
                // reported as an existing prediction, and every other error gets the generic
                // failure text.
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString().Contains("重复") ? "本场已有预测，请勿重复保存！" : "预测保存失败！", "提示");
            }
        }

        //重新查询保存的记录
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (DtUser == null)
            {
                QueryNowBenDi();
            }
            else
            {
                QueryNow();
            }
        }

        #endregion

        #region 返还率换算（双击返还率框，见FanHuiLv）

        private void txtWLFanHuiLv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each call pairs a value box, its return-rate box, the two labels that hold their
            // last typed values, and the flag those boxes share.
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

        //换算显示时不记，其余改动记下原值供还原
        private void txtWeiLian_TextChanged(object sender, EventArgs e)
        {
            // The same pattern is repeated for all eight boxes: the label mirrors the box only
            // while its pair's flag is false.
            if (!wlfhl) lblWL.Text = txtWeiLian.Text;
        }

        private void txtWLFanHuiLv_TextChanged(object sender, EventArgs e)
        {
            if (!wlfhl) lblWLFHL.Text = txtWLFanHuiLv.Text;
        }

        private void txtWeiLianXianPei_TextChanged(object sender, EventArgs e)
        {
            if (!wlxpfhl) lblWLXP.Text = txtWeiLianXianPei.Text;
        }

        private void txtWLFanHuiLvXP_TextChanged(object sender, EventArgs e)
        {
            if (!wlxpfhl) lblWLXPFHL.Text = txtWLFanHuiLvXP.Text;
        }

        private void txtLiBo_TextChanged(object sender, EventArgs e)
        {
            if (!lbfhl) lblLB.Text = txtLiBo.Text;
        }

        private void txtLBFanHuiLv_TextChanged(object sender, EventArgs e)
        {
            if (!lbfhl) lblLBFHL.Text = txtLBFanHuiLv.Text;
        }

        private void txtLiBoXianPei_TextChanged(object sender, EventArgs e)
        {
            if (!lbxpfhl) lblLBXP.Text = txtLiBoXianPei.Text;
        }

        private void txtLBFanHuiLvXP_TextChanged(object sender, EventArgs e)
        {
            if (!lbxpfhl) lblLBXPFHL.Text = txtLBFanHuiLvXP.Text;
        }

        #endregion

        #region 其他控件事件

        //排名等表格：两队所在行着色
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // All five grids share ColourTeams, which runs after every rebinding, so colours are
            // reapplied each time a standings table is replaced.
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView4_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        private void dataGridView5_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ColourTeams((DataGridView)sender);
        }

        //专题：复盘保存时读取
        private void ckbZhuanTi_CheckedChanged(object sender, EventArgs e)
        {
            palZhuanTi.Visible = ckbZhuanTi.Checked;
        }

        private void ckbztspxs_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only disables the narrative panel; whatever it contains is kept.
            palXuShi.Enabled = ckbztspxs.Checked;
        }

        //开盘思路：提示所选思路的描述
        private void cboWLKaiPanSiLu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null SelectedValue into an empty string, so selecting
            // nothing clears the tooltip.
            toolTipWL.SetToolTip(cboWLKaiPanSiLu, Convert.ToString(cboWLKaiPanSiLu.SelectedValue));
        }

        private void cboLBKaiPanSiLu_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTipWL.SetToolTip(cboLBKaiPanSiLu, Convert.ToString(cboLBKaiPanSiLu.SelectedValue));
        }

        private void cboLun_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboQuJianDZ_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtRenQiKeTiaoJieXing_TextChanged(object sender, EventArgs e)
        {
        }

        private void FuPanBiaoBySelf_Activated(object sender, EventArgs e)
        {
        }

        #endregion

        #region 赔率更新

        //点击更新赔率：后台抓取百家赔率及其变化，完成后由SetTextMessage显示
        private void lblPL_Click(object sender, EventArgs e)
        {
            // The panel is shown before the thread starts; the thread is set to STA and runs
            // JiaZaiOuPei for local data or JiaZaiOuPeiOnline for online data.
            this.palProcessStatePeiLv.Visible = true;
            Thread thread = new Thread(DtUser == null ? new ThreadStart(JiaZaiOuPei) : new ThreadStart(JiaZaiOuPeiOnline));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// 赔率变化：本条记录（胜|平|负|时间，首条带“pid^”前缀，比较前去掉）与上一条较早的记录比较，
        /// 升为“拉”，降为“降”，不变或没有上一条为空；返回本条供下一条比较
        /// </summary>
        private static string[] OddDetail(string[] records, string[] previous, int i, string[] record, out string sheng, out string ping, out string fu)
        {
            // The record is cloned so that stripping the prefix does not alter the caller's array;
            // for example "pid^2.10" becomes "2.10" in the copy only.
            string[] now = (string[])record.Clone();
            if (now[0].Contains("^"))
            {
                now[0] = now[0].Split('^')[1];
            }
            // Positions 0, 1 and 2 hold the win, draw and loss odds; the time in position 3 is
            // never compared.
            sheng = OddMark(previous, now, 0);
            ping = OddMark(previous, now, 1);
            fu = OddMark(previous, now, 2);
            // The stripped copy is returned so that the caller can pass it as previous for the
            // next record.
            return now;
        }

        private static string OddMark(string[] before, string[] now, int k)
        {
            double a, b;
            // An empty mark is returned when there is no earlier record, when either value fails
            // to parse, or when the two are equal. Invariant culture makes "2.10" parse with a dot
            // whatever the system locale is.
            if (before == null
                || !double.TryParse(before[k], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out a)
                || !double.TryParse(now[k], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out b)
                || a == b)
            {
                return "";
            }
            // For example, before 2.10 and now 2.25 gives 拉, and before 2.10 and now 1.95 gives 降.
            return b > a ? "拉" : "降";
        }

        #endregion

        #region 定位、排名、放弃分析

        /// <summary>
        /// 本联赛本赛季的比赛：本地league表（抓取数据写入，主窗体的比赛列表即来自此表），带两队名称
        /// </summary>
        private DataTable FinishedMatches()
        {
            DBManagerAccess dbm = new DBManagerAccess();
            // The team table is read once and reused for every row, instead of being queried once
            // per match.
            DataTable dtTeam = dbm.ExecuteSelect("select pid, name_cn from arr_team").Tables[0];
            // The rows come back in ascending date order; PaiMing relies on this when it reverses
            // them to count the newest matches first.
            DataTable dt = dbm.ExecuteSelect("select * from league where leagueID = @p0 and league_saiji = @p1 order by [date]", LeagueID, LeagueSaiji).Tables[0];
            // The added name columns are untyped (string); DingWei and PaiMing identify teams by
            // these names, not by ids.
            dt.Columns.Add("主队");
            dt.Columns.Add("客队");
            foreach (DataRow row in dt.Rows)
            {
                row["主队"] = MainForm.TeamName(dtTeam, row["zhuduicn"].ToString());
                row["客队"] = MainForm.TeamName(dtTeam, row["keduicn"].ToString());
            }
            return dt;
        }

        /// <summary>
        /// 定位：本场两队在本场之前N天内的比赛，按威廉（或立博）初赔列出胜赔差（负赔−胜赔，以该队为主的视角），
        /// 广实差为主队平均胜赔差减客队平均胜赔差
        /// </summary>
        private void DingWei(bool liBo)
        {
            // The same routine serves both tabs: liBo selects the Libo day box, output boxes and
            // odds columns instead of the William ones.
            ComboBox cbo = liBo ? cboDateKD : cboDate;
            RichTextBox list = liBo ? rtbListShowKD : rtbListShow;
            RichTextBox show = liBo ? rtbGuangShiShowKD : rtbGuangShiShow;
            int days;
            DateTime matchDate;
            // If the day count or the match date cannot be parsed, the method returns and leaves
            // the previous output untouched.
            if (!int.TryParse(cbo.Text.Trim(), out days) || !DateTime.TryParse(LeagueDate, out matchDate))
            {
                return;
            }
            string sheng = liBo ? "lb_sheng" : "wl_sheng", fu = liBo ? "lb_fu" : "wl_fu";
            System.Text.StringBuilder lines = new System.Text.StringBuilder();
            double[] sum = new double[2];
            int[] count = new int[2];
            foreach (DataRow row in FinishedMatches().Rows)
            {
                DateTime date;
                double s, f;
                // The window is [matchDate − days, matchDate): with days = 30 it keeps rows from
                // 30 days before up to, but not including, the match's own timestamp. Rows without
                // parsable odds are skipped.
                if (!DateTime.TryParse(row["date"].ToString(), out date) || date >= matchDate || date < matchDate.AddDays(-days)
                    || !double.TryParse(row[sheng].ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out s)
                    || !double.TryParse(row[fu].ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f))
                {
                    continue;
                }
                // Each row is checked for both teams, so a match between the two teams counts once
                // for each of them.
                for (int t = 0; t < 2; t++)
                {
                    string team = t == 0 ? NameZD : NameKD;
                    if (row["主队"].ToString() != team && row["客队"].ToString() != team)
                    {
                        continue;
                    }
                    // Seen from the home side the value is loss minus win odds, and from the away
                    // side it is reversed. With win 1.80 and loss 4.20, the home team gets 2.40
                    // and the away team −2.40.
                    double cha = row["主队"].ToString() == team ? f - s : s - f;
                    sum[t] += cha;
                    count[t]++;
                    lines.AppendLine(team + "\t" + date.ToString("yyyy-MM-dd") + "\t" + row["主队"] + " " + row["bifen"] + " " + row["客队"] + "\t" + s.ToString("F2") + " " + f.ToString("F2") + "\t" + cha.ToString("F2"));
                }
            }
            list.Text = lines.ToString();
            // If either team has no match in the window the result is blank; otherwise it is the
            // difference of the averages, for example 1.50 − (−0.30) = 1.80.
            show.Text = count[0] == 0 || count[1] == 0 ? "" : (sum[0] / count[0] - sum[1] / count[1]).ToString("F2");
        }

        //定位：显示胜赔差面板
        private void label12_Click(object sender, EventArgs e)
        {
            // Both tabs are recomputed on opening, so either page already holds a value for
            // txtJingSuanJieGuo to pick up.
            palGuangShiCha.Visible = true;
            palGuangShiCha.BringToFront();
            DingWei(false);
            DingWei(true);
        }

        //离开威廉页的输入框时按所填天数重算
        private void label10_MouseLeave(object sender, EventArgs e)
        {
            DingWei(false);
        }

        private void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            DingWei(false);
        }

        private void cboDateKD_SelectedIndexChanged(object sender, EventArgs e)
        {
            DingWei(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            palGuangShiCha.Visible = false;
        }

        private void btnCloseKD_Click(object sender, EventArgs e)
        {
            palGuangShiCha.Visible = false;
        }

        //定位结果取当前页的广实差
        private void txtJingSuanJieGuo_MouseDown(object sender, MouseEventArgs e)
        {
            // Tab index 1 is taken as the Libo page and any other index as William; a blank result
            // leaves the field's current text in place.
            string guangShiCha = tabControl.SelectedIndex == 1 ? rtbGuangShiShowKD.Text : rtbGuangShiShow.Text;
            if (guangShiCha != "")
            {
                txtJingSuanJieGuo.Text = guangShiCha;
            }
        }

        /// <summary>
        /// 积分榜：球队、场次、胜平负、进失球、净胜球、积分（胜3平1）；场均为每场的进球、失球、积分
        /// </summary>
        private static DataTable PaiMing(System.Collections.Generic.IEnumerable<DataRow> matches, bool home, bool away, int last, bool changJun)
        {
            // Each team's array holds played, won, drawn, lost, goals for and goals against, at
            // indexes 0 to 5.
            System.Collections.Generic.Dictionary<string, int[]> teams = new System.Collections.Generic.Dictionary<string, int[]>();
            // Rows arrive oldest first, so reversing them counts the newest matches first, which
            // lets last cap each team at its most recent N games.
            foreach (DataRow row in matches.Reverse())
            {
                string[] score = row["bifen"].ToString().Split('-');
                int zhu, ke;
                // Rows whose score is not "home-away" with two integers, such as matches not yet
                // played, are skipped.
                if (score.Length != 2 || !int.TryParse(score[0], out zhu) || !int.TryParse(score[1], out ke))
                {
                    continue;
                }
                for (int side = 0; side < 2; side++)
                {
                    // Passing home=true and away=false builds a home-only table; passing both
                    // flags counts every match for both teams.
                    if ((side == 0 && !home) || (side == 1 && !away))
                    {
                        continue;
                    }
                    string team = row[side == 0 ? "主队" : "客队"].ToString();
                    int jin = side == 0 ? zhu : ke, shi = side == 0 ? ke : zhu;
                    int[] t;
                    if (!teams.TryGetValue(team, out t))
                    {
                        teams[team] = t = new int[6];
                    }
                    // Once a team has last counted matches, its older matches are ignored;
                    // int.MaxValue means no cap.
                    if (t[0] >= last)
                    {
                        continue;
                    }
                    t[0]++;
                    // The result picks the index: 2-1 increments wins (1), 1-1 draws (2) and 0-2
                    // losses (3).
                    t[jin > shi ? 1 : jin == shi ? 2 : 3]++;
                    t[4] += jin;
                    t[5] += shi;
                }
            }
            DataTable dt = new DataTable();
            // The per-game columns are left untyped because their values are added as already
            // formatted strings.
            if (changJun)
            {
                foreach (string c in new string[] { "球队", "场次", "场均进球", "场均失球", "场均积分" })
                    dt.Columns.Add(c);
            }
            else
            {
                foreach (string c in new string[] { "球队", "场次", "胜", "平", "负", "进球", "失球", "净胜球", "积分" })
                    dt.Columns.Add(c, c == "球队" ? typeof(string) : typeof(int));
            }
            // Teams are ordered by points (win 3, draw 1) and then by goal difference; teams still
            // tied keep the order in which they first appeared.
            foreach (System.Collections.Generic.KeyValuePair<string, int[]> kv in teams.OrderByDescending(kv => kv.Value[1] * 3 + kv.Value[2]).ThenByDescending(kv => kv.Value[4] - kv.Value[5]))
            {
                int[] t = kv.Value;
                // Every team in the dictionary has at least one counted match, so t[0] is never
                // zero here. For example, 4 wins and 1 draw in 5 games gives 13 points, which is
                // 2.60 per game.
                if (changJun)
                    dt.Rows.Add(kv.Key, t[0], ((double)t[4] / t[0]).ToString("F2"), ((double)t[5] / t[0]).ToString("F2"), ((double)(t[1] * 3 + t[2]) / t[0]).ToString("F2"));
                else
                    dt.Rows.Add(kv.Key, t[0], t[1], t[2], t[3], t[4], t[5], t[4] - t[5], t[1] * 3 + t[2]);
            }
            return dt;
        }

        //名称（点击）：本联赛本赛季的排名
        private void lblMingCheng_Click(object sender, EventArgs e)
        {
            // The league rows are loaded once and shared by all six tables.
            System.Collections.Generic.List<DataRow> matches = FinishedMatches().Rows.Cast<DataRow>().ToList();
            dgvShow.DataSource = PaiMing(matches, true, true, int.MaxValue, false);
            tabPage2.Text = "主场排名";
            dataGridView1.DataSource = PaiMing(matches, true, false, int.MaxValue, false);
            tabPage3.Text = "客场排名";
            dataGridView2.DataSource = PaiMing(matches, false, true, int.MaxValue, false);
            tabPage4.Text = "近六场排名";
            dataGridView3.DataSource = PaiMing(matches, true, true, 6, false);
            tabPage5.Text = "场均";
            dataGridView4.DataSource = PaiMing(matches, true, true, int.MaxValue, true);
            tabPage6.Text = "近六场场均";
            dataGridView5.DataSource = PaiMing(matches, true, true, 6, true);
            palPaiMingPingJun.Visible = true;
            palPaiMingPingJun.BringToFront();
        }

        private void btnClosePingJun_Click(object sender, EventArgs e)
        {
            palPaiMingPingJun.Visible = false;
        }

        //导出成Excel：当前页的排名表
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // The array order must match the tab order of tabCtlPaiMing, because the selected tab
            // index is used to pick the grid.
            DataGridView[] grids = { dgvShow, dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView5 };
            // If the grid has no DataTable bound, for example because the standings were never
            // opened, nothing is exported.
            DataTable dt = grids[tabCtlPaiMing.SelectedIndex].DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            saveFileDialog1.Filter = "Excel文件|*.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ExportData.ToExcel(dt, saveFileDialog1.FileName);
                MessageBoxEx.Show("导出成功！", "提示");
            }
        }

        /// <summary>
        /// 放弃分析：第一次点击填写原因，第二次点击把“放弃分析：原因”记入本场复盘表记录的复盘分析（fupan），
        /// 记下复盘时间；没有记录时新增一条
        /// </summary>
        private void btnFangQi_Click(object sender, EventArgs e)
        {
            // The first click only reveals the reason box and relabels the button; the save
            // happens on a later click once the panel is visible.
            if (!palGiveUpTxT.Visible)
            {
                palGiveUpTxT.Visible = true;
                btnFangQi.Text = "确认放弃";
                return;
            }
            if (txtGiveUpTxT.Text.Trim() == "")
            {
                MessageBoxEx.Show("请填写放弃原因！", "提示");
                return;
            }
            // The positions are fixed: the update uses @p0, @p1 and @p2 (plus @p9 online), while
            // the insert uses all ten. Locally u_ID is 0 and is referenced only by the insert.
            object[] values = { "放弃分析：" + txtGiveUpTxT.Text.Trim(), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), lbleventID.Text, cboLianSai.Text, cboSaiQi.Text, lblLeagueDate.Text, cboLun.Text, cboMingCheng.Text, cboMingChengKeDui.Text, DtUser == null ? 0L : Convert.ToInt64(DtUser.Rows[0]["u_ID"]) };
            string update = "update fupanbiao set fupan=@p0, fupantime=@p1 where eventID=@p2" + (DtUser == null ? "" : " and u_ID=@p9");
            string insert = "insert into fupanbiao(fupan,fupantime,eventID,liansai,saiqi,leagueDate,lun,mingcheng,mingchengkd,u_ID) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
            // The update is tried first; the insert runs only when the update changed nothing (a
            // count of 0 locally, false online), which covers a match that has no record yet.
            bool saved = DtUser == null
                ? new DBManagerAccess().ExecuteADU(update, values) > 0 || new DBManagerAccess().ExecuteADU(insert, values) > 0
                : new DBManager().ExecuteADU(update, values) || new DBManager().ExecuteADU(insert, values);
            // If neither statement succeeds, the panel stays open and no message appears.
            if (saved)
            {
                btnGiveUpClose_Click(sender, e);
                MessageBoxEx.Show("已放弃分析！", "提示");
            }
        }

        #endregion

        #region 窗体BUG
        /// <summary>
        /// This Win32 import returns the id of the thread that created a window and writes the
        /// owning process id to processId.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components container is disposed only on an explicit dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
