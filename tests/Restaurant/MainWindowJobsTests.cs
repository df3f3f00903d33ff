using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;

namespace Tests.Restaurant
{
    // The restaurant window's own start-up job (its items' handlers are run in tests/Jobs/JobTests).
    public class MainWindowJobsTests
    {
        // On a tablet install (StrTablet "TABLET") the restaurant window's Load opens the tablet manager.
        [Fact]
        public void RestaurantWindowOpensTheTabletManagerOnTabletInstalls()
        {
            string old = VarPublic.StrTablet;
            VarPublic.StrTablet = "TABLET";
            VarPublic.StrSoftName = "RES";
            Form master = Program.MainWindow("RES");
            try
            {
                NoServerStep.Run(() => FormAccess.Call(master, "FrmMasterRes_Load", null, System.EventArgs.Empty));
                var mgr = Application.OpenForms["FrmManageTabletAndroid"];
                Assert.NotNull(mgr);
                NoServerStep.Run(() => mgr.Close());
            }
            finally { VarPublic.StrTablet = old; master.Dispose(); }
        }
    }
}
