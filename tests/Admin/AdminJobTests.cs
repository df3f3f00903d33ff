using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameZa;
using Xunit;

namespace Tests.Admin
{
    // Skipped while that main window is not in the build yet.
    internal sealed class AdminWindowTheoryAttribute : TheoryAttribute
    {
        public AdminWindowTheoryAttribute(string master)
        {
            if (typeof(VarPublic).Assembly.GetType("BrameZa." + master) == null) Skip = master + " is not in the build yet";
        }
    }

    // One test per job of the administration and devices area: the main-window item opens its form.
    // Items behind SecurityUser.AccSecurity need the server (SecUserMasterSub); each job is taken
    // from a window where its item has no such guard.
    public class AdminJobTests
    {
        // Calls the handler and returns the names of the forms it opened; they are closed as they
        // show. A form's Load that fails on the absent server reports through ThreadException.
        internal static List<string> Opened(object target, string handler)
        {
            return Opened(() => target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, new object[] { target, EventArgs.Empty }));
        }

        internal static List<string> Opened(Action action)
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            var opened = new List<string>();
            var closed = new List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            Action closeNew = () =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray())
                {
                    opened.Add(f.GetType().Name);
                    f.Close();
                    closed.Add(f);
                }
            };
            timer.Tick += (s, e) => closeNew();
            ThreadExceptionEventHandler swallow = (s, e) => { };
            Application.ThreadException += swallow;
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
                closeNew();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                Application.ThreadException -= swallow;
                // Disposed here: Mono's finalizer of a closed, undisposed form can end the run.
                foreach (Form f in closed) f.Dispose();
            }
            return opened;
        }

        private static void AssertOpens(string softName, string handler, string form)
        {
            string oldCon = VarPublic.StrConnection;
            VarPublic.StrConnection = AdminRulesTests.NoServer;
            Form master = Program.MainWindow(softName);
            try
            {
                Assert.Contains(form, Opened(master, handler));
            }
            finally
            {
                master.Dispose();
                VarPublic.StrConnection = oldCon;
            }
        }

        [AdminWindowTheory("FrmMasterRes")]
        [InlineData("btnList_Click", "FrmHelp")]
        [InlineData("btnTableManage_Click", "FrmManageTable")]
        [InlineData("btnManageYear_Click", "FrmSaleMaliManage")]
        [InlineData("btnChangeYear_Click", "FrmChangeYear")]
        [InlineData("btnOnLineData_Click", "frmAPI")]
        [InlineData("btnScaleSet_Click", "FrmMahak")]
        [InlineData("btnSetTarazo_Click", "FrmSetTarazo")]
        [InlineData("buttonItem14_Click_2", "MessageBoxForm")] // connection test (Tutorial.SqlConn.DBUtils): its steps and the error
        public void RestaurantWindowItemOpensItsForm(string handler, string form)
        {
            AssertOpens("RES", handler, form);
        }

        [AdminWindowTheory("FrmMasterAmlak")]
        [InlineData("btnUser_Click", "FrmUser")]
        [InlineData("buttonItem30_Click", "FrmUserPass")]
        [InlineData("btnAshkhas_Click", "FrmCompany")]
        [InlineData("btnBaseCompany_Click", "FrmBaseInfo")]
        [InlineData("btnDelData_Click", "FrmDeleteData")]
        [InlineData("btnCaller_Click", "FrmCallerIDSet")]
        public void RealEstateWindowItemOpensItsForm(string handler, string form)
        {
            AssertOpens("AMLAK", handler, form);
        }

        [AdminWindowTheory("SaleFrmMasterSale")]
        [InlineData("tolSetSms_Click", "FrmSmsSet")]
        public void SalesWindowItemOpensItsForm(string handler, string form)
        {
            AssertOpens("SALE", handler, form);
        }

        [AdminWindowTheory("FrmMasterKhadamat")]
        [InlineData("btnSendSmsDoreh_Click", "FrmSmsDoreh")]
        public void ServicesWindowItemOpensItsForm(string handler, string form)
        {
            AssertOpens("KHADAMAT", handler, form);
        }

        // btnManageData is behind AccSecurity(89) in the only window that has it, so the form is
        // opened as its handler does; its Load reaches the absent server.
        [Fact]
        public void AnalizDataOpensAndReachesTheServer()
        {
            string oldCon = VarPublic.StrConnection;
            VarPublic.StrConnection = AdminRulesTests.NoServer;
            var errors = new List<Exception>();
            ThreadExceptionEventHandler record = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += record;
            var frm = new FrmAnalizData();
            try
            {
                frm.Show();
                Assert.True(frm.Visible);
                Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(errors));
            }
            finally
            {
                Application.ThreadException -= record;
                frm.Close();
                VarPublic.StrConnection = oldCon;
            }
        }

        // The caller-ID window of the Segal box: with no box attached its own check shows
        // "Failed to load DLL!" and closes the window.
        [Fact]
        public void SegalCallerWindowClosesWithoutItsBox()
        {
            string oldCon = VarPublic.StrConnection;
            VarPublic.StrConnection = AdminRulesTests.NoServer;
            var frm = new FrmCallerSegalHID();
            try
            {
                var opened = Opened(() => frm.Show());
                Assert.Contains("MessageBoxForm", opened);
                Assert.False(frm.Visible);
            }
            finally
            {
                frm.Dispose();
                VarPublic.StrConnection = oldCon;
            }
        }
    }
}
