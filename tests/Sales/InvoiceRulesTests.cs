/*
 * Tests of SaleFrmFactorBarcode's arithmetic and save checks, run on a form that is built but
 * never shown. Rows go in through the private AddRowGrid. The tests then read the formatted totals
 * from the form's text boxes, or the message that btnSave_Click raises.
 */
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Sales
{
    // SaleFrmFactorBarcode: a sale invoice's row amounts, discounts, tax, extras and rounding, and the checks before saving.
    public class InvoiceRulesTests
    {
        private static void AddRow(SaleFrmFactorBarcode frm, string code, string tedad, string fiVahed, string takhfif, string maliyat)
        {
            // AddRowGrid is private, so it is reached by reflection; Assert.Null confirms that
            // adding the row raised no message box.
            Assert.Null(ReadMessage(() => frm.GetType().GetMethod("AddRowGrid", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(frm, new object[] { code, "کالا " + code, tedad, fiVahed, "0", takhfif, "0", "0", "", maliyat })));
        }

        private static string Text(SaleFrmFactorBarcode frm, string name) => Ctl<TextBoxX>(frm, name).Text;

        [Fact]
        public void RowAmountsAndInvoiceTotal()
        {
            var frm = new SaleFrmFactorBarcode();
            AddRow(frm, "101", "3", "1000", "200", "0");
            AddRow(frm, "102", "2", "5000", "0", "0");
            var row = Ctl<DataGridViewX>(frm, "GridFactor").Rows[0];
            // Row 101: 3 × 1000 = 3000 before its 200 discount, and 2800 after it.
            Assert.Equal("3000", row.Cells["CurGhableTakhfif"].Value);
            Assert.Equal("2800", row.Cells["CurCol"].Value);
            // Items 3000 + 2 × 5000 = 13,000, less the 200 row discount, gives the 12,800 invoice
            // total.
            Assert.Equal("13,000", Text(frm, "txtCurItems"));
            Assert.Equal("200", Text(frm, "txtCurTakhfifRadif"));
            Assert.Equal("12,800", Text(frm, "txtCurFactor"));
        }

        [Fact]
        public void PercentDiscountComesAfterExtrasAndTaxThenRounding()
        {
            var frm = new SaleFrmFactorBarcode();
            // These boxes are set before the row goes in, so the recalculation that AddRowGrid
            // triggers sees them.
            Ctl<TextBoxX>(frm, "txtCurEzafat").Text = "500";
            Ctl<TextBoxX>(frm, "txtDarsadT_Total").Text = "10";
            Ctl<TextBoxX>(frm, "txtCurRound").Text = "60";
            AddRow(frm, "101", "1", "10000", "0", "900");
            Assert.Equal("900", Text(frm, "txtCurMaliyat"));
            // 10% of 10,000 + 500 extras + 900 tax = 11,400 gives 1,140, and 11,400 − 1,140 − 60
            // rounding = 10,200.
            Assert.Equal("1,140", Text(frm, "txtCurTakhfif"));
            Assert.Equal("10,200", Text(frm, "txtCurFactor"));
        }

        [Fact]
        public void RowDiscountPercentGivesItsAmount()
        {
            var frm = new SaleFrmFactorBarcode();
            Ctl<TextBoxX>(frm, "txtCurVahed").Text = "1000";
            Ctl<TextBoxX>(frm, "txtTedad").Text = "3";
            Ctl<TextBoxX>(frm, "txtTakhfifDarsad").Text = "10";
            // The leave handler multiplies price by quantity (1000 × 3 = 3000) and takes 10% of
            // it.
            Raise(frm, "txtTakhfifDarsad_Leave");
            Assert.Equal("300", Text(frm, "txtTakhfifCur"));
        }

        [Fact]
        public void SaveNeedsWarehouseRowsAndAtMostFullDiscount()
        {
            NoServer();
            var frm = new SaleFrmFactorBarcode();
            // The same form is saved three times, and each step clears one check, so each expected
            // message shows that the checks run in this order.
            Assert.Equal("انبار مرجع صدور فاکتور را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));

            var anbar = Ctl<ComboBox>(frm, "cmbNameAnbar");
            anbar.Items.Add("انبار مرکزی");
            ReadMessage(() => anbar.Text = "انبار مرکزی");   // choosing it looks its id up on the server
            Assert.Equal("فاکتور جاری فاقد آیتم برای ثبت می باشد", ReadMessage(() => Raise(frm, "btnSave_Click")));

            AddRow(frm, "101", "1", "1000", "0", "0");
            Ctl<TextBoxX>(frm, "txtDarsadT_Total").Text = "150";
            Assert.Equal("درصد تخفیف نمی تواند بزرگتر از 100 باشد", ReadMessage(() => Raise(frm, "btnSave_Click")));
        }
    }
}
