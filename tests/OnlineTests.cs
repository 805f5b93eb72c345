/*
 * End-to-end tests of login, registration, sync, the personal centre, user administration and
 * soft-target marking, driven through the real forms against both the local and the server
 * database. The constructor resets both databases, so each test seeds only the users and tables it
 * needs, and Dispose closes every window left open. LoginWith fills the login fields, clicks login
 * and collects the messages, optionally handing windows that appear during the click to onWindow.
 * WaitForMainForm polls for MainForm rather than expecting it once the click returns. Settings
 * rewrites the config file at run time to redirect the database host or port, and drops the cached
 * configuration so the change is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    /// <summary>J3-J8 through the real forms and DBManager against the SQL Server stand-in.</summary>
    public class OnlineTests : IDisposable
    {
        public OnlineTests()
        {
            LocalDb.Reset();
            ServerDb.Reset();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// onWindow is passed to Ui.Run along with the click; in these tests it reads and closes a
        /// window that appears during login, returning false for windows it leaves alone.
        /// </summary>
        private static Login LoginWith(string name, string password, bool sync, List<string> messages, Func<Form, bool> onWindow = null)
        {
            Login login = new Login();
            Ui.Run(() => { login.Show(); Application.DoEvents(); });
            Ui.Get<ComboBox>(login, "cboUserName").Text = name;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;
            // sync false means a successful login is expected to open MainForm directly, with no
            // TongBu window.
            Ui.Get<CheckBox>(login, "ckbTongBu").Checked = sync;
            messages.AddRange(Ui.Run(() => Ui.Click(login, "btnLogin_Click"), onWindow));
            return login;
        }

        private static MainForm WaitForMainForm()
        {
            // WaitFor polls until a MainForm is among the open forms; FirstOrDefault then returns
            // null if it never came.
            Ui.WaitFor(() => Ui.OpenForms().OfType<MainForm>().Any());
            return Ui.OpenForms().OfType<MainForm>().FirstOrDefault();
        }

        [Fact]
        public void OnlineLoginShowsTheAdminMessageCachesTheUserAndOpensMainForm()
        {
            // The fourth argument is the message the login must show in MessageShow's txtTip.
            ServerDb.AddUser(1000, "zhang", "pw", "明天维护");
            ServerDb.AddReferenceTables();
            string shown = null;
            var messages = new List<string>();

            // The handler copies the tip text and closes the window so the login can carry on to
            // MainForm.
            LoginWith("zhang", "pw", false, messages, f =>
            {
                if (!(f is MessageShow)) return false;
                shown = Ui.Get<TextBox>(f, "txtTip").Text;
                f.Close();
                return true;
            });
            MainForm main = WaitForMainForm();

            // The admin message comes in MessageShow, not a message box, so no box text is
            // collected.
            Assert.Empty(messages);
            Assert.Equal("明天维护", shown);
            Assert.NotNull(main);
            Assert.Equal("1000", main.DtUser.Rows[0]["u_ID"].ToString());
            Assert.Contains("zhang昵称", main.Text);
            DataRow local = new DBManagerAccess().ExecuteSelect("select * from TUser").Tables[0].Rows[0];
            // The local copy of the user keeps the password DES-encrypted; decrypting must give
            // back the typed password.
            Assert.Equal("pw", DESEncrypt.DesDecrypt(local["password"].ToString()));
            Assert.Equal(1L, ServerDb.Select("select [count] from TUser").Rows[0][0]);
        }

        [Theory]
        [InlineData("127.0.0.1", "登录异常，可能用户名或密码输入错误！")]
        [InlineData("127.0.0.2", "数据库超时，请使用离线模式！")]
        public void FailedOnlineLoginOpensNothing(string host, string message)
        {
            ServerDb.AddUser(1000, "zhang", "pw", "");
            Settings.Host(host);
            try
            {
                var messages = new List<string>();
                Login login = LoginWith("zhang", "wrong", false, messages);

                Assert.Contains(message, messages);
                Assert.False(Ui.OpenForms().OfType<TongBu>().Any());
                // Unreachable: the offline checkbox appears and registration and sync are hidden;
                // reachable with a bad password, the reverse.
                bool unreachable = host != "127.0.0.1";
                Assert.Equal(unreachable, Ui.Get<CheckBox>(login, "ckbBenDi").Visible);
                Assert.Equal(!unreachable, Ui.Get<Label>(login, "lblZhuCe").Visible);
                Assert.Equal(!unreachable, Ui.Get<CheckBox>(login, "ckbTongBu").Visible);
            }
            finally
            {
                Settings.Host("127.0.0.1");
            }
        }

        [Fact]
        public void RegisterStoresTheUserAndRefusesTakenOrEmptyNames()
        {
            // Each call opens a new ZhuCe form with the same password, nickname and QQ, so only
            // the user name differs between calls.
            Func<string, List<string>> register = name =>
            {
                ZhuCe zc = new ZhuCe();
                zc.Show();
                Ui.Get<TextBox>(zc, "txtUserName").Text = name;
                Ui.Get<TextBox>(zc, "txtPassword").Text = "pw";
                Ui.Get<TextBox>(zc, "txtQueRenMM").Text = "pw";
                Ui.Get<TextBox>(zc, "txtNiCheng").Text = "小李";
                Ui.Get<TextBox>(zc, "txtQQ").Text = "888";
                var said = Ui.Run(() => Ui.Click(zc, "btnZhuCe_Click"));
                // An empty name gives no message box; only the tip label beside the name is shown.
                if (name == "") Assert.True(Ui.Get<Label>(zc, "lblTipName").Visible);
                return said;
            };

            Assert.Equal(new[] { "注册成功!" }, register("li"));
            Assert.Equal(new[] { "用户名重复" }, register("li"));
            Assert.Empty(register(""));
            DataTable users = ServerDb.Select("select u_ID,login_name,[password],vsername from TUser");
            Assert.Single(users.Rows);
            // Only the first registration is stored, with id 1000 and the password as typed.
            Assert.Equal(new object[] { 1000L, "li", "pw", "小李" }, users.Rows[0].ItemArray);
        }

        [Fact]
        public void SyncCopiesReferenceTablesAndReviewsBothWays()
        {
            DataTable user = ServerDb.AddUser(1000, "zhang", "pw", "");
            LocalDb.AddUser(1000, "zhang", "pw", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            ServerDb.AddReferenceTables();
            // One review exists only on the server and one only locally; after the sync both sides
            // must hold both.
            ServerDb.Exec("insert into fupanbiao(eventID,liansai,yucejieguo,u_ID) values('2001','英超','3',1000)");
            new DBManagerAccess().ExecuteADU("insert into fupanbiao(eventID,liansai,yucejieguo,u_ID) values('2002','英超','1',1000)");

            // LiJiTongBu true starts the sync at once; the same user DataTable must be handed on
            // to MainForm.
            TongBu tb = new TongBu { DtUser = user, LiJiTongBu = true };
            Ui.Run(() => tb.Show());
            MainForm main = WaitForMainForm();

            Assert.NotNull(main);
            Assert.Same(user, main.DtUser);
            DBManagerAccess local = new DBManagerAccess();
            Assert.Equal("英超", local.ExecuteSelect("select name_cn from all_league").Tables[0].Rows[0][0]);
            Assert.Equal(1L, local.ExecuteSelect("select count(*) from url").Tables[0].Rows[0][0]);
            Assert.Equal(new[] { "2001", "2002" }, local.ExecuteSelect("select eventID from fupanbiao order by eventID").Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(new[] { "2001", "2002" }, ServerDb.Select("select eventID from fupanbiao order by eventID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void SyncExchangesReviewsAWeekAfterTheLastExchangeAndNotBefore()
        {
            DataTable user = ServerDb.AddUser(1000, "zhang", "pw", "");
            ServerDb.AddReferenceTables();
            ServerDb.Exec("insert into fupanbiao(eventID,liansai,yucejieguo,u_ID) values('2001','英超','3',1000)");
            // Started yesterday without an exchange; the last exchange was ten days ago.
            LocalDb.AddUser(1000, "zhang", "pw", DateTime.Now.AddDays(-10).ToString("yyyy/MM/dd HH:mm:ss"));
            // The last login is set to yesterday while the last exchange stays ten days back.
            LocalDb.Exec("update TUser set last_login_time=@p0", DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd HH:mm:ss"));
            Func<DataRow> sync = () =>
            {
                // LiJiTongBu false, so whether reviews are exchanged depends on the time since the
                // last exchange.
                TongBu tb = new TongBu { DtUser = user, LiJiTongBu = false };
                Ui.Run(() => tb.Show());
                WaitForMainForm();
                Ui.CloseAll();
                // One row carrying the local review count and the recorded exchange time.
                return new DBManagerAccess().ExecuteSelect("select (select count(*) from fupanbiao),tongbu_time from TUser").Tables[0].Rows[0];
            };

            DataRow first = sync();
            // If the second sync exchanged again, the server's 2001 would be copied back; a count
            // of 0 and an unchanged tongbu_time show it did not.
            new DBManagerAccess().ExecuteADU("delete from fupanbiao");
            DataRow second = sync();

            Assert.Equal(1L, first[0]);
            // The first sync exchanges the server review and records today as the exchange time.
            Assert.Equal(DateTime.Today, DateTime.Parse(first[1].ToString()).Date);
            Assert.Equal(0L, second[0]);
            Assert.Equal(first[1], second[1]);
        }

        [Fact]
        public void SyncThatFailsSaysSoInItsWindow()
        {
            // The server gets a user but no reference tables, unlike the syncs that succeed.
            DataTable user = ServerDb.AddUser(1000, "zhang", "pw", "");
            LocalDb.AddUser(1000, "zhang", "pw", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));

            TongBu tb = new TongBu { DtUser = user };
            Ui.Run(() => tb.Show());

            // The window must report failure within ten seconds and stay open.
            Assert.True(Ui.WaitFor(() => Ui.Get<TextBox>(tb, "txtTongBu").Text.Contains("同步失败"), 10000));
            Assert.True(tb.Visible);
        }

        [Fact]
        public void ClosingMainFormAfterASyncEndsTheProgramsLoop()
        {
            ServerDb.AddUser(1000, "zhang", "pw", "");
            ServerDb.AddReferenceTables();
            LocalDb.AddUser(1000, "zhang", "pw", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            // The program's own thread, as Program.Main runs it: Login, and a login with 同步数据.
            var program = new System.Threading.Thread(() =>
            {
                Login login = new Login();
                // Shown ticks sync and clicks login, as a user would, once the message loop is
                // running.
                login.Shown += (s, e) => { Ui.Get<CheckBox>(login, "ckbTongBu").Checked = true; Ui.Click(login, "btnLogin_Click"); };
                Application.Run(login);
            });
            // WinForms needs a single-threaded apartment thread for Application.Run.
            program.SetApartmentState(System.Threading.ApartmentState.STA);
            program.Start();
            MainForm main = WaitForMainForm();
            // A counter runs before TongBu_FormClosing and unhooks it on a second entry, which would recurse without end.
            TongBu tb = Ui.OpenForms().OfType<TongBu>().Single();
            int closings = 0;
            // CreateDelegate binds the private handler on this TongBu instance; removing it and
            // adding it back after the counter puts the counter first in the invocation list.
            var own = (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), tb, "TongBu_FormClosing");
            tb.FormClosing -= own;
            tb.FormClosing += (s, e) => { if (++closings > 1) tb.FormClosing -= own; };
            tb.FormClosing += own;

            // BeginInvoke runs Close on MainForm's own thread, the program thread started above.
            main.BeginInvoke(new Action(main.Close));

            // Join returning true within ten seconds means Application.Run returned, so the loop
            // ended.
            Assert.True(program.Join(10000));
            // TongBu's closing handler may run at most once.
            Assert.True(closings <= 1);
        }

        [Fact]
        public void PersonalCentreChangesPasswordNicknameAndQQ()
        {
            UserInfo info = new UserInfo { DtUser = ServerDb.AddUser(1000, "zhang", "pw", "") };
            info.Show();
            Ui.Get<TextBox>(info, "txtPassword").Text = "new";
            Ui.Get<TextBox>(info, "txtQueRenMM").Text = "new";
            Ui.Get<TextBox>(info, "txtNiCheng").Text = "老张";
            Ui.Get<TextBox>(info, "txtQQ").Text = "999";

            var said = Ui.Run(() => Ui.Click(info, "btnUpdatePwd_Click"));

            Assert.Equal(new[] { "修改成功!" }, said);
            // The server row must now hold the new password as typed, the nickname and the QQ
            // number.
            Assert.Equal(new object[] { "new", "老张", "999" }, ServerDb.Select("select [password],vsername,qqnum from TUser").Rows[0].ItemArray);
        }

        [Fact]
        public void UserAdministrationListsEditsDeletesAndPushesMessages()
        {
            ServerDb.AddUser(1000, "zhang", "pw", "");
            ServerDb.AddUser(1001, "li", "pw2", "");
            UserManage um = new UserManage();
            um.Show();
            DataGridView grid = Ui.Get<DataGridView>(um, "dgvShow");
            Ui.Click(um, "btnQuery_Click");
            Assert.Equal(2, grid.Rows.Count);

            // Selecting user 1001 and double-clicking loads it into the edit fields; the handler
            // is called with null sender and arguments.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Ui.Call(um, "dgvShow_MouseDoubleClick", null, null);
            Ui.Get<TextBox>(um, "txtQuanXian").Text = "1";
            // The user shown for editing is saved, whichever row is selected when 修改 is clicked.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // Only user 1001, the one loaded for editing, gets quanxian 1.
            var said = Ui.Run(() => Ui.Click(um, "btnUpdate_Click"));
            Assert.Equal(new[] { "zhang|", "li|1" }, ServerDb.Select("select login_name,quanxian from TUser order by u_ID").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

            Ui.Get<TextBox>(um, "txtMessage").Text = "全体通知";
            // The broadcast sets remark for every user, then the targeted push overwrites it for
            // the selected first user, giving "单独通知" then "全体通知" in id order.
            said.AddRange(Ui.Run(() => Ui.Click(um, "btnTuiSongMessage_Click")));
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Ui.Get<TextBox>(um, "txtMessage").Text = "单独通知";
            said.AddRange(Ui.Run(() => Ui.Click(um, "btnDingXiangTuiSong_Click")));
            Assert.Equal(new[] { "单独通知", "全体通知" }, ServerDb.Select("select remark from TUser order by u_ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            // User 1001 is loaded and the first row selected before deleting; user 1001 is
            // removed, so delete also acts on the loaded user.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Ui.Call(um, "dgvShow_MouseDoubleClick", null, null);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            said.AddRange(Ui.Run(() => Ui.Click(um, "btnDel_Click")));
            // One message each for update, broadcast, targeted push and delete.
            Assert.Equal(new[] { "修改成功!", "修改成功!", "修改成功!", "删除成功!" }, said);
            Assert.Equal("zhang", ServerDb.Select("select login_name from TUser").Rows.Cast<DataRow>().Single()[0]);
            // The grid is refreshed after the delete and shows one row.
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void SoftTargetMarkingFlagsAMatchWhoseWinOddsWereRaised()
        {
            // Matches 501 and 502 in league 36, each with one William Hill odds row, keyed p1 and
            // p2.
            ServerDb.Exec("insert into league(leagueID,pid) values('36','501')");
            ServerDb.Exec("insert into league(leagueID,pid) values('36','502')");
            ServerDb.Exec("insert into oupei(ScheduleID,PID,company_name,sheng_chu,fu_chu) values('501','p1','威廉希尔','2.00','3.00')");
            ServerDb.Exec("insert into oupei(ScheduleID,PID,company_name,sheng_chu,fu_chu) values('502','p2','威廉希尔','2.00','3.00')");
            string[] marks = { "拉", "拉", "拉", "降", "降", "降" };
            // Six changes per match with win odds rising by a tenth each step; only match 501
            // carries marks, three 拉 then three 降.
            for (int i = 0; i < 6; i++)
            {
                ServerDb.Exec("insert into odd_detail(ScheduleID,PID,sheng,ping,fu,date_bian,upordown_sheng,upordown_fu) values('501','p1','" + (1.8 + i / 10.0) + "','3.2','3.5','2026-01-0" + (i + 1) + "','" + marks[i] + "','')");
                ServerDb.Exec("insert into odd_detail(ScheduleID,PID,sheng,ping,fu,date_bian,upordown_sheng,upordown_fu) values('502','p2','" + (1.8 + i / 10.0) + "','3.2','3.5','2026-01-0" + (i + 1) + "','','')");
            }
            QueryRuan qr = new QueryRuan();
            qr.Show();

            Ui.Click(qr, "btnQuery_Click");

            // The form shows the query it generated in txtSql.
            Assert.Equal("select pid from league", Ui.Get<TextBox>(qr, "txtSql").Text);
            // Match 501 gets saiguo "10" and match 502 stays empty.
            Assert.Equal(new[] { "10", "" }, ServerDb.Select("select saiguo from league order by pid").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
    }

    internal static class Settings
    {
        /// <summary>Points Login's connection check at another host by changing the App.config setting.</summary>
        public static void Host(string host)
        {
            // The pattern matches whatever value DbServerHost has, so repeated calls keep working.
            Change("key=\"DbServerHost\" value=\"[^\"]*\"", "key=\"DbServerHost\" value=\"" + host + "\"");
        }

        /// <summary>Points DBManager's connection string at another port of this machine.</summary>
        public static void ServerPort(int port)
        {
            Change("Data Source=127.0.0.1,[0-9]*;", "Data Source=127.0.0.1," + port + ";");
        }

        private static void Change(string pattern, string replacement)
        {
            // ConfigurationFile is the running domain's config path; the whole file is read,
            // changed and written back.
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string text = System.IO.File.ReadAllText(file);
            text = System.Text.RegularExpressions.Regex.Replace(text, pattern, replacement);
            System.IO.File.WriteAllText(file, text);
            // Mono keeps the read configuration; dropping it makes the next read take the file again.
            object system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            system.GetType().GetField("cfg", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(system, null);
        }
    }
}
