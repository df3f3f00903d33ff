using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Services2.Services2Helpers;

namespace Tests.Services2
{
    // The jobs of the services (FrmMasterKhadamat) and real-estate (FrmMasterAmlak) windows: each item's
    // handler does `new X(); Show()`. The windows are not in the build yet, so the forms open as those
    // handlers open them; with no SQL Server their Load takes its own error path and the form stays up.
    // FrmTaghvimKari's Load (K btnTaghvim) counts the calendar rows on VarPublic.conPublic, the connection the
    // login opens, so that job opens only behind a login to SQL Server; its rules are in ServicesRulesTests.
    public class ServicesJobsTests
    {
        [Fact]
        public void DailyDeliveryListOpens()   // K btnTahvilRoz
        {
            Assert.True(OpensAndShows(new FrmLaundryRepRozTahvil()));
        }

        [Fact]
        public void ContractReportOpens()   // A btnSerfaresh01
        {
            Assert.True(OpensAndShows(new FrmReportAmlak()));
        }

        [Fact]
        public void ReservationOpens()   // K btnSerfaresh01
        {
            Assert.True(OpensAndShows(new FrmRezerv1()));
        }

        [Fact]
        public void ServicesSettingsOpen()   // K btnSetSoft
        {
            Assert.True(OpensAndShows(new FrmKhadamatSet()));
        }

        [Fact]
        public void OnlineSaleSettingsOpen()   // K btnSetOnLineSale
        {
            Assert.True(OpensAndShows(new FrmOnlineSet()));
        }

        [Fact]
        public void RealEstateWorkOpens()   // A btnFactor
        {
            Assert.True(OpensAndShows(new FrmKarkardAmlak()));
        }

        [Fact]
        public void LaundryLabelsOpenFromTheInvoice()   // FrmLaundryFactor's label print: IdFactorLaundry, ShowDialog
        {
            var frm = new FrmLaundryLabel();
            frm.IdFactorLaundry = 1;
            Assert.True(OpensAndShows(frm, modal: true));
        }

        [Fact]
        public void LaundryWorkshopOpens()   // K btnKarjam
        {
            Assert.True(OpensAndShows(new FrmLaundryKarjam()));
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

        [Fact]
        public void ContractFormOpens()   // A btnSoratMali
        {
            Assert.True(OpensAndShows(new FrmAmlakGharardad()));
        }
    }
}
