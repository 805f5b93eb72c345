using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FenXiBiao;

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
            DataTable dtSheng = new DataTable();
            
            try
            {
                #region 查询统计

                string querysql = txtSql.Text.Trim();
                dtLeague = dBManager.ExecuteSelect(querysql).Tables[0];
                //查询主表
                for (int i = 0; i < dtLeague.Rows.Count; i++)
                {
                    string pid = dtLeague.Rows[i]["pid"].ToString().Replace("'", "''");
                    string querysql2 = "select PID,company_name,sheng_chu,fu_chu from oupei " +
                                       "where ScheduleID='" + pid + "'";
                    dtSheng = dBManager.ExecuteSelect(querysql2).Tables[0];
                    try
                    {
                        if (dtSheng.Rows[0]["sheng_chu"].ToString().Trim() != "" && dtSheng.Rows[0]["fu_chu"].ToString().Trim() != "")
                        {
                            if (float.Parse(dtSheng.Rows[0]["sheng_chu"].ToString().Trim()) < 1.69 || float.Parse(dtSheng.Rows[0]["fu_chu"].ToString().Trim()) < 1.69)
                                continue;
                            Console.WriteLine("胜赔:" + dtSheng.Rows[0]["sheng_chu"].ToString() + " 负赔:" + dtSheng.Rows[0]["fu_chu"].ToString()
                                + " 序号：" + i.ToString() + " 时间：" + DateTime.Now.ToString());
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    //查询赔率表
                    for (int j = 0; j < dtSheng.Rows.Count; j++)
                    {
                        string pid2 = dtSheng.Rows[j]["pid"].ToString().Replace("'", "''");
                        string querysql3 = "select * from odd_detail where pid = '" + pid2 + "' order by date_bian";
                        dtOddData = dBManager.ExecuteSelect(querysql3).Tables[0];
                        //查询详细赔率表
                        if (dtOddData.Rows.Count > 4)
                        {
                            int max = dtOddData.Rows.Count/2;
                            int upcount = 0;
                            for (int z = 0; z < max; z++)
                            {
                                if (dtOddData.Rows[z]["upordown_sheng"].ToString() == "拉")
                                    upcount++;
                            }

                            if (upcount >= max*0.6)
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
                            int downcount = 0;

                            for (int z = 0; z < max; z++)
                            {
                                if (dtOddData.Rows[z]["upordown_fu"].ToString() == "拉")
                                    downcount++;
                            }
                            if (downcount >= max * 0.6)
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
                throw;
            }
        }

        private void QueryRuan_Load(object sender, EventArgs e)
        {

        }
    }
}
