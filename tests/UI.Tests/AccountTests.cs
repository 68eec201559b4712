using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using UserInterface;
using Xunit;

namespace UI.Tests
{
    // The account menu (Form1): log in and out (LoginForm, LogoutForm), change the password (ChangePasswordForm), the
    // login activity (AccountActivityForm), on the database's password and activateLog tables
    public sealed class AccountTests : ClientRun
    {
        const string Wrong = "パスワードが違います。再入力してください。";

        // the window as it starts (logged out) on the shipped password (admin) with no failures, an empty activity log
        public AccountTests()
        {
            Reset();
            Open();
            Form1.AdministratorRights = false;
            Until(() => !Menu("controlToolStripMenuItem").Enabled);
        }

        public override void Dispose()
        {
            base.Dispose();
            Reset();
        }

        static void Reset()
        {
            Process.Start(new ProcessStartInfo("sqlite3", "UPSData.mdb \"UPDATE password SET pass = '" + Encryption.AES.Encrypt("admin")
                + "', failureRock = 0; DELETE FROM activateLog\"") { WorkingDirectory = Folder, UseShellExecute = false }).WaitForExit();
        }

        // tries each password in turn in the login window the account menu opens
        void LogIn(params string[] passwords)
        {
            Answer<LoginForm>(form =>
            {
                foreach (string password in passwords)
                {
                    Field<TextBox>(form, "textBoxPassword").Text = password;
                    Field<Button>(form, "buttonCommit").PerformClick();
                }
                form.Close();
            });
            Menu("LoginMenuItem").PerformClick();
        }

        void LogOut()
        {
            Answer<LogoutForm>(form => Field<Button>(form, "buttonCommit").PerformClick());
            Menu("LoginMenuItem").PerformClick();
        }

        static string[] Activity()
        {
            using (AccountActivityForm form = new AccountActivityForm())
            {
                form.Show();
                return Field<ListView>(form, "listViewActivity").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray();
            }
        }

        [Fact]
        public void RightPasswordUnlocksTheMenusAndLogoutLocksThemAgain()
        {
            LogIn("admin");
            Until(() => Menu("controlToolStripMenuItem").Enabled && Menu("MenuItem1").Enabled && Menu("activityMenuItem").Available);
            Assert.StartsWith("管理者と認証されました。", Messages.Single());

            LogOut();
            Until(() => !Menu("controlToolStripMenuItem").Enabled && !Menu("MenuItem1").Enabled);
            Assert.Equal(new[] { "ログイン", "ログアウト" }, Activity());
        }

        [Fact]
        public void WrongPasswordIsRefusedAndLoggedAndTheSixthTryIsLockedOut()
        {
            LogIn("x", "x", "x", "x", "x", "admin");
            Assert.False(Form1.AdministratorRights);
            Assert.Equal(Enumerable.Repeat(Wrong, 5).Concat(new[] { "パスワード入力に失敗しすぎました。暫くお待ち下さい。" }), Messages);
            Assert.Equal(Enumerable.Repeat("パスワード誤り", 5).Concat(new[] { "ロックアウト" }), Activity());
        }

        [Fact]
        public void ChangedPasswordWorksAtTheNextLoginAndTheOldOneNoLonger()
        {
            LogIn("admin");
            Answer<ChangePasswordForm>(form =>
            {
                Field<TextBox>(form, "textBoxCurrent").Text = "admin";
                Field<TextBox>(form, "textBoxNew").Text = Field<TextBox>(form, "textBoxConfirm").Text = "n3w";
                Field<Button>(form, "buttonCommit").PerformClick();
            });
            Menu("passwordMenuItem").PerformClick();
            Assert.Equal("パスワードを変更しました。", Messages.Last());
            LogOut();

            LogIn("admin", "n3w");
            Assert.True(Form1.AdministratorRights);
            Assert.Equal(Wrong, Messages[Messages.Count - 2]);
            string[] listed = null;
            Answer<AccountActivityForm>(form =>
            {
                listed = Field<ListView>(form, "listViewActivity").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray();
                form.Close();
            });
            Menu("activityMenuItem").PerformClick();
            Assert.Equal(new[] { "ログイン", "ログアウト", "パスワード誤り", "ログイン" }, listed);
        }
    }
}
