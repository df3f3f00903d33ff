using System.Windows.Forms;
using BrameZa;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// The restaurant (FrmMasterRes), delivery (frmSabtPeyk) and services (FrmMasterKhadamat) items that open their
    /// form without an access check: the item's handler opens it (the services items that Services.ServicesJobsTests runs
    /// are not repeated). Items behind SecurityUser.AccSecurity need the login to SQL Server; their forms are in FormTests.
    /// </summary>
    public class JobTests
    {
        [Theory]
        [InlineData("RES", "btnSalon_Click", "FrmItemRes")]
        [InlineData("RES", "btnSabtKarmandi_Click", "FrmGharardad")]
        [InlineData("RES", "btnSerfaresh04_Click", "FrmStandStart")]
        [InlineData("RES", "tolMenu_Click", "FrmMenu")]
        [InlineData("RES", "mnuDasteMenu_Click", "FrmGroup")]
        [InlineData("KHOSH", "mnuColor_Click", "FrmItem")]
        [InlineData("KHOSH", "mnuDesc_Click", "FrmItem")]
        [InlineData("KARVASH", "btnMarakez_Click", "FrmItem")]
        [InlineData("KHADAMAT", "btnSerfaresh04_Click", "FrmStandStart")]
        [InlineData("PAYK", "PayekToolStripButton_Click", "FrmPerson")]
        [InlineData("PAYK", "MasirToolStripButton_Click", "FrmMasir")]
        [InlineData("PAYK", "RepStripButton_Click", "FrmReportPayk")]
        [InlineData("PAYK", "tolRezerv_Click", "FrmRezerv1")]
        [InlineData("PAYK", "AmalkardtoolStripButton_Click", "FrmDriverResume")]
        [InlineData("PAYK", "HedyehStripButton_Click", "FrmHedyeh")]
        public void ItemOpensItsForm(string soft, string handler, string form)
        {
            Job.Setup(soft);
            using (Form master = Program.MainWindow(soft))
                Assert.Contains(form, Job.Open(master, handler));
        }
    }
}
