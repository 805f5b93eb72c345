/*
 * Fills the export form's three grids from the fupanbiao table. Each query comes in two forms: a
 * server version through DBManager, limited to the current user's u_ID, and a local version
 * through DBManagerAccess with no user filter. Two pairs count how often each non-empty remark1 or
 * ztsxjl value occurs. The third pair builds a filtered detail query from the form's check boxes,
 * radio buttons, combo boxes and date pickers, then works out a correctness rate from the returned
 * rows. Each result is bound to its grid and also written to the dsExport field, so the last query
 * run decides what dsExport holds.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public partial class ExportData : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string text)
        {
            // Doubling each quote keeps the text inside its SQL literal, so O'Neil becomes
            // O''Neil. Null gives an empty string, which turns a like filter into like '%%'.
            return text == null ? "" : text.Replace("'", "''");
        }

        #region 复盘表常规专题

        /// <summary>
        /// Server tally of the regular topic: one row per distinct non-empty remark1 for the
        /// current user, with its count. Three rows tagged with the same topic give one row with 频率
        /// 3.
        /// </summary>
        private void QueryChangGui()
        {
            // The user id is read from DtUser's first row while the SQL string is built, before
            // the try, so DtUser must already hold a row.
            DBManager db = new DBManager();

            //复盘表常规专题汇总
            string sql = "select COUNT(remark1) as 频率,remark1 as 专题 from fupanbiao where remark1<>'' and u_ID=" + this.DtUser.Rows[0]["u_ID"].ToString() + "  group by remark1";
            DataTable dt = new DataTable();

            try
            {
                // The query runs once for the grid's table and again for dsExport, so each holds
                // its own result set.
                dt = db.ExecuteSelect(sql).Tables[0];
                dsExport = db.ExecuteSelect(sql);
                dgvShowChangGui.DataSource = dt;
                // lblCountShow is shared by all the query methods and shows the count of whichever
                // grid was filled last.
                lblCountShow.Text = dgvShowChangGui.RowCount.ToString();
                if (dgvShowChangGui.RowCount == 0)
                {
                    MessageBoxEx.Show("无记录！");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or the binding ends here with a generic message that
                // leaves out the exception text.
                MessageBoxEx.Show("程序错误，请检查！");
            }
        }

        #endregion

        #region 复盘表常规专题 - 本地

        /// <summary>
        /// 通过本地访问复盘表常规专题
        /// </summary>
        /// <param name="bendi">识别符号</param>
        private void QueryChangGui(bool bendi)
        {
            // Local form of the tally above, read from the Access database without a u_ID filter,
            // so it counts every row in the file. bendi is never read; it only selects this
            // overload.
            DBManagerAccess db = new DBManagerAccess();

            //复盘表常规专题汇总
            string sql = "select COUNT(remark1) as 频率,remark1 as 专题 from fupanbiao where remark1<>''  group by remark1";
            DataTable dt = new DataTable();

            try
            {
                dt = db.ExecuteSelect(sql).Tables[0];
                dsExport = db.ExecuteSelect(sql);
                dgvShowChangGui.DataSource = dt;
                lblCountShow.Text = dgvShowChangGui.RowCount.ToString();
                if (dgvShowChangGui.RowCount == 0)
                {
                    MessageBoxEx.Show("无记录！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("程序错误，请检查！");
            }
        }

        #endregion

        #region 复盘表条件审讯

        /// <summary>
        /// Same tally as QueryChangGui but over the ztsxjl column, for the current user, shown in
        /// dgvShowTiaoJian.
        /// </summary>
        private void QueryTiaoJian()
        {
            DBManager db = new DBManager();

            //复盘表条件审讯汇总
            string sql = "select COUNT(ztsxjl) as 频率,ztsxjl as 专题 from fupanbiao where ztsxjl<>'' and u_ID=" + this.DtUser.Rows[0]["u_ID"].ToString() + "  group by ztsxjl";
            DataTable dt = new DataTable();

            try
            {
                dt = db.ExecuteSelect(sql).Tables[0];
                dsExport = db.ExecuteSelect(sql);
                dgvShowTiaoJian.DataSource = dt;
                lblCountShow.Text = dgvShowTiaoJian.RowCount.ToString();
                if (dgvShowTiaoJian.RowCount == 0)
                {
                    MessageBoxEx.Show("无记录！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("程序错误，请检查！");
            }
        }

        #endregion

        #region 复盘表条件审讯 - 本地

        /// <summary>
        /// 本地访问复盘表条件审讯
        /// </summary>
        /// <param name="bendi">识别符</param>
        private void QueryTiaoJian(bool bendi)
        {
            // Local ztsxjl tally with no u_ID filter; as in the other local overloads, bendi is
            // not read.
            DBManagerAccess db = new DBManagerAccess();

            //复盘表条件审讯汇总
            string sql = "select COUNT(ztsxjl) as 频率,ztsxjl as 专题 from fupanbiao where ztsxjl<>''  group by ztsxjl";
            DataTable dt = new DataTable();

            try
            {
                dt = db.ExecuteSelect(sql).Tables[0];
                dsExport = db.ExecuteSelect(sql);
                dgvShowTiaoJian.DataSource = dt;
                lblCountShow.Text = dgvShowTiaoJian.RowCount.ToString();
                if (dgvShowTiaoJian.RowCount == 0)
                {
                    MessageBoxEx.Show("无记录！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("程序错误，请检查！");
            }
        }

        #endregion

        #region 复盘表 - 本地

        /// <summary>
        /// 通过本地访问复盘表
        /// </summary>
        /// <param name="bendi">符号</param>
        private void QueryFuPanBiao(bool bendi)
        {
            // Only true does anything; passing false leaves the grid, both labels and dsExport as
            // they were.
            if (bendi == true)//本机
            {
                // In the SQL below, the nested iif maps fupanstate 1 to 正确, 0 to 错误 and any other
                // value to 未知, and the rate count further down matches these exact strings. where
                // 1=1 lets every filter be appended as " and ...".
                DBManagerAccess db = new DBManagerAccess();

                //复盘表
                string sql = "select eventID as 比赛编号,liansai as 联赛名,saiqi as 赛期,leagueDate as 比赛日期,lun as 轮次,mingcheng as 主队名,paiming as 主队排名,bifen as 比分,mingchengkd as 客队名,paimingkd as 客队排名,shili as 主队实力,shilikd as 客队实力,lsduizhen as 往绩,slduizhen as 上轮对阵,jinliuchang as 主队近六场,shangchang as 上场主队战绩,jinliuchangkd as 客队近六场,shangchangkd as 上场客队战绩,rqketiaojie as 往绩上场对阵赔率,jingsuanjieguo as 定位,rqfenbu as 人气分布,fenbugeju as 分布格局,weilian as 威廉初赔,wlfhl as 威廉初赔返还率,weilianxp as 威廉现赔,wlxpfhl as 威廉现赔返还率,libo as 立博初赔,lbfhl as 立博初赔返还率,liboxp as 立博现赔,lbxpfhl as 立博现赔返还率,peilvfenxi as 预测分析,yucejieguo as 预测结果,shijijieguo as 实际结果,fupan as 复盘分析,zhushengjingsuan as 区间水位,wlkaipansl as 威廉开盘思路,lbkaipansl as 立博开盘思路,yucetime as 预测时间,fupantime as 复盘时间,qujian as 让方区间,fupanstate as 是否复盘,ztzyj as 是否最优解,ztkcrp as 是否客队让盘,ztspxs as 实盘虚实,ztzybytj as 中庸开赔必要条件,zttpbytj as 韬赔开赔必要条件,ztppyj as 平赔研究,ztqqdh as 强强对话,ztzydz as 中游对阵,ztsxjl as 自定义专题,remark1 as 常规专题,remark2 as 调整力度,(iif(fupanstate=1,'正确',iif(fupanstate=0,'错误','未知'))) as 正确率  from fupanbiao where 1=1 ";

                // With ckbTiaoJian ticked, each ticked condition adds its own and clause, so they
                // all must hold. With it unticked, only cboZiDingYi can narrow the rows, and only
                // when its text is not empty.
                if (ckbTiaoJian.Checked == true)
                {
                    if (ckbZhuKe.Checked == true)
                    {
                        // ztkcrp is matched as the character '0' when rdoZhu is checked and '1'
                        // otherwise.
                        sql = sql + " and ztkcrp='" + (rdoZhu.Checked == true ? '0' : '1') + "'";
                    }
                    if (ckbSaiGuo.Checked == true)
                    {
                        // If none of rdo3, rdo1 or rdo0 is checked, jieguo stays empty and the
                        // filter asks for shijijieguo=''.
                        string jieguo = "";
                        if (rdo3.Checked == true)
                        {
                            jieguo = "3";
                        }
                        else if (rdo1.Checked == true)
                        {
                            jieguo = "1";
                        }
                        else if (rdo0.Checked == true)
                        {
                            jieguo = "0";
                        }
                        sql = sql + " and shijijieguo='" + jieguo + "'";
                    }
                    if (ckbShiXu.Checked == true)
                    {
                        // Concatenating the bool writes True or False, so ztspxs is compared with
                        // that text.
                        sql = sql + " and ztspxs='" + rdoShi.Checked + "'";
                    }
                    if (ckbZhongYong.Checked == true)
                    {
                        // Local filters use the whole trimmed combo text, unlike the server query,
                        // which drops everything up to the first colon.
                        sql = sql + " and ztzybytj like '%" + SqlText(cboZhongYong.Text.Trim()) + "%'";
                    }
                    if (ckbTaoPei.Checked == true)
                    {
                        sql = sql + " and zttpbytj like '%" + SqlText(cboTaoPei.Text.Trim()) + "%'";
                    }
                    if (ckbChangGui.Checked == true)
                    {
                        sql = sql + " and remark1 like '%" + SqlText(cboChangGui.Text.Trim()) + "%'";
                    }
                    if (ckbZiDingYi.Checked == true)
                    {
                        sql = sql + " and ztsxjl like '%" + SqlText(cboZDY.Text.Trim()) + "%'";
                    }
                }
                else if (cboZiDingYi.Text != "")
                {
                    // The empty check runs on the untrimmed text, so text made only of spaces
                    // passes it and adds like '%%'.
                    sql = sql + " and ztsxjl like '%" + SqlText(cboZiDingYi.Text.Trim()) + "%'";
                }

                // Ticking ckbNoDate removes the date range entirely.
                if (ckbNoDate.Checked == false)
                {
                    // #...# is the Access date literal form. The range runs up to midnight after
                    // the end date, so every yucetime on the end date falls inside it.
                    sql = sql + " and yucetime >= #" + dtpStart.Value.ToString("yyyy/MM/dd") + "# and yucetime < #" + dtpEnd.Value.AddDays(1).ToString("yyyy/MM/dd") + "#";
                }

                DataTable dt = new DataTable();
                try
                {
                    int iZhengQue = 0, iCuoWu = 0;
                    double dZhengQueLv = 0;
                    string sZhengQueLv = "NULL";
                    // The rate below is counted from dt, the same table the grid shows.
                    dt = db.ExecuteSelect(sql).Tables[0];
                    dsExport = db.ExecuteSelect(sql);
                    dgvShowFuPanBiao.DataSource = dt;
                    lblCountShow.Text = dgvShowFuPanBiao.RowCount.ToString();

                    // DataTable.Select filters the aliased 正确率 column in memory, with no further
                    // database call.
                    iZhengQue = dt.Select("正确率='正确'").Length;
                    iCuoWu = dt.Select("正确率='错误'").Length;

                    // Only 正确 and 错误 rows count, and 未知 rows are left out of the divisor. For
                    // example, 3 correct and 1 wrong give 3 / 4 = 0.75, shown as "75.00%". With
                    // neither kind present the rate stays "NULL".
                    dZhengQueLv = Convert.ToDouble(iZhengQue) / Convert.ToDouble(iZhengQue + iCuoWu);

                    // In double arithmetic, 0.0 / 0.0 gives NaN rather than an exception, and this
                    // guard keeps NaN off the label.
                    if (iZhengQue + iCuoWu > 0) sZhengQueLv = String.Format("{0:0.00%}", dZhengQueLv);

                    lblZhengQueLvShow.Text = sZhengQueLv;

                    if (dgvShowFuPanBiao.RowCount == 0)
                    {
                        MessageBoxEx.Show("无记录！");
                    }
                }
                catch (Exception ex)
                {
                    // The detail queries put the full exception text into the message, unlike the
                    // topic tallies.
                    MessageBoxEx.Show("程序错误，请检查！" + ex.ToString(), "提示");
                }
            }
        }

        #endregion

        #region 复盘导表

        /// <summary>
        /// Server detail query with the same columns and filters as the local version, limited to
        /// the current user's u_ID. It uses a CASE expression instead of iif, with the same 正确 / 错误
        /// / 未知 mapping.
        /// </summary>
        private void QueryFuPanBiao()
        {
            // As in the tallies, DtUser's first row must exist, because u_ID is read while the
            // string is built, outside the try.
            DBManager db = new DBManager();

            //复盘表
            string sql = "select eventID as 比赛编号,liansai as 联赛名,saiqi as 赛期,leagueDate as 比赛日期,lun as 轮次,mingcheng as 主队名,paiming as 主队排名,bifen as 比分,mingchengkd as 客队名,paimingkd as 客队排名,shili as 主队实力,shilikd as 客队实力,lsduizhen 往绩,slduizhen as 上轮对阵,jinliuchang as 主队近六场,shangchang as 上场主队战绩,jinliuchangkd as 客队近六场,shangchangkd as 上场客队战绩,rqketiaojie as 往绩上场对阵赔率,jingsuanjieguo as 定位,rqfenbu as 人气分布,fenbugeju as 分布格局,weilian as 威廉初赔,wlfhl as 威廉初赔返还率,weilianxp as 威廉现赔,wlxpfhl as 威廉现赔返还率,libo as 立博初赔,lbfhl as 立博初赔返还率,liboxp as 立博现赔,lbxpfhl as 立博现赔返还率,peilvfenxi as 预测分析,yucejieguo as 预测结果,shijijieguo as 实际结果,fupan as 复盘分析,zhushengjingsuan as 区间水位,wlkaipansl as 威廉开盘思路,lbkaipansl as 立博开盘思路,yucetime as 预测时间,fupantime as 复盘时间,qujian as 让方区间,fupanstate as 是否复盘,ztzyj as 是否最优解,ztkcrp as 是否客队让盘,ztspxs as 实盘虚实,ztzybytj as 中庸开赔必要条件,zttpbytj as 韬赔开赔必要条件,ztppyj as 平赔研究,ztqqdh as 强强对话,ztzydz as 中游对阵,ztsxjl as 自定义专题,remark1 as 常规专题,remark2 as 调整力度,(select case when fupanstate=1 then '正确' when fupanstate=0 then '错误' else '未知' end) as 正确率  from fupanbiao where 1=1 and u_ID=" + this.DtUser.Rows[0]["u_ID"].ToString() + " ";

            // Same combining rule as the local query: ticked conditions are joined with and.
            if (ckbTiaoJian.Checked == true)
            {
                if (ckbZhuKe.Checked == true)
                {
                    // Same encoding as the local query: the character '0' for rdoZhu, '1'
                    // otherwise.
                    sql = sql + " and ztkcrp='" + (rdoZhu.Checked == true ? '0' : '1') + "'";
                }
                if (ckbSaiGuo.Checked == true)
                {
                    string jieguo = "";
                    if (rdo3.Checked == true)
                    {
                        jieguo = "3";
                    }
                    else if (rdo1.Checked == true)
                    {
                        jieguo = "1";
                    }
                    else if (rdo0.Checked == true)
                    {
                        jieguo = "0";
                    }
                    sql = sql + " and shijijieguo='" + jieguo + "'";
                }
                if (ckbShiXu.Checked == true)
                {
                    // The bool is written as True or False here too.
                    sql = sql + " and ztspxs='" + rdoShi.Checked + "'";
                }
                if (ckbZhongYong.Checked == true)
                {
                    // Only the text after the first colon is matched. For example, "A: xyz" trims
                    // to the same text and yields " xyz", keeping the space after the colon. With
                    // no colon, IndexOf gives -1, the start becomes 0 and the whole trimmed text
                    // is used.
                    sql = sql + " and ztzybytj like '%"
                        + SqlText(cboZhongYong.Text.Trim().Substring(cboZhongYong.Text.Trim().IndexOf(':') + 1)) + "%'";
                }
                if (ckbTaoPei.Checked == true)
                {
                    sql = sql + " and zttpbytj like '%"
                        + SqlText(cboTaoPei.Text.Trim().Substring(cboTaoPei.Text.Trim().IndexOf(':') + 1)) + "%'";
                }
                if (ckbChangGui.Checked == true)
                {
                    sql = sql + " and remark1 like '%"
                        + SqlText(cboChangGui.Text.Trim().Substring(cboChangGui.Text.Trim().IndexOf(':') + 1)) + "%'";
                }
                if (ckbZiDingYi.Checked == true)
                {
                    sql = sql + " and ztsxjl like '%"
                        + SqlText(cboZDY.Text.Trim().Substring(cboZDY.Text.Trim().IndexOf(':') + 1)) + "%'";
                }
            }
            else if (cboZiDingYi.Text != "")
            {
                // The colon rule applies here as well, while the empty check still looks at the
                // untrimmed text.
                sql = sql + " and ztsxjl like '%"
                        + SqlText(cboZiDingYi.Text.Trim().Substring(cboZiDingYi.Text.Trim().IndexOf(':') + 1)) + "%'";
            }

            if (ckbNoDate.Checked == false)
            {
                // Convert(datetime, ...) is SQL Server syntax, the server counterpart of the
                // Access #date# literal. The range runs up to midnight after the end date.
                sql = sql + " and yucetime >= Convert(datetime,'" + dtpStart.Value.ToString("yyyy/MM/dd") + "') and yucetime < Convert(datetime,'" + dtpEnd.Value.AddDays(1).ToString("yyyy/MM/dd") + "')";
            }

            DataTable dt = new DataTable();
            try
            {
                int iZhengQue = 0, iCuoWu = 0;
                double dZhengQueLv = 0;
                string sZhengQueLv = "NULL";
                dt = db.ExecuteSelect(sql).Tables[0];
                // dsExport receives a second run of the same query, separate from the table bound
                // to the grid.
                dsExport = db.ExecuteSelect(sql);
                dgvShowFuPanBiao.DataSource = dt;
                lblCountShow.Text = dgvShowFuPanBiao.RowCount.ToString();

                // These counts depend on the CASE labels in the SQL above; changing those strings
                // changes the rate.
                iZhengQue = dt.Select("正确率='正确'").Length;
                iCuoWu = dt.Select("正确率='错误'").Length;

                // Same rule as the local query: 未知 rows are excluded, 3 correct and 1 wrong show
                // "75.00%", and with no 正确 or 错误 rows the rate stays "NULL".
                dZhengQueLv = Convert.ToDouble(iZhengQue) / Convert.ToDouble(iZhengQue + iCuoWu);

                if (iZhengQue + iCuoWu > 0) sZhengQueLv = String.Format("{0:0.00%}", dZhengQueLv);

                lblZhengQueLvShow.Text = sZhengQueLv;

                if (dgvShowFuPanBiao.RowCount == 0)
                {
                    MessageBoxEx.Show("无记录！");
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown, as in the local detail query.
                MessageBoxEx.Show("程序错误，请检查！" + ex.ToString(), "提示");
            }
        }

        #endregion
    }
}
