using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Store
{
    // StoreFrmSanadResid's print and sale-price buttons and its locked voucher, the stock direction of issue and return
    // lines, and FrmSodorSanadAnbar's single-invoice store document.
    public class StoreDocumentTests : IDisposable
    {
        private readonly int callFormAnbar = VarPublic.CallFormAnbar;

        public void Dispose() => VarPublic.CallFormAnbar = callFormAnbar;

        // Shows the form; a Load that stops at the absent server is let pass (its messages are closed).
        internal static T Shown<T>(T frm) where T : Form
        {
            // An empty handler. While it is attached, an exception thrown on the UI thread during
            // Show, such as the failed Load, is swallowed instead of failing the test. It is
            // detached in finally so later tests see such exceptions again.
            ThreadExceptionEventHandler onError = (s, e) => { };
            Application.ThreadException += onError;
            try { ReadMessage(() => frm.Show()); }
            finally { Application.ThreadException -= onError; }
            return frm;
        }

        internal static void Click(object form, string button)
        {
            // Calls the button's OnClick directly with empty event args. Unlike PerformClick, this
            // does not depend on the button being selectable, so it also works on a form that was
            // never shown.
            Call(Ctl<ButtonX>(form, button), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void PrintButtonWithNoVoucherSaysThereIsNoneToPrint()
        {
            NoServer();
            using (var frm = new StoreFrmSanadResid())
                Assert.Equal("سندی برای ارسال به چاپگر انتخاب نشده است و یا سند جاری ثبت نشده است", ReadMessage(() => Click(frm, "btnPrint")));
        }

        [Fact]
        public void SalePriceButtonShowsThePriceFieldsOverTheGridAndClosesThem()
        {
            NoServer();
            // Mode 2 is the same value StoreRulesTests writes straight into ValCallFromAnbar for a
            // store receipt.
            VarPublic.CallFormAnbar = 2;
            using (var frm = Shown(new StoreFrmSanadResid()))
            {
                var grpCur = Ctl<GroupPanel>(frm, "grpCur");
                Assert.False(grpCur.Visible);
                Ctl<TextBoxX>(frm, "txtCodeKala").Text = "101";
                Click(frm, "btnCurForosh");
                Assert.True(grpCur.Visible);
                Assert.Same(grpCur, Ctl<TextBoxX>(frm, "txtCurForosh").Parent);
                Assert.Same(grpCur, Ctl<TextBoxX>(frm, "txtCurMasraf").Parent);
                // The price panel sits at the grid's top and ahead of it in the parent's Controls,
                // where a lower child index is nearer the front, so it covers the grid instead of
                // lying behind it.
                Assert.Equal(Ctl<DataGridViewX>(frm, "GridFactor").Top, grpCur.Top);
                Assert.True(frm.Controls.GetChildIndex(grpCur) < frm.Controls.GetChildIndex(Ctl<DataGridViewX>(frm, "GridFactor")));
                Click(frm, "btnHidegrp");
                Assert.False(grpCur.Visible);
            }
        }

        [Fact]
        public void LockedVoucherLocksItsLineButNotItsButtons()
        {
            NoServer();
            VarPublic.CallFormAnbar = 2;
            using (var frm = Shown(new StoreFrmSanadResid()))
            {
                // Puts the form in the locked-voucher state. CanFocus is false when a control or
                // any parent is hidden or disabled, so the line's fields and row buttons must be
                // disabled while print and new stay usable; btnSave is checked by Enabled alone.
                Call(frm, "EnabledForSanad", false);
                foreach (string name in new[] { "txtCodeKala", "txtTedad", "txtCurVahedkala", "txtTedadEshan", "btnSaveRow", "btnSelectCodeKala", "btnCurForosh" })
                    Assert.False(Ctl<Control>(frm, name).CanFocus, name);
                Assert.False(Ctl<ButtonX>(frm, "btnSave").Enabled);
                Assert.True(Ctl<ButtonX>(frm, "btnPrint").CanFocus);
                Assert.True(Ctl<ButtonX>(frm, "btnNew").CanFocus);
            }
        }

        // The value of a float parameter in the last request that sends it: after its name come the status and FLTN (U+6D00),
        // the lengths 8 and 8 (U+0808), then the eight bytes of the double.
        internal static double? Float(SqlServerStandIn sql, string name)
        {
            // The key is the parameter name followed by the two type characters. The last
            // statement containing it wins, and null means no statement carried the parameter.
            string key = name + "\u6D00\u0808", text = sql.Statements.LastOrDefault(t => t.Contains(key));
            if (text == null) return null;
            // Encoding.Unicode turns each of the four characters back into two little-endian
            // bytes, giving the eight bytes of the double in the order they were sent.
            byte[] value = System.Text.Encoding.Unicode.GetBytes(text.Substring(text.IndexOf(key) + key.Length, 4));
            return BitConverter.ToDouble(value, 0);
        }

        // An issue line takes its quantity off Store_Mojodi, a return line (BarGhashtMS) adds it back.
        [Theory]
        [InlineData(false, -5)]
        [InlineData(true, 5)]
        public void ReturnLineAddsToStockAndIssueLineTakesFromIt(bool bargasht, double change)
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // The call passes 5 as its quantities. An issue line must send @Tedad as -5 and a
                // return line as +5, both to the same update that adds @Tedad to Store_Mojodi.
                ClassSabtStore.SabtNewItemMasraf(1, 1, 1, 101, "کالا", "", "", 5, 5, 5, "ثبت موقت", 4, 1, "", "", "1403/01/01", "حواله انبار", 0, "", bargasht);
                Assert.Contains(sql.Statements, t => t.Contains("Update Store_Mojodi Set Tedad = Tedad + @Tedad"));
                Assert.Equal(change, Float(sql, "@Tedad"));
            }
        }

        // The sale invoice's own store document (SaleFrmFactorBarcode's save) takes its goods lines' purchase price.
        [Fact]
        public void SaleInvoiceStoreDocumentTakesItsLinesPurchasePrice()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // The item is answered as goods, and its two invoice lines give 2 × 1000 + 1 ×
                // 2500 = 3500, which must arrive as @SumMablaghKolMS for the new Store_SanadMasraf
                // row.
                sql.Answer("From Store_tbl_Kala", new object[] { "cmbType", typeof(string) }, new object[] { "کالا" });
                sql.Answer("From Sale_tbl_FactorSub", new object[] { "CodeKala", typeof(double), "DescKala", typeof(string), "Tedad", typeof(double), "txtCurKharid", typeof(double) },
                    new object[] { 101d, "کالا یک", 2d, 1000d }, new object[] { 102d, "کالا دو", 1d, 2500d });
                ClassSabtStore.SabtHavalehForFactorSale(7, false, 1, 12, "1403/01/01", "انبار مرکزی", 0, "");
                Assert.Contains(sql.Statements, t => t.Contains("Insert Into Store_SanadMasraf("));
                Assert.Equal(3500d, Float(sql, "@SumMablaghKolMS"));
            }
        }

        [Fact]
        public void SingleInvoiceDocumentChecksTheInvoiceLinesFirst()
        {
            NoServer();
            using (var frm = new FrmSodorSanadAnbar())
            {
                var t = new DataTable();
                // One invoice row is bound to GridRep with string columns. With no server the
                // invoice's lines cannot be read, so after the confirmation is answered yes the
                // form reports that it cannot find the invoice's items.
                foreach (string c in new[] { "IdFactor", "IdAnbar", "txtNumFactor", "txtDateFactor", "NameAnabr", "txtCodeKh", "txtNameKh" }) t.Columns.Add(c);
                t.Rows.Add("7", "1", "12", "1403/01/01", "انبار مرکزی", "0", "");
                var grid = Ctl<DataGridViewX>(frm, "GridRep");
                grid.DataSource = t;
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("اشکالی در یافتن آیتم فاکتور انتخابی به وجود آمده است", ReadMessage(() => Raise(frm, "btnSodorSanad_Click"), yes: true));
            }
        }
    }
}
