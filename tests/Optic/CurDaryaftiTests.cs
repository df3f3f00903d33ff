/*
 * Exercises OpticFrmCurDaryafti's add-payment and save handlers by setting its private controls
 * directly, without running Load. Form builds a form with a given remaining balance, amount and
 * payment type. Each test raises a button handler through ReadMessage, which returns the text of
 * any message box shown, or null when none is shown. The card test also points VarPublic at a
 * SqlServerStandIn connection, saves, and searches the recorded statements, then restores the
 * globals in a finally block.
 */
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Optic
{
    // OpticFrmCurDaryafti: payments received against an invoice's remaining balance (no server needed to add rows).
    public class CurDaryaftiTests
    {
        private static OpticFrmCurDaryafti Form(string mandeh, string cur, string vajeh)
        {
            var frm = new OpticFrmCurDaryafti();
            // Amounts are given as text with thousands separators, the way the form displays them.
            Ctl<LabelX>(frm, "txtCurMandeh").Text = mandeh;
            Ctl<TextBoxX>(frm, "txtCurDaryaft").Text = cur;
            // Load fills the payment types from Opt_tbl_Item; here the one used is added.
            var cmb = Ctl<ComboBox>(frm, "cmbVajeh");
            // An empty vajeh adds no item, which leaves the combo with no text; that is how the
            // missing-type case is reached.
            if (vajeh != "") cmb.Items.Add(vajeh);
            cmb.Text = vajeh;
            return frm;
        }

        [Fact]
        public void PaymentNeedsBalanceAmountAndTypeAndAtMostTheBalance()
        {
            // Each call leaves exactly one input empty, so the message returned belongs to that
            // single check.
            Assert.Equal("مبلغ مانده ای برای دریافت وجود ندارد", ReadMessage(() => Raise(Form("", "1,000", "نقدی"), "btnAddCur_Click")));
            Assert.Equal("مبلغ را مشخص نمایید", ReadMessage(() => Raise(Form("1,000", "", "نقدی"), "btnAddCur_Click")));
            Assert.Equal("نوع وجه دریافتی را مشخص نمایید", ReadMessage(() => Raise(Form("1,000", "500", ""), "btnAddCur_Click")));
            // A 1,500,000 payment against a 1,000,000 balance is refused, and the grid count
            // checks that no row slipped in anyway.
            var frm = Form("1,000,000", "1,500,000", "نقدی");
            Assert.Equal("مبلغ دریافتی نمی تواند از مبلغ مانده فاکتور بیشتر باشد", ReadMessage(() => Raise(frm, "btnAddCur_Click")));
            Assert.Equal(0, Ctl<DataGridViewX>(frm, "GridCur").RowCount);
        }

        [Fact]
        public void PaymentAddsRowAndLowersBalance()
        {
            // Traced: balance 2,000,000 minus 1,500,000 received gives 500,000 remaining, and
            // lblSumPardakht shows the 1,500,000 paid; cell 3 of the new row holds the payment
            // type.
            VarPublic.ValCurFactor = 2000000;
            var frm = Form("2,000,000", "1,500,000", "نقدی");
            Assert.Null(ReadMessage(() => Raise(frm, "btnAddCur_Click")));
            var grid = Ctl<DataGridViewX>(frm, "GridCur");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("نقدی", grid.Rows[0].Cells[3].Value);
            Assert.Equal("1,500,000", Ctl<LabelX>(frm, "lblSumPardakht").Text);
            Assert.Equal("500,000", Ctl<LabelX>(frm, "txtCurMandeh").Text);
        }

        // A card-terminal payment is posted to the bank with the reference typed for it (txtKart), though the box is
        // emptied when the row is added.
        [Fact]
        public void CardPaymentIsPostedWithItsReference()
        {
            // The snapshot is taken before any VarPublic value changes, so the restore in finally
            // leaves later tests with the original connection string and values.
            var vars = new VarPublicSnapshot();
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                VarPublic.ValCurFactor = 2000000;
                VarPublic.StrSelect01 = "علی";
                VarPublic.StrSelect02 = "12";
                var frm = Form("2,000,000", "1,500,000", "پوز بانکی");
                try
                {
                    Ctl<TextBoxX>(frm, "txtKart").Text = "7391";
                    // The reference is typed before the add, because the add clears txtKart; the
                    // save must still send 7391 in a KhaVarizHesab insert.
                    Assert.Null(ReadMessage(() => Raise(frm, "btnAddCur_Click")));
                    Assert.Null(ReadMessage(() => Raise(frm, "btnSaveCur_Click")));
                    Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO KhaVarizHesab") && t.Contains("7391"));
                }
                finally
                {
                    frm.Dispose();
                    vars.Restore();
                }
            }
        }
    }
}
