/*
 * Starts the program through its non-public static Program.Main with one saved local user, and
 * checks that the login window comes up filled from that user.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FenXiBiao.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartsToTheLoginWindowWithItsControls()
        {
            LocalDb.Reset();
            LocalDb.AddUser(1000, "zhang", "pw123", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            Login login = null;
            MethodInfo main = typeof(Login).Assembly.GetType("FenXiBiao.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            // The callback keeps the Login form and closes it, which lets Main return. Returning
            // true marks each window as seen so it is handled only once.
            var messages = Ui.Run(() => main.Invoke(null, null), f =>
            {
                login = f as Login;
                if (login != null) f.Close();
                return true;
            });

            // No message box may appear during startup.
            Assert.Empty(messages);
            Assert.NotNull(login);
            Assert.Equal("zhang", Ui.Get<ComboBox>(login, "cboUserName").Text);
            Assert.Equal("pw123", Ui.Get<TextBox>(login, "txtPassword").Text);
            Assert.Equal("登录", Ui.Get<Button>(login, "btnLogin").Text);
            Assert.Equal("立即注册", Ui.Get<Label>(login, "lblZhuCe").Text);
        }
    }
}
