using System;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Restaurant
{
    /// <summary>
    /// The invoice totals of the restaurant and services jobs, as their forms work them out from
    /// the lines in the grid and the settings read at load (no server needed).
    /// </summary>
    public class InvoiceRuleTests
    {
        static double Amount(TextBox t)
        {
            return Convert.ToDouble(t.Text);
        }

        /// <summary>
        /// Restaurant order (FrmSefareshTable.SumFactor): service on all lines, tax only on lines without
        /// chkNoMaliyat, the discount percent only on lines without chkNoTakhfif, unless the lines
        /// carry their own discounts, which then replace it.
        /// </summary>
        [Theory]
        [InlineData("0", 10000, 164000)]
        [InlineData("4000", 4000, 170000)]
        public void RestaurantOrderTotal(string lineDiscount, double discount, double total)
        {
            using (var frm = new global::BrameZa.FrmSefareshTable())
            {
                Set(frm, "FlagCurService", true);
                Set(frm, "FlagchkServiceGroup", true);
                Set(frm, "DarsadService", 10d);
                Set(frm, "FlagMaliyat", true);
                Set(frm, "DarsadMaliyat", 9d);
                var grid = Ctl<DataGridView>(frm, "GridFactor");
                grid.Rows.Add("0", "0", "1", "11", "Kabab", "2", "50000", "100000", "", "False", "False", "0", "", "0", lineDiscount, "False", "False");
                grid.Rows.Add("0", "0", "2", "12", "Noushabeh", "1", "50000", "50000", "", "False", "False", "0", "", "0", "0", "True", "True");
                Ctl<TextBox>(frm, "txtDarsadTakhfif").Text = "10";
                Call(frm, "SumFactor");
                Assert.Equal(3, Amount(Ctl<TextBox>(frm, "txtSumTedad")));
                Assert.Equal(15000, Amount(Ctl<TextBox>(frm, "CurServies")));
                Assert.Equal(9000, Amount(Ctl<TextBox>(frm, "CurMaliyat")));
                Assert.Equal(discount, Amount(Ctl<TextBox>(frm, "CurTakhfif")));
                Assert.Equal(total, Amount(Ctl<TextBox>(frm, "txtCurFactor")));
            }
        }
        /// <summary>
        /// Car-wash invoice (FrmKarwashFactor.SumFactor): tax from the items alone, the surcharge
        /// percent of the items, the discount percent of items, surcharge and tax, then debit
        /// added and credit taken off after the discount; the balance is the total less what
        /// was paid.
        /// </summary>
        [Fact]
        public void CarWashInvoiceTotalAndBalance()
        {
            using (var frm = new global::BrameZa.FrmKarwashFactor())
            {
                Set(frm, "FlagMaliyat", true);
                Set(frm, "DarsadMaliyat", 9d);
                var grid = Ctl<DataGridView>(frm, "GridFactorTotal");
                grid.Rows.Add("0", "5", "Roshoei", "2", "30000", "60000", "1", "Group", "False", "False", "", "0", "", "", "0", "False");
                grid.Rows.Add("0", "6", "Tooshoei", "1", "40000", "40000", "1", "Group", "False", "False", "", "0", "", "", "0", "False");
                grid.Rows.Add("0", "7", "Pak shodeh", "1", "25000", "25000", "1", "Group", "False", "True", "", "0", "", "", "0", "False");
                Ctl<TextBox>(frm, "txtDarasadAdd").Text = "10";
                Ctl<TextBox>(frm, "txtDarsadTakhfif").Text = "5";
                Ctl<TextBox>(frm, "CurBed").Text = "20000";
                Ctl<TextBox>(frm, "txtFactorCurPardakhti").Text = "50000";
                Call(frm, "SumFactor");
                Assert.Equal(100000, Amount(Ctl<TextBox>(frm, "FactorCurItems")));
                Assert.Equal(3, Amount(Ctl<TextBox>(frm, "txtSumTedad")));
                Assert.Equal(9000, Amount(Ctl<TextBox>(frm, "CurMaliyat")));
                Assert.Equal(10000, Amount(Ctl<TextBox>(frm, "CurSayerAdd")));
                Assert.Equal(5950, Amount(Ctl<TextBox>(frm, "txtCurTakhfif")));
                Assert.Equal(133050, Amount(Ctl<TextBox>(frm, "txtCurFactor")));
                Assert.Equal(83050, Amount(Ctl<TextBox>(frm, "FactorCurMandeh")));
            }
        }
        /// <summary>
        /// Laundry and restaurant lines (AddRowGrid): the line total is price × count and the line
        /// discount its percent of that; the restaurant order adds a repeated item to its line.
        /// </summary>
        [Fact]
        public void LaundryLineTotalAndDiscount()
        {
            using (var frm = new global::BrameZa.FrmLaundryFactor())
            {
                frm.GetType().GetMethod("AddRowGrid", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] {
                    "5", "Kot", "3", "12000", "1", "Lebas", "1", "0", "10", "", "False", "0", "0", "0", "", "", "", false });
                var row = Ctl<DataGridView>(frm, "GridFactorRiz").Rows[0];
                Assert.Equal(36000, Convert.ToDouble(row.Cells["CurTotal"].Value));
                Assert.Equal(3600, Convert.ToDouble(row.Cells["CurTakhfif"].Value));
            }
        }

        [Fact]
        public void RestaurantRepeatedItemAddsToItsLine()
        {
            using (var frm = new global::BrameZa.FrmSefareshTable())
            {
                MethodInfo add = frm.GetType().GetMethod("AddRowGrid", BindingFlags.Instance | BindingFlags.NonPublic);
                add.Invoke(frm, new object[] { "11", "Kabab", "1", "50000", "", "10", "False", "False" });
                add.Invoke(frm, new object[] { "11", "Kabab", "2", "50000", "", "10", "False", "False" });
                var grid = Ctl<DataGridView>(frm, "GridFactor");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(3, Convert.ToDouble(grid.Rows[0].Cells["TedadSefaresh"].Value));
                Assert.Equal(150000, Convert.ToDouble(grid.Rows[0].Cells["CurMenuTotal"].Value));
                Assert.Equal(15000, Convert.ToDouble(grid.Rows[0].Cells["CurTakhfifT"].Value));
            }
        }
    }
}
