using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;

namespace Tests.Restaurant2
{
    // The area's main-window items that no access check (SecurityUser.AccSecurity, which needs the server)
    // stands before: each handler opens its form. The others are opened as their handlers do in
    // RestaurantJobsTests.
    public class MainWindowJobsTests
    {
        static string[] Opened(Form master, string handler)
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            var shown = R2.Run(() => R2.Click(master, handler), new System.Collections.Generic.List<System.Exception>());
            var left = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray();
            R2.Run(() => { foreach (Form f in left) f.Close(); });
            return shown.Concat(left.Select(f => f.Name)).ToArray();
        }

        [Theory]
        [InlineData("RES", "tolMenu_Click", "FrmMenu")]
        [InlineData("RES", "btnSerfaresh04_Click", "FrmStandStart")]
        [InlineData("KHADAMAT", "btnSerfaresh04_Click", "FrmStandStart")]
        [InlineData("PAYK", "HedyehStripButton_Click", "FrmHedyeh")]
        [InlineData("PAYK", "AmalkardtoolStripButton_Click", "FrmDriverResume")]
        public void ItemOpensItsForm(string softName, string handler, string form)
        {
            VarPublic.StrSoftName = softName;
            Form master = Program.MainWindow(softName);
            try { Assert.Contains(form, Opened(master, handler)); }
            finally { master.Dispose(); }
        }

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
                R2.Run(() => R2.Call(master, "FrmMasterRes_Load", null, System.EventArgs.Empty));
                var mgr = Application.OpenForms["FrmManageTabletAndroid"];
                Assert.NotNull(mgr);
                R2.Run(() => mgr.Close());
            }
            finally { VarPublic.StrTablet = old; master.Dispose(); }
        }
    }
}
