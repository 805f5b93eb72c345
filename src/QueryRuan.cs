/*
 * Marks rows of the league table by scanning their odds history, starting from whatever SQL the
 * user types into the text box. Each result row's pid selects oupei rows by ScheduleID. A row is
 * skipped when its first oupei row has sheng_chu or fu_chu below 1.69 or holding no number.
 * Otherwise each oupei row's odd_detail history, ordered by date_bian, is tested, and a match
 * writes saiguo '10' or '31' back to that league row. All queries and updates run in turn inside
 * the button click, through one DBManager.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public partial class QueryRuan : OfficeForm
    {
        public QueryRuan()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DBManager dBManager = new DBManager();
            DataTable dtLeague = new DataTable();
            DataTable dtOddData = new DataTable();
            DataTable dtOuPei = new DataTable();
            
            try
            {
                #region 查询统计

                // The trimmed box text runs as-is and only its first result table is read, so each
                // returned row must carry a pid column.
                string sqlLeague = txtSql.Text.Trim();
                dtLeague = dBManager.ExecuteSelect(sqlLeague).Tables[0];
                //查询主表
                for (int i = 0; i < dtLeague.Rows.Count; i++)
                {
                    // Doubling single quotes keeps the id inside the quoted literal; this escaped
                    // pid is also the one used in both UPDATE statements below.
                    string pid = dtLeague.Rows[i]["pid"].ToString().Replace("'", "''");
                    string sqlOuPei = "select PID,company_name,sheng_chu,fu_chu from oupei " +
                                       "where ScheduleID='" + pid + "'";
                    dtOuPei = dBManager.ExecuteSelect(sqlOuPei).Tables[0];
                    try
                    {
                        // With no oupei rows, Rows[0] throws and the catch skips this pid; if
                        // either opening value is blank, no threshold check is made and the scan
                        // goes on.
                        if (dtOuPei.Rows[0]["sheng_chu"].ToString().Trim() != "" && dtOuPei.Rows[0]["fu_chu"].ToString().Trim() != "")
                        {
                            if (float.Parse(dtOuPei.Rows[0]["sheng_chu"].ToString().Trim()) < 1.69 || float.Parse(dtOuPei.Rows[0]["fu_chu"].ToString().Trim()) < 1.69)
                                continue;
                            // Logs the first oupei row's two opening values, the loop index and
                            // the current time to the console.
                            Console.WriteLine("胜赔:" + dtOuPei.Rows[0]["sheng_chu"].ToString() + " 负赔:" + dtOuPei.Rows[0]["fu_chu"].ToString()
                                + " 序号：" + i.ToString() + " 时间：" + DateTime.Now.ToString());
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    //查询赔率表
                    for (int j = 0; j < dtOuPei.Rows.Count; j++)
                    {
                        string oupeiPid = dtOuPei.Rows[j]["pid"].ToString().Replace("'", "''");
                        string sqlOddDetail = "select * from odd_detail where pid = '" + oupeiPid + "' order by date_bian";
                        dtOddData = dBManager.ExecuteSelect(sqlOddDetail).Tables[0];
                        //查询详细赔率表
                        if (dtOddData.Rows.Count > 4)
                        {
                            // Only the earlier half of the history is counted, by integer
                            // division: 7 rows give max 3 and a threshold of 1.8, so at least 2
                            // "拉" marks are needed; more than 4 rows means max is at least 2.
                            int max = dtOddData.Rows.Count/2;
                            int shengLaCount = 0;
                            for (int z = 0; z < max; z++)
                            {
                                if (dtOddData.Rows[z]["upordown_sheng"].ToString() == "拉")
                                    shengLaCount++;
                            }

                            // Writes '10' only if the first row's sheng is below its fu and also
                            // below the last row's sheng.
                            if (shengLaCount >= max*0.6)
                            {
                                if (float.Parse(dtOddData.Rows[0]["sheng"].ToString().Trim()) < float.Parse(dtOddData.Rows[0]["fu"].ToString().Trim()))
                                {
                                    if (float.Parse(dtOddData.Rows[0]["sheng"].ToString().Trim()) <
                                        float.Parse(dtOddData.Rows[dtOddData.Rows.Count - 1]["sheng"].ToString().Trim()))
                                    {
                                        try
                                        {
                                            string sql = "update league set saiguo='10' where pid='" + pid + "'";
                                            dBManager.ExecuteADU(sql);
                                        }
                                        catch(Exception ex)
                                        {
                                            throw;
                                        }
                                    }
                                }
                            }
                            // Mirrors the sheng test on the fu columns and writes '31'. The first
                            // row cannot have sheng both below and above fu, so one odds row
                            // yields at most one update, but a later oupei row can overwrite an
                            // earlier mark on the same league row.
                            int fuLaCount = 0;

                            for (int z = 0; z < max; z++)
                            {
                                if (dtOddData.Rows[z]["upordown_fu"].ToString() == "拉")
                                    fuLaCount++;
                            }
                            if (fuLaCount >= max * 0.6)
                            {
                                if (float.Parse(dtOddData.Rows[0]["sheng"].ToString().Trim()) > float.Parse(dtOddData.Rows[0]["fu"].ToString().Trim()))
                                {
                                    if (float.Parse(dtOddData.Rows[0]["fu"].ToString().Trim()) <
                                        float.Parse(dtOddData.Rows[dtOddData.Rows.Count - 1]["fu"].ToString().Trim()))
                                    {
                                        try
                                        {
                                            string sql1 = "update league set saiguo='31' where pid='" + pid + "'";
                                            dBManager.ExecuteADU(sql1);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw;
                                        }
                                    }
                                }
                            }
                        }

                    }

                }
                #endregion


                
            }
            catch(Exception ex)
            {
                // Any failure, including a non-numeric odds value in the detail checks, leaves the
                // click handler.
                throw;
            }
        }

        private void QueryRuan_Load(object sender, EventArgs e)
        {

        }
    }
}
