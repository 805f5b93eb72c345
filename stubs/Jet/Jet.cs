// Stand-in for Microsoft Jet 4.0 (the local Access database db\data.mdb), which does not exist here
// and which Mono's System.Data.OleDb does not implement. The System.Data.OleDb classes below carry
// only the members DBManagerAccess calls and hand on to SQLite through Mono.Data.Sqlite. A missing
// database file is created from the local schema (data.sql) that ships beside it.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using FenXiBiao.Stubs;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner;
        private readonly string path;

        public OleDbConnection(string connectionString)
        {
            path = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Replace('\\', '/');
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;Default Timeout=30");
        }

        public void Open()
        {
            // Unlike Jet, which fails to open a missing database file, this stub lets SQLite
            // create the missing file and then fills it from data.sql in the same folder.
            bool create = !File.Exists(path);
            Inner.Open();
            if (create)
            {
                string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(path), "data.sql"));
                new SqliteCommand(schema, Inner).ExecuteNonQuery();
            }
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }
    }

    public class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public class OleDbCommand
    {
        internal readonly SqliteCommand Inner;

        public OleDbCommand(string sql, OleDbConnection connection) : this(sql, connection, null)
        {
        }

        public OleDbCommand(string sql, OleDbConnection connection, OleDbTransaction transaction)
        {
            Inner = new SqliteCommand(Jet.Translate(sql), connection.Inner);
            if (transaction != null) Inner.Transaction = transaction.Inner;
        }

        internal OleDbCommand(SqliteCommand inner)
        {
            Inner = inner;
        }

        public OleDbParameterCollection Parameters
        {
            get { return new OleDbParameterCollection(Inner); }
        }

        public int ExecuteNonQuery()
        {
            try { return Inner.ExecuteNonQuery(); }
            catch (SqliteException e) { throw Jet.Error(e); }
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            try { return new OleDbDataReader(Inner.ExecuteReader(behavior)); }
            catch (SqliteException e) { throw Jet.Error(e); }
        }
    }

    /// <summary>Parameters named in the SQL text (@p0 ...), bound in the order they are added as Jet does.</summary>
    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            // OleDb ignores parameter names and binds by position; this stub passes the name to
            // SQLite, which matches it by name, so @p0 … must appear in the SQL text under those
            // names.
            command.Parameters.Add(new SqliteParameter(parameterName, value));
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }
    }

    public class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter Inner;
        private OleDbCommand updateCommand;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            Inner = new SqliteDataAdapter(Jet.Translate(sql), connection.Inner);
        }

        public OleDbCommand SelectCommand
        {
            get { return new OleDbCommand(Inner.SelectCommand); }
        }

        public OleDbCommand UpdateCommand
        {
            get { return updateCommand; }
            set { updateCommand = value; Inner.UpdateCommand = value.Inner; }
        }

        public int Fill(DataSet dataSet)
        {
            try { return Inner.Fill(dataSet); }
            catch (SqliteException e) { throw Jet.Error(e); }
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            try { return Inner.Fill(dataSet, srcTable); }
            catch (SqliteException e) { throw Jet.Error(e); }
        }

        public int Update(DataSet dataSet)
        {
            try { return Inner.Update(dataSet); }
            catch (SqliteException e) { throw Jet.Error(e); }
        }
    }

    public class OleDbCommandBuilder
    {
        private readonly SqliteCommandBuilder inner;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            inner = new SqliteCommandBuilder(adapter.Inner);
        }

        public OleDbCommand GetUpdateCommand()
        {
            return new OleDbCommand(inner.GetUpdateCommand());
        }
    }

    /// <summary>Access SQL into SQLite's, and SQLite's errors into Jet's Chinese wording where the program reads it.</summary>
    internal static class Jet
    {
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"#(\d{4}[-/]\d{1,2}[-/]\d{1,2}(?: \d{1,2}:\d{2}(?::\d{2})?)?)#", "'$1'");
            sql = SqlRewrite.Calls(sql, "now", a => SqlRewrite.Now(""));
            sql = SqlRewrite.Calls(sql, "iif", a => "iif(" + string.Join(",", a) + (a.Count == 2 ? ",NULL)" : ")"));
            return SqlRewrite.Top(sql);
        }

        /// <summary>
        /// Jet reports failures as OleDbException. Here they arrive as InvalidOperationException
        /// carrying Jet's wording for unique and check violations, or as the original
        /// SqliteException.
        /// </summary>
        public static Exception Error(SqliteException e)
        {
            if (e.Message.Contains("UNIQUE constraint failed"))
                return new InvalidOperationException("由于将在索引、主关键字或关系中创建重复的值，请求对表的改变没有成功。", e);
            Match rule = Regex.Match(e.Message, @"CHECK constraint failed: (\w+)");
            if (rule.Success)
                return new InvalidOperationException("一个或多个值被有效性规则 '" + rule.Groups[1].Value + "' 禁止。", e);
            return e;
        }
    }
}
