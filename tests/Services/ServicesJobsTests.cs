using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Services.NoServerForms;
using static Tests.Support.FormAccess;

namespace Tests.Services
{
    // The jobs of the services (FrmMasterKhadamat) and real-estate (FrmMasterAmlak) windows: each item's handler
    // opens its form (new X(); Show()). With no SQL Server the forms' Load takes its own error path and the form
    // stays up. Items guarded by SecurityUser.AccSecurity (btnRepForosh, btnSetSoft, btnSetOnLineSale) and
    // btnTaghvim read on VarPublic.conPublic, the connection the login opens, so without the server those forms
    // open here as the handler opens them past its guard; FrmTaghvimKari's rules are in ServicesRulesTests, and the
    // frmAPI that btnSetOnLineSale opens is opened by AdminJobTests (R:btnOnLineData).
    public class ServicesJobsTests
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

        [Fact]
        public void ServicesSettingsOpen()   // K btnSetSoft
        {
            Assert.True(OpensAndShows(new FrmKhadamatSet()));
        }

        [Fact]
        public void LaundryLabelsOpenFromTheInvoice()   // FrmLaundryFactor's label print: IdFactorLaundry, ShowDialog
        {
            var frm = new FrmLaundryLabel();
            frm.IdFactorLaundry = 1;
            Assert.True(OpensAndShows(frm, modal: true));
        }

        [Fact]
        public void ServicesReportOpens()   // K btnRepForosh: the laundry edition lists its five reports, from today
        {
            string old = VarPublic.StrSoftName;
            VarPublic.StrSoftName = "KHOSH";
            try
            {
                var frm = new FrmRepKhadamat();
                int reports = 0;
                string from = null;
                frm.Shown += (s, e) => { reports = Ctl<DataGridView>(frm, "GridRepName").RowCount; from = Ctl<Control>(frm, "txtDateFactorAz").Text; };
                Assert.True(OpensAndShows(frm));
                Assert.Equal(5, reports);
                Assert.Equal(DatePersianToday.DateSabtData(), from);
            }
            finally { VarPublic.StrSoftName = old; }
        }

    }
}
