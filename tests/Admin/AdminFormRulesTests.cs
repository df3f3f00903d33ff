/*
 * Checks the validation and confirmation rules of the user, fiscal-year, data-deletion and
 * periodic SMS forms by calling their handlers directly through reflection. RunHandler is the
 * shared path: while a handler runs, a WinForms timer answers each FrmMessage it shows and records
 * the text, so a test can compare the exact messages in order. Tests that depend on VarPublic
 * statics save those values first and restore them in finally, where the form is also disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Admin
{
    // Rules of the user, year and data-deletion forms that act before SQL Server is reached.
    public class AdminFormRulesTests
    {
        /// <summary>
        /// Finds instance handlers of any access. A static or misspelt handler name makes GetMethod
        /// return null, and the Invoke below then throws.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;


        // Calls a handler; every FrmMessage it shows is recorded and answered with Yes (yes=true)
        // or Cancel/Ok.
        private static List<string> RunHandler(object frm, string handler, bool yes = false)
        {
            var shown = new List<string>();
            var answered = new List<Form>();
            // A WinForms timer ticks on the UI thread whenever messages are pumped, so a dialog
            // the handler shows and waits on is answered within about 100 ms instead of blocking
            // Invoke.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to an array first, because clicking a button can close
                // a form and change Application.OpenForms during the loop.
                foreach (FrmMessage msg in Application.OpenForms.OfType<FrmMessage>().ToArray())
                {
                    shown.Add(msg.lblMessage.Text);
                    answered.Add(msg);
                    // Yes is clicked only when requested and visible; otherwise Cancel is clicked,
                    // and a message showing neither is simply closed.
                    if (yes && msg.btnYes.Visible) msg.btnYes.PerformClick();
                    else if (msg.btnCancel.Visible) msg.btnCancel.PerformClick();
                    else msg.Close();
                }
            };
            timer.Start();
            try
            {
                // Reflection wraps any exception from the handler in TargetInvocationException,
                // which the backup test catches; the finally still stops the timer.
                frm.GetType().GetMethod(handler, Any).Invoke(frm, new object[] { frm, EventArgs.Empty });
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                foreach (Form f in answered) f.Dispose();
            }
            return shown;
        }

        [Fact]
        public void UserSaveChecksNamesAndPasswords()
        {
            string oldUser = VarPublic.StrUserName;
            VarPublic.StrUserName = "مدیر";
            var frm = new FrmUser();
            try
            {
                var name = Ctl<TextBox>(frm, "txtUserNameSecu");
                var pass = Ctl<TextBox>(frm, "txtPasswordSecu");
                var pass2 = Ctl<TextBox>(frm, "txtPasswordSecu2");

                name.Text = "برنامه نویس";
                // The checks are reached one at a time in this order: protected user name, empty
                // name, empty password, then password and repeat differing. Each step changes only
                // the field the previous message was about.
                Assert.Equal(new[] { "شما حق تغییر کاربر برنامه نویس را ندارید " }, RunHandler(frm, "btnSave_Click"));

                name.Text = "";
                Assert.Equal(new[] { "نام کاربر را وارد نمایید" }, RunHandler(frm, "btnSave_Click"));

                name.Text = "صندوقدار";
                pass.Text = "";
                Assert.Equal(new[] { "کلمه عبور را وارد نمایید" }, RunHandler(frm, "btnSave_Click"));

                pass.Text = "12";
                pass2.Text = "13";
                Assert.Equal(new[] { "کلمه عبور و تکرار آن با هم برابر نیست لطفاً آنرا دوباره وارد نمایید" }, RunHandler(frm, "btnSave_Click"));
                // After a mismatch the repeat box is emptied, so the password must be typed again.
                Assert.Equal("", pass2.Text);
            }
            finally
            {
                frm.Dispose();
                VarPublic.StrUserName = oldUser;
            }
        }

        // Deleting rights (btnDelAccess) and answering yes before any user is picked: there is no user to delete for.
        [Fact]
        public void DeleteRightsWithNoUserPickedDeletesNothing()
        {
            var frm = new FrmUser();
            try
            {
                // Precondition: no user is picked, so the confirmation stays the only message even
                // after answering Yes.
                Assert.Equal("", Ctl<Control>(frm, "txtMasterID").Text);
                Assert.Equal(new[] { "آیا از حذف دسترسی های مربوط به کاربر انتخابی اطمینان دارید؟" }, RunHandler(frm, "btnDelAccess_Click", yes: true));
            }
            finally { frm.Dispose(); }
        }

        [Fact]
        public void NewFiscalYearDefaultsToTheCurrentPersianYear()
        {
            var frm = new FrmSaleMaliManage();
            try
            {
                frm.GetType().GetMethod("FrmSaleMaliManage_Load", Any).Invoke(frm, new object[] { frm, EventArgs.Empty });
                // The first four characters of today's Persian date are the year. For example,
                // 1403/05/01 gives 1403 and a default range of 1403/01/01 to 1403/12/29.
                string year = DatePersianToday.DateSabtData().Substring(0, 4);
                Assert.Equal(year, Ctl<TextBox>(frm, "txtYearNew").Text);
                Assert.Equal(year + "/01/01", Ctl<Control>(frm, "txtDateFactorAz").Text);
                Assert.Equal(year + "/12/29", Ctl<Control>(frm, "txtDateFactorTa").Text);
            }
            finally
            {
                frm.Dispose();
            }
        }

        [Fact]
        public void DeleteDataAsksFirstAndStopsWhenTheBackupFails()
        {
            string oldCon = VarPublic.StrConnection;
            // With the connection pointed at AdminRulesTests.NoServer, the backup that follows a
            // Yes raises SqlException.
            VarPublic.StrConnection = AdminRulesTests.NoServer;
            var frm = new FrmDeleteData();
            try
            {
                // FrmPayam windows that are already open are noted here, so only windows opened by
                // this handler are counted below.
                var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
                // Cancel: nothing is backed up or deleted.
                var shown = RunHandler(frm, "btnDel_Click");
                Assert.Single(shown);
                Assert.StartsWith("آیا از حذف کلی اطلاعات انتخاب شده اطمینان دارید؟", shown[0]);
                Assert.Empty(Application.OpenForms.OfType<FrmPayam>().Except(payams));

                // Yes: the backup comes first; with no server it fails and nothing is deleted.
                var ex = Assert.Throws<TargetInvocationException>(() => RunHandler(frm, "btnDel_Click", yes: true));
                Assert.IsType<System.Data.SqlClient.SqlException>(ex.InnerException);
                Assert.Empty(Application.OpenForms.OfType<FrmPayam>().Except(payams));
            }
            finally
            {
                frm.Dispose();
                VarPublic.StrConnection = oldCon;
            }
        }

        // The periodic SMS form offers the open-invoice customers only to laundries (KHOSH) and
        // the minimum-invoice choice only to couriers (PAYK).
        [Fact]
        public void PeriodicSmsOptionsFollowTheProduct()
        {
            string old = VarPublic.StrSoftName;
            try
            {
                // RES enables neither option, so each product is checked against both rules.
                foreach (var product in new[] { "KHOSH", "PAYK", "RES" })
                {
                    VarPublic.StrSoftName = product;
                    var frm = new FrmSmsDoreh();
                    try
                    {
                        frm.GetType().GetMethod("FrmSmsDoreh_Load", Any).Invoke(frm, new object[] { frm, EventArgs.Empty });
                        Assert.Equal(product == "KHOSH", Ctl<Control>(frm, "optMoshtariFactorBaz").Enabled);
                        Assert.Equal(product == "PAYK", Ctl<Control>(frm, "optHadeNesabFactor").Enabled);
                        Assert.Equal(product == "PAYK", Ctl<Control>(frm, "txthadeNesab").Enabled);
                    }
                    finally
                    {
                        frm.Dispose();
                    }
                }
            }
            finally
            {
                VarPublic.StrSoftName = old;
            }
        }
    }
}
