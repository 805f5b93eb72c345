/*
 * Tests of the Login form's checks against the local database, and of Access-style SQL that the
 * local database has to accept. Each test resets the local database itself and, where needed, adds
 * a user with a given last-sync time. ShowLogin shows the form and collects the messages raised
 * while it starts. The last test checks TOP inside a subquery, a two-argument IIF, rejection of
 * duplicate league rows and a validation rule named riqicheck on league dates.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    /// <summary>J1 and J2 on the local database (Jet stand-in), and the Access SQL they rest on.</summary>
    public class LocalTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Application.DoEvents runs inside Ui.Run so that events queued by Show are handled while
        /// messages are still being captured.
        /// </summary>
        private static Login ShowLogin(System.Collections.Generic.List<string> messages)
        {
            Login login = new Login();
            messages.AddRange(Ui.Run(() => { login.Show(); Application.DoEvents(); }));
            return login;
        }

        [Fact]
        public void NewUserIsToldOfflineModeIsNotYetOpen()
        {
            LocalDb.Reset();
            var messages = new System.Collections.Generic.List<string>();
            Login login = ShowLogin(messages);

            Assert.Contains(messages, m => m.Contains("新用户"));
            // With no local user the offline checkbox stays hidden and sync is ticked.
            Assert.False(Ui.Get<CheckBox>(login, "ckbBenDi").Visible);
            Assert.True(Ui.Get<CheckBox>(login, "ckbTongBu").Checked);
        }

        [Fact]
        public void SyncOlderThanSevenDaysIsReminded()
        {
            LocalDb.Reset();
            // The last sync is nine days old, past the seven-day limit the reminder names.
            LocalDb.AddUser(1000, "zhang", "pw123", DateTime.Now.AddDays(-9).ToString("yyyy/MM/dd HH:mm:ss"));
            var messages = new System.Collections.Generic.List<string>();
            Login login = ShowLogin(messages);

            Assert.Contains(messages, m => m.Contains("超过7日"));
            Assert.True(Ui.Get<CheckBox>(login, "ckbTongBu").Checked);
        }

        [Theory]
        [InlineData("pw123", true)]
        [InlineData("wrong", false)]
        public void OfflineLoginChecksTheStoredPassword(string password, bool opens)
        {
            LocalDb.Reset();
            LocalDb.AddUser(1000, "zhang", "pw123", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            var messages = new System.Collections.Generic.List<string>();
            Login login = ShowLogin(messages);
            // Offline mode is chosen by ticking ckbBenDi directly; it does not have to be visible
            // for the handler to read it.
            Ui.Get<CheckBox>(login, "ckbBenDi").Checked = true;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;

            messages.AddRange(Ui.Run(() => Ui.Click(login, "btnLogin_Click")));

            MainForm main = Ui.OpenForms().OfType<MainForm>().FirstOrDefault();
            if (opens)
            {
                Assert.NotNull(main);
                // An offline login opens MainForm without a server user row.
                Assert.Null(main.DtUser);
                Assert.False(login.Visible);
                DataTable user = new DBManagerAccess().ExecuteSelect("select * from TUser").Tables[0];
                // The test expects the stored login count to read 1 after the one successful
                // login.
                Assert.Equal(1L, user.Rows[0]["count"]);
            }
            else
            {
                Assert.Null(main);
                Assert.Contains("无此用户名或密码错误！", messages);
            }
        }

        [Fact]
        public void AccessSqlRunsOnTheStandIn()
        {
            LocalDb.Reset();
            DBManagerAccess db = new DBManagerAccess();
            // Four rows dated 13-05-11 to 13-05-14 with shengfu 1, 0, 1, 0 (i % 2).
            for (int i = 1; i <= 4; i++)
                db.ExecuteADU("insert into wangji(ScheduleID,bisaidate,shengfu) values('9','13-05-1" + i + "','" + (i % 2) + "')");

            // Newest first, the top three are 14 (0), 13 (1) and 12 (0), so exactly one has
            // shengfu '1'.
            DataTable top = db.ExecuteSelect("select count(*) from (select top 3 * from wangji where ScheduleID='9' order by bisaidate desc) as t where t.shengfu='1'").Tables[0];
            // IIF without a false part gives null; in date order that is 胜, null, 胜, null.
            DataTable iif = db.ExecuteSelect("select iif(shengfu='1','胜') as s from wangji order by bisaidate").Tables[0];
            // Two identical rows in one multi-row insert must fail with a message containing 重复.
            Exception duplicate = Assert.ThrowsAny<Exception>(() => db.Add("insert into league(pid,[date]) values('77','2026/01/01 10:00'),('77','2026/01/01 10:00')"));
            // 'xx' is not a date, so the insert must break the rule named riqicheck.
            Exception rule = Assert.ThrowsAny<Exception>(() => db.Add("insert into league(pid,[date]) values('78','xx')"));

            Assert.Equal(1L, top.Rows[0][0]);
            Assert.Equal(new object[] { "胜", DBNull.Value, "胜", DBNull.Value }, iif.Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            Assert.Contains("重复", duplicate.ToString());
            Assert.Contains("riqicheck", rule.ToString());
        }
    }
}
