using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Services2.Services2Helpers;

namespace Tests.Services2
{
    // Jobs and rules of the services forms whose classes wait for others' forms to join the build
    // (FrmView): FrmRepKhadamat, FrmAmlakGharardad.
    public class ServicesWaitingTests
    {
        [Fact]
        public void ServicesReportOpens()   // K btnRepForosh
        {
            string old = VarPublic.StrSoftName;
            VarPublic.StrSoftName = "KHOSH";
            try { Assert.True(OpensAndShows(new FrmRepKhadamat())); }
            finally { VarPublic.StrSoftName = old; }
        }

        [Fact]
        public void ContractFormOpens()   // A btnSoratMali
        {
            Assert.True(OpensAndShows(new FrmAmlakGharardad()));
        }

        // A contract is saved only with its type, applicant, owner and amount, checked in that order.
        [Fact]
        public void ContractNeedsTypeApplicantOwnerAmount()
        {
            var frm = new FrmAmlakGharardad();
            Assert.Equal("نوع معامله را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            Ctl<ComboBox>(frm, "cmbTypeGharardad").Text = "اجاره نامه";
            Assert.Equal("متقاضی را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            Ctl<Control>(frm, "CodeMoshtari").Text = "12";
            Assert.Equal("مالک را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            Ctl<Control>(frm, "MalekCode").Text = "15";
            Assert.Equal("مبلغ قرارداد را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
            // payments and printing need a saved contract
            Assert.Equal("ابتدا قرارداد را ثبت نموده و سپس نسبت به ثبت مبالغ اقدام نمایید", ReadMessage(() => Raise(frm, "btnPardakhtMalek_Click")));
            Assert.Equal("هیچ رکوردی برای چاپ انتخاب نشده است", ReadMessage(() => Raise(frm, "btnPrint_Click")));
        }

        // The total is the owner's plus the applicant's share; each manager's and adviser's commission is their
        // percent of it, the agency keeps the rest; the balance is the total less both lists of payments.
        [Fact]
        public void ContractSharesCommissionsAndBalance()
        {
            var frm = new FrmAmlakGharardad();
            Ctl<Control>(frm, "CurMalek").Text = "600000";
            Ctl<Control>(frm, "CurMoteghazi").Text = "400000";
            Raise(frm, "CurMoteghazi_Leave");
            Assert.Equal("1,000,000", Ctl<Control>(frm, "txtCurDaryafti").Text);

            Ctl<Control>(frm, "Modir1Darsad").Text = "10";
            Ctl<Control>(frm, "MoshaverDarsad").Text = "25";
            Raise(frm, "btnCalc_Click");
            Assert.Equal("100,000", Ctl<Control>(frm, "Modir1Cur").Text);
            Assert.Equal("250,000", Ctl<Control>(frm, "MoshaverCur").Text);
            Assert.Equal("65", Ctl<Control>(frm, "txtDarsadAmlak").Text);
            Assert.Equal("650,000", Ctl<Control>(frm, "CurAmlak").Text);

            Ctl<Control>(frm, "lblSumMalek").Text = "100,000";
            Ctl<Control>(frm, "lblSumMoshtari").Text = "150,000";
            frm.GetType().GetMethod("SumPardakhti", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, null);
            Assert.Equal("250,000", Ctl<Control>(frm, "CurDaryafti").Text);
            Assert.Equal("750,000", Ctl<Control>(frm, "CurMandeh").Text);
        }
    }
}
