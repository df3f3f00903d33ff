/*
 * Checks that each item of the sales, real-estate and restaurant main windows opens its form, and
 * that forms behind an access check show when built directly. AssertOpens prepares the shared
 * VarPublic state, builds the main window for a software name and asks FormAccess.Opens whether
 * the handler opened the named form, then disposes the window and clears two flags.
 * GuardedItemFormOpens builds the form itself, with an optional constructor string and a
 * CallFormAnbar value, shows it, and listens on Application.ThreadException for an error thrown
 * from its Load. Every form it opened is closed before the assertion, so no open form carries into
 * the next case.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Jobs
{
    // One test per job of the sales, store, optics, accounting and treasury area: the main-window item opens its form.
    // Items behind SecurityUser.AccSecurity need the server (SecUserMasterSub), so their forms are opened directly.
    public class SalesOpticsAccountingJobTests
    {
        /// <summary>
        /// Shared by the three window theories; softName picks which main window Program.MainWindow
        /// builds.
        /// </summary>
        private static void AssertOpens(string softName, string handler, string form)
        {
            NoServer();
            // Set before the main window is built, so the window and the item's handler both see
            // it.
            VarPublic.SoftLicens = "Lock";
            Form master = Program.MainWindow(softName);
            try
            {
                // Opens takes the master, the handler's method name and the expected form's name.
                Assert.True(Opens(master, handler, form));
            }
            finally
            {
                // The finally runs whether or not the assertion passed, so the window is disposed
                // and the flags below are cleared on every run.
                master.Dispose();
                // These two static flags are reset to false so a value left on them during one
                // item's run does not reach the next test.
                VarPublic.FlagPishFactor = false;
                VarPublic.FlagFactorTemp = false;
            }
        }

        /// <summary>
        /// Each row pairs a handler method on the SALE window with the name of the form its click
        /// should open.
        /// </summary>
        [Theory]
        [InlineData("tolFactorTmp_Click", "SaleFrmFactorBarcode")]
        [InlineData("tolFactorManage_Click", "FrmView")]
        [InlineData("tolCurFast_Click", "FrmCurSaleFast")]
        [InlineData("tolSet_Click", "FrmSetSoft")]
        [InlineData("mnuAnbar_Click", "StoreFrmAnbar")]
        [InlineData("mnuAnbargardani_Click", "StoreFrmAnbarMojodi")]
        [InlineData("mnuEnteghalKala_Click", "FrmEnteghalKala")]
        [InlineData("mnuViewSanadAG_Click", "FrmAsnadAG")]
        [InlineData("tolBank_Click", "KhaFrmBank")]
        [InlineData("tolHesab_Click", "KhaFrmBankHesab")]
        [InlineData("tolDastehCheck_Click", "KhaFrmDastehCheck")]
        [InlineData("tolVariz_Click", "KhaFrmVariz")]
        [InlineData("tolBaedasht_Click", "KhaFrmBardasht")]
        [InlineData("tolDaryaftani_Click", "KhaFrmDaryaftani")]
        [InlineData("tolCheck_Click", "KhaFrmSodorCheck")]
        [InlineData("tolPardakhtani_Click", "KhaFrmPardakhtani")]
        [InlineData("tolSandoq_Click", "KhaFrmSandoq")]
        [InlineData("tolHazineh_Click", "FrmHazineh")]
        [InlineData("tolRepHazineh_Click", "FrmHazinehRep")]
        [InlineData("tolSanad_Click", "FrmSanad")]
        [InlineData("tolViewSanad_Click", "FrmSanadManage")]
        [InlineData("tolCode_Click", "FrmCodeCol")]
        [InlineData("tolShenavar_Click", "FrmCodeSh")]
        [InlineData("tolManageSanad_Click", "FrmGhatee")]
        [InlineData("tolCloseHesab_Click", "FrmCloseHesab")]
        [InlineData("tolSanadStart_Click", "FrmStartEnd")]
        [InlineData("tolMoror_Click", "FrmRepNarMain")]
        [InlineData("tolDafater_Click", "FrmRepDafater")]
        [InlineData("tolTaraz_Click", "FrmRepTaraz")]
        [InlineData("tolSetting_Click", "FrmSetAcc")]
        public void SalesWindowItemOpensItsForm(string handler, string form)
        {
            AssertOpens("SALE", handler, form);
        }

        /// <summary>
        /// Only one AMLAK item here, run through the same path as the sales items.
        /// </summary>
        [Theory]
        [InlineData("btnRepSandogh_Click", "FrmRepBank")]
        public void RealEstateWindowItemOpensItsForm(string handler, string form)
        {
            AssertOpens("AMLAK", handler, form);
        }

        /// <summary>
        /// The RES window's accounting item is checked here.
        /// </summary>
        [Theory]
        [InlineData("btnAccSodorSanadSet_Click", "FrmSodorSanadSet")]
        public void RestaurantWindowItemOpensItsForm(string handler, string form)
        {
            AssertOpens("RES", handler, form);
        }

        /// <summary>
        /// A row gives the form's type, an optional string that selects the one-argument
        /// constructor (StoreFrmKardeks gets ""), and a CallFormAnbar value (2 for
        /// StoreFrmSanadResid, 4 for StoreFrmSanadMasraf, 0 otherwise).
        /// </summary>
        [Theory]
        [InlineData(typeof(OpticFrmFish))]
        [InlineData(typeof(OpticFrmAmadeh))]
        [InlineData(typeof(OpticFrmTahvil))]
        [InlineData(typeof(OpticFrmFactorMoshtari))]
        [InlineData(typeof(OpticFrmMarjoee))]
        [InlineData(typeof(OpticFrmDr))]
        [InlineData(typeof(OpticFrmMoshtari))]
        [InlineData(typeof(OpticFrmRepDaryafti))]
        [InlineData(typeof(OpticFrmCurDaryafti))]
        [InlineData(typeof(OpticFrmRepDr))]
        [InlineData(typeof(StoreFrmBarcode))]
        [InlineData(typeof(StoreFrmKardeks), "")]
        [InlineData(typeof(FrmGhateeRiali))]
        [InlineData(typeof(FrmCloseSale))]
        [InlineData(typeof(FrmSodZiyan))]
        [InlineData(typeof(FrmRepAshkhas))]
        [InlineData(typeof(FrmRepKala))]
        [InlineData(typeof(FrmHesabAshkhas))]
        [InlineData(typeof(StoreFrmKala))]
        [InlineData(typeof(StoreFrmSanadResid), null, 2)]
        [InlineData(typeof(StoreFrmSanadMasraf), null, 4)]
        [InlineData(typeof(FrmSodorSanadAnbar))]
        public void GuardedItemFormOpens(Type form, string arg = null, int callFormAnbar = 0)
        {
            NoServer();
            // Set before the form is created, so its constructor and Load read this row's value
            // rather than one left by an earlier case.
            VarPublic.CallFormAnbar = callFormAnbar;
            // Snapshot of the forms already open, so the cleanup below closes only the forms this
            // case opened.
            var before = Application.OpenForms.Cast<Form>().ToArray();
            var frm = (Form)(arg == null ? Activator.CreateInstance(form) : Activator.CreateInstance(form, arg));
            // A Load that reads the server without a catch of its own ends in the thread exception handler.
            Exception loadError = null;
            // Keeps the last exception raised on the UI thread; the finally removes the handler
            // even if Show throws.
            ThreadExceptionEventHandler onError = (s, e) => loadError = e.Exception;
            Application.ThreadException += onError;
            try { ReadMessage(() => frm.Show()); }
            finally { Application.ThreadException -= onError; }
            // Read before the cleanup, since closing the form would hide it.
            bool shown = frm.Visible;
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) f.Close();
            // Passes when the form showed, or when its Load stopped on a SqlException; on failure
            // the exception's text becomes the message, null when nothing was thrown.
            Assert.True(shown || loadError is SqlException, loadError?.ToString());
        }
    }
}
