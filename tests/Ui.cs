using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenXiBiao.Tests
{
    /// <summary>
    /// Drives the forms as the program does, without waiting on a modal window: while an action runs,
    /// a timer on the same thread closes each message box (keeping its text) and hands every other
    /// window that opens to the test.
    /// </summary>
    internal static class Ui
    {
        public static readonly string Dir = Application.StartupPath;

        public static List<string> Run(Action action, Func<Form, bool> onWindow = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                        return;
                    }
                    if (f.Visible && onWindow != null && !handled.Contains(f) && onWindow(f)) handled.Add(f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        public static IEnumerable<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms;
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Disposes this thread's windows first, then closes those that run on other threads (MainForm
        /// after a sync), whose closing ends the program's loops with Application.Exit.
        /// </summary>
        public static void CloseAll()
        {
            foreach (Form f in OpenForms()) if (!f.InvokeRequired) { f.Hide(); f.Dispose(); }
            foreach (Form f in OpenForms()) if (f.InvokeRequired) f.Invoke(new Action(f.Close));
            WaitFor(() => !OpenForms().GetEnumerator().MoveNext(), 5000);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>The local database file under the program's folder, reset and seeded by the tests.</summary>
    internal static class LocalDb
    {
        public static readonly string File = Path.Combine(Ui.Dir, "db", "data.mdb");

        public static void Reset()
        {
            SqliteConnection.ClearAllPools();
            if (System.IO.File.Exists(File)) System.IO.File.Delete(File);
        }

        public static void Exec(string sql, params object[] values)
        {
            new DBManagerAccess().ExecuteSelect("select count(*) from TUser");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + File))
            {
                c.Open();
                SqliteCommand cmd = new SqliteCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        public static void AddUser(int id, string name, string password, string tongbuTime)
        {
            Exec("insert into TUser(u_ID,login_name,vsername,qqnum,gen_time,last_login_time,tongbu_time,password) values(@p0,@p1,@p2,'','2026/01/01 10:00:00',@p3,@p3,@p4)",
                id, name, name + "昵称", tongbuTime, DESEncrypt.DesEncrypt(password));
        }
    }
}

namespace FenXiBiao.Tests
{
    /// <summary>The central database behind the SQL Server stand-in, emptied and seeded through DBManager.</summary>
    internal static class ServerDb
    {
        private static readonly string[] Tables = { "TUser", "fupanbiao", "all_league", "arr_league", "arr_team", "url", "oupei", "odd_detail", "league", "yapei", "wangji", "jinzhanzhu", "jinzhanke", "jinzhanzhuzhu", "jinzhankeke", "peilv" };

        public static void Reset()
        {
            DBManager db = new DBManager();
            foreach (string table in Tables) db.ExecuteADU("delete from " + table);
        }

        public static void Exec(string sql)
        {
            new DBManager().ExecuteADU(sql);
        }

        public static System.Data.DataTable Select(string sql)
        {
            return new DBManager().ExecuteSelect(sql).Tables[0];
        }

        /// <summary>The league tables a sync copies down: each must hold a row.</summary>
        public static void AddReferenceTables()
        {
            Exec("insert into all_league(pid,name_cn,shangji) values(36,'英超',10000)");
            Exec("insert into arr_league(pid,name_cn) values(36,'英格兰超级联赛')");
            Exec("insert into arr_team(pid,name_cn) values(19,'阿森纳')");
            Exec("insert into url(pid,subpid,url) values(36,'','http://zq.win007.com/jsData/matchResult/2025-2026/s36.js')");
        }

        public static System.Data.DataTable AddUser(int id, string name, string password, string remark)
        {
            Exec("insert into TUser(u_ID,login_name,[password],vsername,qqnum,gen_time,quanxian,remark) values(" + id + ",'" + name + "','" + password + "','" + name + "昵称','12345',GETDATE(),'','" + remark + "')");
            return Select("select * from TUser where u_ID=" + id);
        }
    }
}

namespace FenXiBiao.Tests
{
    /// <summary>Pages that the web stand-in serves from the test folder's web/ (laid out host/path).</summary>
    internal static class WebPages
    {
        public static void Write(string hostAndPath, string text, System.Text.Encoding encoding = null)
        {
            string file = Path.Combine(Ui.Dir, "web", hostAndPath);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, text, encoding ?? new System.Text.UTF8Encoding(false));
        }
    }
}
