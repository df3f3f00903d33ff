/*
 * Tests StoreFrmSanadResid's line rules without showing the form or reaching a database. Form
 * writes the private mode field ValCallFromAnbar by reflection, and AddRow calls the private
 * AddRowGrid, returning the message it showed or null when it showed none. The tests then read the
 * grid cells and the total box.
 */
using System.Reflection;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Store
{
    // StoreFrmSanadResid: the lines of a store receipt (2) and of an opening-inventory document (1), and the document total.
    public class StoreRulesTests
    {
        private static StoreFrmSanadResid Form(int callFromAnbar)
        {
            var frm = new StoreFrmSanadResid();
            frm.GetType().GetField("ValCallFromAnbar", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, callFromAnbar);
            return frm;
        }

        private static string AddRow(StoreFrmSanadResid frm, string code, string tedad, string fiVahed, string curTotal, string maliyat)
        {
            // The arguments are code, a description built from the code, quantity, unit price,
            // line total, unit, a zero, tax and a final zero.
            return ReadMessage(() => frm.GetType().GetMethod("AddRowGrid", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(frm, new object[] { code, "کالا " + code, tedad, fiVahed, curTotal, "عدد", "0", maliyat, "0" }));
        }

        [Fact]
        public void ReceiptLineIsQuantityTimesPriceAndTotalAddsTaxAndFreightLessDiscount()
        {
            var frm = Form(2);
            // With freight 50, discount 40 and tax 90, the line is 4 × 2500 = 10,000 and the
            // document total is 10,000 + 90 + 50 − 40 = 10,100.
            Ctl<TextBoxX>(frm, "txtHamle").Text = "50";
            Ctl<TextBoxX>(frm, "txtTakhfif").Text = "40";
            Assert.Null(AddRow(frm, "101", "4", "2500", "0", "90"));
            var row = Ctl<DataGridViewX>(frm, "GridFactor").Rows[0];
            Assert.Equal("2,500", row.Cells[5].Value);
            Assert.Equal("10,000", row.Cells[6].Value);
            Assert.Equal(10100, System.Convert.ToDouble(Ctl<TextBoxX>(frm, "txtCurTotal").Text));
        }

        [Fact]
        public void OpeningInventoryLineTakesUnitPriceFromItsTotal()
        {
            var frm = Form(1);
            // With unit price 0 and a total of 12,000 for 4 units, the unit price is taken as
            // 12,000 / 4 = 3,000.
            Assert.Null(AddRow(frm, "101", "4", "0", "12000", "0"));
            var row = Ctl<DataGridViewX>(frm, "GridFactor").Rows[0];
            Assert.Equal("3,000", row.Cells[5].Value);
            Assert.Equal("12,000", row.Cells[6].Value);
        }

        [Fact]
        public void SameItemTwiceInOneDocumentIsRefused()
        {
            var frm = Form(2);
            Assert.Null(AddRow(frm, "101", "1", "1000", "0", "0"));
            // A second line with code 101 is refused with a message naming row 1, and the grid
            // keeps one row.
            Assert.StartsWith("کد کالای وارد شده از قبل در ردیف 1 موجود بوده", AddRow(frm, "101", "2", "1000", "0", "0"));
            Assert.Equal(1, Ctl<DataGridViewX>(frm, "GridFactor").RowCount);
        }
    }
}
