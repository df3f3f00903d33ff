/*
 * Exercises FrmLogin checks that fail before any SQL Server is reached; each ends in a modal
 * FrmMessage while the login stays open. A modal message would block PerformClick, so
 * ClickAndReadMessage hooks Application.Idle, which fires inside the message's own loop, to read
 * and close every open FrmMessage. ShowLogin fills the connection fields with fixed values, so
 * each test changes only the field it checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;

namespace Tests.Start
{
    // The login's checks that need no SQL Server: each shows FrmMessage and the login stays.
    public class LoginTests
    {
        // Clicks the button and closes the FrmMessage it shows modally; returns that message.
        internal static string ClickAndReadMessage(Button btn)
        {
            string text = null;
            // If several messages are open, the text of the last one read is returned. The click
            // returns only after this handler has closed the messages.
            EventHandler idle = (s, e) =>
            {
                foreach (FrmMessage frm in Application.OpenForms.OfType<FrmMessage>().ToArray())
                {
                    text = frm.lblMessage.Text;
                    frm.Close();
                }
            };
            // Unhooked in finally, so a throwing click leaves no handler behind to close the
            // messages of later tests.
            Application.Idle += idle;
            try { btn.PerformClick(); }
            finally { Application.Idle -= idle; }
            return text;
        }

        private static FrmLogin ShowLogin()
        {
            var frm = new FrmLogin();
            frm.Show();
            frm.txtServerName.Text = "localhost";
            frm.txtDataBaseName.Text = "BrameZa";
            frm.txtLoginType.Text = "SQL Server Authentication";
            frm.txtSqlUser.Text = "sa";
            return frm;
        }

        [Fact]
        public void EmptyUserNameShowsMessageAndStays()
        {
            var frm = ShowLogin();
            frm.txtUserName.Text = "";
            Assert.Equal("نام کاربر را وارد نمایید", ClickAndReadMessage(frm.btnLogin));
            Assert.True(frm.Visible);
            frm.Close();
        }

        [Fact]
        public void UnreachableServerShowsMessageAndStays()
        {
            // With StrSoftName set to NO, the failed connection must leave IdUser at 0, so no user
            // is taken from the attempt.
            VarPublic.StrSoftName = "NO";
            var frm = ShowLogin();
            frm.txtUserName.Text = "مدیر";
            frm.txtPassword.Text = "1";
            string text = ClickAndReadMessage(frm.btnLogin);
            Assert.StartsWith("ارتباط با سرور بانک اطلاعاتی برقرار نشد", text);
            Assert.True(frm.Visible);
            Assert.Equal(0, VarPublic.IdUser);
            frm.Close();
        }

        [Fact]
        public void NoConfigDatabaseShowsMessage()
        {
            var frm = ShowLogin();
            // An empty server name gives the missing-configuration message instead of a connection
            // attempt.
            frm.txtServerName.Text = "";
            frm.txtUserName.Text = "مدیر";
            Assert.Equal("فایل پیکربندی اتصال به دیتابیس پیدا نشده است", ClickAndReadMessage(frm.btnLogin));
            frm.Close();
        }

        [Fact]
        public void BackupOnlyWithUnreachableServerShowsErrorAndStays()
        {
            var frm = ShowLogin();
            // With the first two tabs hidden, FlagOnlyBackup set and no connection string, the
            // backup has nothing to connect through and must fail with its error message.
            // FlagOnlyBackup is shared, so it is reset in finally.
            frm.tabControl1.Tabs[0].Visible = false;
            frm.tabControl1.Tabs[1].Visible = false;
            VarPublic.FlagOnlyBackup = true;
            VarPublic.StrConnection = null;
            try
            {
                frm.txtPath.Text = "/tmp";
                string text = ClickAndReadMessage(frm.btnBackup);
                Assert.StartsWith("خطا در پشتیبان گیری از اطلاعات", text);
                Assert.True(frm.Visible);
            }
            finally { VarPublic.FlagOnlyBackup = false; }
            frm.Close();
        }
    }
}
