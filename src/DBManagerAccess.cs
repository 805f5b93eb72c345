/*
 * Wraps access to a Jet OLE DB database through one OleDbConnection per instance. The connection
 * is built in the constructor, and each public method opens it, runs its SQL, and closes it again
 * in a finally block. Queries come back as DataSets. The numbered ReturnDataSet variants differ
 * only in the table name they fill. Commands return an affected-row count, a row count, or a
 * success flag. Because the connection is shared and opened inside each call, calls on one
 * instance must run one after another; opening an already open OleDbConnection throws
 * InvalidOperationException.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace FenXiBiao
{
	/// <summary>
	/// Summary description for DBManagerAccess.
	/// </summary>
	internal class DBManagerAccess
	{
		#region 成员变量
		/// <summary>
		/// 连接字符串
		/// </summary>
		private string connectionString;

		/// <summary>
		/// 连接对象
		/// </summary>
        protected OleDbConnection Connection;

		#endregion

        #region 构造函数

		#region DBManagerAccess()
		/// <summary>
		/// 构造函数
		/// </summary>
		public DBManagerAccess()
		{
            // The database path is built from the executable's startup folder. For example, a
            // startup folder of C:\App gives Data Source=C:\App\db\data.mdb, so the file must sit
            // in a db subfolder next to the program.
            string startPath = Application.StartupPath;
			string strCon="Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+startPath+@"\db\data.mdb";
			this.connectionString=strCon;
            // The connection is only created here, not opened. Every method opens it on entry and
            // closes it before returning.
            Connection = new OleDbConnection(connectionString);
		}

		#endregion

		#region DBManagerAccess(string newConnectionString)
		/// <summary>
		/// 构造函数
		/// </summary>
		public DBManagerAccess(string newConnectionString)
		{
			// The string is stored as given and used unchanged for the connection. No provider or
			// path is added to it.
			this.connectionString = newConnectionString;
            Connection = new OleDbConnection(connectionString);
		}

		#endregion

		#endregion
        	
		#region ConnectionString
		/// <summary>
		/// 连接数据库的字符串
		/// </summary>
		public string ConnectionString
		{
			// This property is read-only, and the connection was bound to this string at
			// construction. Using another database therefore means creating another instance.
			get { return connectionString; }
		}
		#endregion

        #region ExeSQL(string strSQL)
        /// <summary>
        /// 执行无返回的SQL语句
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns></returns>
        public bool ExeSQL(string strSQL)
        {
            bool b = false;
            // Open runs before the try block. If it fails, the exception propagates directly, with
            // no transaction to roll back and no boolean result.
            Connection.Open();
            // A transaction wraps the single statement, so a statement that fails part-way is
            // rolled back instead of leaving partial changes.
            OleDbTransaction tran = Connection.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand(strSQL, Connection, tran);
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
                b = true;
            }
            catch 
            {
                // Every exception from the statement is caught here and reported only as false.
                // The caller cannot distinguish a syntax error from a constraint violation.
                tran.Rollback();
                b = false;
            }
            finally
            {
                // The connection is closed on both the commit and the rollback path, so the
                // instance can be used again.
                Connection.Close();
            }
            return b;
        }
        #endregion

		#region ReturnDataReader(string strSQL)
		/// <summary>
		/// 返回一个DataReader
		/// </summary>
		/// <param name="strSQL">SQL语句</param>
		/// <returns>DataReader</returns>
		private OleDbDataReader ReturnDataReader(string strSQL)
		{
            // The connection stays open after this method returns. CommandBehavior.CloseConnection
            // makes closing the returned reader close the connection too, so the reader must be
            // closed before any other method on this instance opens the connection.
            Connection.Open();
            OleDbCommand cmd = new OleDbCommand(strSQL, Connection);
			OleDbDataReader odrReader=cmd.ExecuteReader(CommandBehavior.CloseConnection);
			return odrReader;
		}
		#endregion

		#region ExecuteSelect(string strSQL)
		/// <summary>
		/// 返回只读结果集的ADO.NET数据集
		/// </summary>
		/// <param name="strSQL"></param>
		/// <returns></returns>
		public DataSet ExecuteSelect(string strSQL)
		{
            // The connection is closed even when Fill throws, so later calls on this instance can
            // open it again.
            Connection.Open();
            // Fill is called here without a table name, so the result table gets the adapter's
            // default name, "Table".
            DataSet dstSelect = new DataSet();
            OleDbDataAdapter odaAccess = new OleDbDataAdapter(strSQL, Connection);
            try
            {
                odaAccess.Fill(dstSelect);
            }
            finally
            {
                Connection.Close();
            }
			return dstSelect;
		}
		#endregion
           
		#region ExecuteSelect(string strSQL, params object[] values)
		/// <summary>
		/// 带参数的查询：参数依次名为@p0、@p1……
		/// </summary>
		public DataSet ExecuteSelect(string strSQL, params object[] values)
		{
            Connection.Open();
            DataSet dstSelect = new DataSet();
            OleDbDataAdapter odaAccess = new OleDbDataAdapter(strSQL, Connection);
            // OleDb binds parameters by position, not by name. The @p0, @p1 names are only labels,
            // so the values must appear in the same order as the placeholders in strSQL. With no
            // extra arguments, values is an empty array and the query runs unparameterised.
            for (int i = 0; i < values.Length; i++)
                odaAccess.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
            try
            {
                odaAccess.Fill(dstSelect);
            }
            finally
            {
                Connection.Close();
            }
			return dstSelect;
		}
		#endregion

		#region ReturnDataSet(string strSQL)
		/// <summary>
		/// 返回一个DataSet
		/// </summary>
		/// <param name="strSQL">SQL语句</param>
		/// <returns></returns>
		public DataSet ReturnDataSet(string strSQL)
		{
            Connection.Open();
            DataSet dstDataSet = new DataSet();
            OleDbDataAdapter odaAccess = new OleDbDataAdapter(strSQL, Connection);
            try
            {
                // The result table is named "liansai", so callers must read ds.Tables["liansai"]
                // or Tables[0]. The other ReturnDataSet methods repeat this pattern with their own
                // table names.
                odaAccess.Fill(dstDataSet,"liansai");
            }
            finally
            {
                Connection.Close();
            }
			return dstDataSet;
		}
		#endregion

		#region ReturnDataSet2(string strSQL)
		/// <summary>
		/// 返回一个DataSet
		/// </summary>
		/// <param name="strSQL">SQL语句</param>
		/// <returns></returns>
		public DataSet ReturnDataSet2(string strSQL)
		{
            Connection.Open();
			DataSet dstDataSet=new DataSet();
			OleDbDataAdapter odaAccess=new OleDbDataAdapter(strSQL,Connection);
            try
            {
                // Same as ReturnDataSet, except the filled table is named "league".
                odaAccess.Fill(dstDataSet,"league");
            }
            finally
            {
                Connection.Close();
            }
			return dstDataSet;
		}
		#endregion
        
		#region ReturnDataSet3(string strSQL)
        /// <summary>
        /// 返回一个DataSet
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns></returns>
        public DataSet ReturnDataSet3(string strSQL)
        {
            Connection.Open();
            DataSet dstDataSet = new DataSet();
            OleDbDataAdapter odaAccess = new OleDbDataAdapter(strSQL, Connection);
            try
            {
                // Same pattern; here the table name is "oupei".
                odaAccess.Fill(dstDataSet, "oupei");
            }
            finally
            {
                Connection.Close();
            }
            return dstDataSet;
        }
		#endregion

		#region ReturnDataSet4(string strSQL)
        /// <summary>
        /// 返回一个DataSet
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns></returns>
        public DataSet ReturnDataSet4(string strSQL)
        {
            Connection.Open();
            DataSet dstDataSet = new DataSet();
            OleDbDataAdapter odaAccess = new OleDbDataAdapter(strSQL, Connection);
            try
            {
                // Same pattern; here the table name is "jifen".
                odaAccess.Fill(dstDataSet, "jifen");
            }
            finally
            {
                Connection.Close();
            }
            return dstDataSet;
        }
		#endregion

		#region ReturnDataSet5(string strSQL)
        /// <summary>
        /// 返回一个DataSet
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns></returns>
        public DataSet ReturnDataSet5(string strSQL)
        {
            Connection.Open();
            DataSet dstDataSet = new DataSet();
            OleDbDataAdapter odaAccess = new OleDbDataAdapter(strSQL, Connection);
            try
            {
                // Same pattern; the table name "all_league" matches the table that Update writes
                // to.
                odaAccess.Fill(dstDataSet, "all_league");
            }
            finally
            {
                Connection.Close();
            }
            return dstDataSet;
        }
		#endregion

		#region Update(DataTable d)
        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="d">数据集</param>
        /// <returns></returns>
        public int Update(DataTable d)
        {
            Connection.Open();
            try
            {
                // The whole all_league table is loaded first. This supplies the schema for new
                // rows and the SELECT that OleDbCommandBuilder derives commands from. The builder
                // needs that SELECT to return key column information, otherwise GetUpdateCommand
                // throws.
                OleDbDataAdapter oda = new OleDbDataAdapter("SELECT * FROM all_league", Connection);
                DataSet ds = new DataSet();
                oda.Fill(ds);
                OleDbCommandBuilder _builder = new OleDbCommandBuilder(oda);
                oda.UpdateCommand = _builder.GetUpdateCommand();

                int i;
                for (i = 0; i < d.Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    // Only column index 1 of each source row is copied, trimmed, into the
                    // all_league column. For example, "  abc " is stored as "abc". A DBNull cell
                    // becomes an empty string, not a null value.
                    dr["all_league"] = d.Rows[i][1].ToString().Trim();
                    ds.Tables[0].Rows.Add(dr);
                }

                // Only added rows exist in ds, so Update issues INSERTs generated by the builder.
                // The return value is the number of rows written; for example, a three-row table d
                // that inserts cleanly returns 3.
                int result = oda.Update(ds);
                return result;
            }
            finally
            {
                Connection.Close();
            }
        }
		#endregion

        /// <summary>
        /// 增加联赛别名
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int Add(string sql)
        {
            int result = 0;
            try
            {
                Connection.Open();
                OleDbCommand odb = new OleDbCommand(sql, Connection);
                // The result is the affected-row count from ExecuteNonQuery. The catch block
                // rethrows unchanged, so failures reach the caller exactly as if it were absent,
                // while finally still closes the connection.
                result = odb.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Connection.Close();
            }
            return result;
        }

        /// <summary>
        /// 增加修改数据
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int ExecuteADU(string sql)
        {
            int result = 0;
            try
            {
                Connection.Open();
                OleDbCommand odb = new OleDbCommand(sql, Connection);
                // Same body as Add: one unparameterised statement, the affected-row count
                // returned, and exceptions passed through after the connection is closed.
                result = odb.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Connection.Close();
            }
            return result;
        }

        /// <summary>
        /// 带参数的增加修改：参数依次名为@p0、@p1……
        /// </summary>
        public int ExecuteADU(string sql, params object[] values)
        {
            try
            {
                Connection.Open();
                OleDbCommand odb = new OleDbCommand(sql, Connection);
                // Values are bound positionally here as well, so their order must match the
                // placeholders in sql. The return inside try still runs finally first, so the
                // connection is closed before the count reaches the caller.
                for (int i = 0; i < values.Length; i++)
                    odb.Parameters.AddWithValue("@p" + i, values[i]);
                return odb.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>
        /// 删除联赛
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int Del(string sql)
        {
            int result = 0;
            // Like Add and ExecuteADU, a failed statement still closes the shared connection.
            Connection.Open();
            try
            {
                OleDbCommand odb = new OleDbCommand(sql, Connection);
                // Returns the affected-row count. A statement that matches nothing returns 0
                // rather than throwing.
                result = odb.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
            return result;
        }

        #region ReturnSqlResultCount(string strSQL)
        /// <summary>
        /// 获得一个sql语句
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns></returns>
        public int ReturnSqlResultCount(string strSQL)
        {
            int i = 0;
            try
            {
                Connection.Open();
                OleDbCommand cmd = new OleDbCommand(strSQL, Connection);
                OleDbDataReader odrReader = cmd.ExecuteReader();
                // Rows are counted by reading them one by one, not with COUNT. A query returning 5
                // rows gives 5, and an empty result gives 0.
                while (odrReader.Read())
                {
                    i++;
                }
                // The reader is closed here on the success path. The finally block then closes the
                // connection whether or not reading succeeded.
                odrReader.Close();
            }
            catch
            {
                // A failed query is passed on, so callers can tell an error from an empty result.
                throw;
            }
            finally
            {
                Connection.Close();
            }
            return i;
        }
        #endregion
	}
}
