/*
 * Runs SQL against the SQL Server database named by the FenXiBiao connection string, opening a new
 * connection for each call and closing it before returning. Queries return a DataSet, and writes
 * report whether any row changed. The overloads that take values bind them to @p0, @p1 … in
 * argument order, so the SQL must use those names.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace FenXiBiao
{
    /// <summary>
    /// 服务器数据库（SQL Server）访问，DBManagerAccess的服务器版
    /// </summary>
    internal class DBManager
    {
        /// <summary>
        /// 连接字符串（App.config）
        /// </summary>
        private string connectionString;

        public DBManager()
        {
            // A missing FenXiBiao entry makes the indexer return null, so this line throws
            // NullReferenceException.
            connectionString = ConfigurationManager.ConnectionStrings["FenXiBiao"].ConnectionString;
        }

        /// <summary>
        /// 返回只读结果集的ADO.NET数据集
        /// </summary>
        public DataSet ExecuteSelect(string strSQL)
        {
            DataSet dstSelect = new DataSet();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlDataAdapter sda = new SqlDataAdapter(strSQL, connection);
                // Fill opens the closed connection itself and closes it again afterwards; each
                // result set becomes one table, so callers read Tables[0].
                sda.Fill(dstSelect);
            }
            return dstSelect;
        }

        /// <summary>
        /// 带参数的查询：参数依次名为@p0、@p1……
        /// </summary>
        public DataSet ExecuteSelect(string strSQL, params object[] values)
        {
            DataSet dstSelect = new DataSet();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlDataAdapter sda = new SqlDataAdapter(strSQL, connection);
                // values[i] becomes @p{i}, with the SQL type inferred from the .NET type; e.g.
                // (sql, "12", 5L) binds @p0 to the string "12" and @p1 to the 64-bit 5.
                for (int i = 0; i < values.Length; i++)
                    sda.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                sda.Fill(dstSelect);
            }
            return dstSelect;
        }

        /// <summary>
        /// 增加修改删除，有行改变时返回true
        /// </summary>
        public bool ExecuteADU(string sql)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand(sql, connection);
                // The affected row count decides the result: 0 rows, or -1 for statements that
                // report no count, gives false.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// 带参数的增加修改：参数依次名为@p0、@p1……
        /// </summary>
        public bool ExecuteADU(string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteNonQuery() > 0;
            }
        }
    }
}
