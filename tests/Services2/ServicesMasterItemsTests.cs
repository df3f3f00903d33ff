using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Services2.Services2Helpers;

namespace Tests.Services2
{
    // The services and real-estate jobs through their main-window items: each handler opens its form.
    // Items guarded by SecurityUser.AccSecurity (btnRepForosh, btnSetSoft, btnSetOnLineSale) and btnTaghvim read
    // on VarPublic.conPublic, the connection the login opens, so they run only behind a login to SQL Server.
    public class ServicesMasterItemsTests
    {
        // Calls the item's handler on the main window and returns the Name of each form it opened (all closed again).
        private static string[] Opened(string softName, string handler)
        {
            string oldSoft = VarPublic.StrSoftName, oldCon = VarPublic.StrConnection;
            VarPublic.StrSoftName = softName;
            VarPublic.StrConnection = NoServer;
            Form master = Program.MainWindow(softName);
            var before = Application.OpenForms.Cast<Form>().ToArray();
            var names = new List<string>();
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f != master && f.Modal).ToArray())
                {
                    names.Add(f.Name);
                    f.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                Raise(master, handler);
                Application.DoEvents();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f != master).ToArray())
                {
                    if (f.Visible) names.Add(f.Name);
                    f.Close();
                }
            }
            finally
            {
                Application.Idle -= idle;
                master.Dispose();
                VarPublic.StrSoftName = oldSoft;
                VarPublic.StrConnection = oldCon;
            }
            return names.ToArray();
        }

        [Theory]
        [InlineData("AMLAK", "btnFactor_Click", "FrmKarkardAmlak")]
        [InlineData("AMLAK", "btnSoratMali_Click", "FrmAmlakGharardad")]
        [InlineData("AMLAK", "btnSerfaresh01_Click", "FrmReportAmlak")]
        [InlineData("KHOSH", "btnSerfaresh01_Click", "FrmRezerv1")]
        [InlineData("KHOSH", "btnTahvilRoz_Click", "FrmLaundryRepRozTahvil")]
        [InlineData("KHOSH", "btnKarjam_Click", "FrmLaundryKarjam")]
        public void ItemOpensItsForm(string softName, string handler, string formName)
        {
            Assert.Contains(formName, Opened(softName, handler));
        }
    }
}
