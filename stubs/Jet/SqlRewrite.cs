// Part of the database stand-ins (stubs/Jet for Microsoft Jet 4.0, stubs/SqlServer for SQL Server):
// rewrites the SQL the program sends into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace FenXiBiao.Stubs
{
    internal static class SqlRewrite
    {
        /// <summary>The current local time as the program writes it (yyyy/MM/dd HH:mm:ss), with SQLite modifiers.</summary>
        public static string Now(string modifiers)
        {
            // Access's Now() yields a Date/Time value; this yields text in the format shown, so
            // anything compared with it is compared as text.
            return "strftime('%Y/%m/%d %H:%M:%S','now','localtime'" + modifiers + ")";
        }

        /// <summary>"select [distinct] top n ..." becomes "select [distinct] ... LIMIT n", also inside derived tables.</summary>
        public static string Top(string sql)
        {
            Regex top = new Regex(@"\bselect\s+(distinct\s+)?top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            for (Match m = top.Match(sql); m.Success; m = top.Match(sql))
            {
                int start = m.Index + m.Length;
                int end = start;
                for (int depth = 0; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '\'') end = sql.IndexOf('\'', end + 1) < 0 ? sql.Length - 1 : sql.IndexOf('\'', end + 1);
                    else if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0) break;
                    else if (c == ';' && depth == 0) break;
                }
                sql = sql.Substring(0, m.Index) + "select " + m.Groups[1].Value + sql.Substring(start, end - start)
                    + " LIMIT " + m.Groups[2].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>Replaces every call name(args) outside string literals with what rewrite makes of its arguments.</summary>
        public static string Calls(string sql, string name, Func<List<string>, string> rewrite)
        {
            StringBuilder sb = new StringBuilder();
            Regex call = new Regex(@"\b" + name + @"\s*\(", RegexOptions.IgnoreCase);
            int i = 0;
            while (i < sql.Length)
            {
                if (sql[i] == '\'')
                {
                    int close = sql.IndexOf('\'', i + 1);
                    if (close < 0) close = sql.Length - 1;
                    sb.Append(sql, i, close - i + 1);
                    i = close + 1;
                    continue;
                }
                Match m = call.Match(sql, i);
                if (m.Success && m.Index == i && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]) && sql[i - 1] != '_'))
                {
                    List<string> args = new List<string>();
                    int j = m.Index + m.Length, from = j, depth = 0;
                    for (; j < sql.Length; j++)
                    {
                        char c = sql[j];
                        if (c == '\'') j = sql.IndexOf('\'', j + 1) < 0 ? sql.Length - 1 : sql.IndexOf('\'', j + 1);
                        else if (c == '(') depth++;
                        else if (c == ')' && depth-- == 0) break;
                        else if (c == ',' && depth == 0) { args.Add(Calls(sql.Substring(from, j - from), name, rewrite)); from = j + 1; }
                    }
                    args.Add(Calls(sql.Substring(from, Math.Min(j, sql.Length) - from), name, rewrite));
                    sb.Append(rewrite(args));
                    i = j + 1;
                    continue;
                }
                sb.Append(sql[i]);
                i++;
            }
            return sb.ToString();
        }
    }
}
