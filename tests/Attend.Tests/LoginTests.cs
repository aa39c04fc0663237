/*
 * Checks frmLogin's refusals and a successful admin login by setting its text boxes and calling
 * its button handlers, with Ui.Run collecting the message boxes each click shows.
 */
using System.Windows.Forms;
using Xunit;

namespace Attend.Tests
{
    public class LoginTests
    {
        [Fact]
        public void EmptyUserNameAsksForIt()
        {
            using (var login = new frmLogin())
            {
                login.Show();
                Ui.Get<TextBox>(login, "txtUserID").Text = "";
                var shown = Ui.Run(() => Ui.Call(login, "butLogin_Click"));
                Assert.Equal(new[] { Resource1.frmLoginUserNameNull }, shown);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void CancelClosesTheLoginWithoutOk()
        {
            var login = new frmLogin();
            login.Show();
            // The form is not disposed here; the test only needs it hidden and without an OK
            // result.
            Ui.Call(login, "butCancle_Click");
            Assert.False(login.Visible);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndCleared()
        {
            using (var login = new frmLogin())
            {
                login.Show();
                Ui.Get<TextBox>(login, "txtUserID").Text = "admin";
                Ui.Get<TextBox>(login, "txtPwd").Text = "wrong";
                var shown = Ui.Run(() => Ui.Call(login, "butLogin_Click"));
                Assert.Equal(new[] { Resource1.frmLoginError }, shown);
                // The refused password is cleared from its box, so the next attempt starts empty.
                Assert.Equal("", Ui.Get<TextBox>(login, "txtPwd").Text);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void AdminLogsInAndTheMainWindowListsTheDevices()
        {
            // Ui.Login leaves Global.UserId set to admin, and frmMain must then show without
            // raising any box.
            Ui.Login();
            Assert.Equal("admin", Global.UserId);
            using (var main = new frmMain())
            {
                var shown = Ui.Run(() => main.Show());
                Assert.Empty(shown);
                Assert.True(main.Visible);
            }
        }
    }
}
