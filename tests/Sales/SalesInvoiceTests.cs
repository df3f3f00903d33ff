using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.ControlBehaviour.ComboBoxReselectTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Sales
{
    // The sales invoice window (SaleFrmFactorBarcode, S:tolFactor) tried as a cashier would, against SqlServerStandIn.
    public class SalesInvoiceTests : IDisposable
    {
        // The steps set many VarPublic fields (the login's connection, the invoice flags ...): all are given back.
        private readonly VarPublicSnapshot varPublic = new VarPublicSnapshot();

        public void Dispose()
        {
            VarPublic.conPublic?.Close();
            varPublic.Restore();
        }

        // The user's sales settings (Opt_tbl_Setting has no writer here): system numbering, warehouse 1, the default
        // customer code (0: none), the temporary-invoice code and the tax percent (0: no tax).
        private static void Settings(SqlServerStandIn sql, double codeDefault = 0, string codeTmp = "", double maliyat = 0)
        {
            // The warehouse list answers with id 1, whose name matches the cmbNameAnbar value in
            // the settings row.
            sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
            // Values pair with columns by position. chkCodeDefault and chkMaliyat are derived from
            // the arguments, so codeDefault 7 turns the default customer on, and maliyat 9 turns
            // on a 9% tax.
            sql.Answer("From Opt_tbl_Setting", Columns(typeof(bool), "chkNumFactor", "chkDateFactor").Concat(Columns(typeof(int), "txtNumFactor"))
                .Concat(Columns(typeof(string), "cmbDorehNumFactor", "cmbNameAnbar")).Concat(Columns(typeof(bool), "chkCodeDefault"))
                .Concat(Columns(typeof(double), "txtCodeDefault")).Concat(Columns(typeof(bool), "chkTarazo", "chkKalaFromSale", "chkCalcHesab", "chkMojodi"))
                .Concat(Columns(typeof(string), "txtCodeFactortmp")).Concat(Columns(typeof(bool), "chkTarazoTotal")).Concat(Columns(typeof(int), "txtTarazoCurTedad"))
                .Concat(Columns(typeof(string), "txtCodeTarazoTotal", "txtCodeKalaMontakhab", "cmbVahedCurSale", "cmbVahedCurTarazo")).Concat(Columns(typeof(bool), "chkMaliyat"))
                .Concat(Columns(typeof(double), "txtMaliyat")).ToArray(),
                new object[] { true, true, 1, "سالیانه", "انبار مرکزی", codeDefault != 0, codeDefault, false, false, false, false, codeTmp, false, 0, "", "",
                    "ریال", "ریال", maliyat != 0, maliyat });
        }

        // Item 101 (goods) at 100,000 with the given discount percent (txtTakhfifEnd).
        private static void Item(SqlServerStandIn sql, double darsad = 0)
        {
            // Item 101 buys at 60,000 and sells at 100,000. darsad fills txtTakhfifEnd, the
            // discount percent the form applies when it adds the item.
            sql.Answer("Select * From Store_tbl_Kala Where CodeKala", Columns(typeof(int), "IdKala").Concat(Columns(typeof(string), "cmbType"))
                .Concat(Columns(typeof(double), "CodeKala")).Concat(Columns(typeof(string), "txtDescKala", "cmbVahedAsli")).Concat(Columns(typeof(int), "txtAshar"))
                .Concat(Columns(typeof(string), "txtBarCode", "cmbNoe", "cmbCalc")).Concat(Columns(typeof(double), "txtCurKharid", "txtCurForosh", "txtCurMasraf", "txtTakhfifEnd")).ToArray(),
                new object[] { 41, "کالا", 101.0, "شیر", "عدد", 0, "626001", "لبنیات", "ساده", 60000.0, 100000.0, 0.0, darsad });
        }

        // Settings with default customer 7: the cashier empties the customer (btnErase) and saves; the invoice is saved
        // for the default customer with its name, as the form's new invoice fills it (txtCodeKh_Leave).
        [Fact]
        public void InvoiceWithTheCustomerEmptiedIsSavedForTheDefaultCustomerWithItsName()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Settings(sql, codeDefault: 7);
                sql.Answer("From tbl_Moshtarek Where CodeMoshtarek = @txtCode", Columns(typeof(int), "IdMoshtarek").Concat(Columns(typeof(string), "DateEshterak"))
                    .Concat(Columns(typeof(double), "CodeMoshtarek")).Concat(Columns(typeof(string), "NameMoshtarek", "Telphone", "Mobile", "Address")).ToArray(),
                    new object[] { 3, "1403/01/01", 7.0, "مشتری نقدی", "021", "0912", "تهران" });
                // The insert of the invoice header answers with new id 12.
                sql.Answer("INSERT INTO Sale_tbl_Factor(", new object[] { "Id", typeof(int) }, new object[] { 12 });
                Form master = Program.MainWindow("SALE");
                var invoice = Opens<SaleFrmFactorBarcode>(sql, master, "tolFactor_Click");
                try
                {
                    // The name is already filled when the window opens, before any user step,
                    // because the default customer is on.
                    Assert.Equal("مشتری نقدی", Ctl<TextBoxX>(invoice, "txtNameKh").Text);
                    Run(() => Raise(invoice, "btnErase_Click"));
                    Run(() => Call(invoice, "AddRowGrid", "101", "شیر", "1", "100000", "0", "0", "0", "60000", "", "0"));
                    sql.Statements.Clear();
                    Run(() => Raise(invoice, "btnSave_Click"));
                    // Single also requires that the save inserted the header exactly once.
                    string insert = sql.Statements.Single(t => t.Contains("INSERT INTO Sale_tbl_Factor("));
                    Assert.Contains("مشتری نقدی", insert);
                }
                finally
                {
                    // Closing in finally keeps a failed assert from leaving the invoice and main
                    // windows open for later tests.
                    Run(() => { invoice.Close(); master.Dispose(); });
                }
            }
        }

        // Tax 9%, item 101 at 100,000 with 10% discount; the temporary invoice 5 (code 99) read in brings 3 of it:
        // its line's tax is taken on the line after discount, (300,000 - 30,000) x 9% = 24,300.
        [Fact]
        public void LineOfSeveralUnitsIsTaxedOnItsAmountAfterDiscount()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Settings(sql, codeTmp: "99", maliyat: 9);
                Item(sql, darsad: 10);
                // The temporary invoice's lines answer with item 101 × 3.
                sql.Answer("From Sale_tbl_FactorSubPish Where R_IdDactor", Columns(typeof(double), "CodeKala", "Tedad"), new object[] { 101.0, 3.0 });
                Form master = Program.MainWindow("SALE");
                var invoice = Opens<SaleFrmFactorBarcode>(sql, master, "tolFactor_Click");
                try
                {
                    var code = Ctl<Control>(invoice, "txtCodeKala");
                    // 995 is the temporary-invoice code 99 followed by invoice number 5, so Return
                    // reads that invoice in instead of looking up an item.
                    code.Text = "995";
                    Run(() => Call(invoice, "txtCodeKala_KeyDown", code, new KeyEventArgs(Keys.Return)));
                    var line = Ctl<DataGridView>(invoice, "GridFactor").Rows.Cast<DataGridViewRow>().Single();
                    // Cell 8 holds the line discount: 3 × 100,000 = 300,000 at 10% gives 30,000.
                    Assert.Equal(30000.0, Convert.ToDouble(line.Cells[8].Value));
                    // The tax in cell 16 is a double, so it is compared to 6 decimal places.
                    Assert.Equal(24300.0, Convert.ToDouble(line.Cells[16].Value), 6);
                    Assert.Equal("24,300", Ctl<TextBoxX>(invoice, "txtCurMaliyat").Text);
                }
                finally
                {
                    Run(() => { invoice.Close(); master.Dispose(); });
                }
            }
        }

        // A saved invoice (12, one line of item 101 x 2 at 100,000) opened again; the cashier changes the line's quantity
        // with the quantity key (*), the + or - button, or its price with the price panel: the save updates that line in
        // Sale_tbl_FactorSub, as it updates the invoice's total.
        [Theory]
        [InlineData("btnTedad_Click")]
        [InlineData("btnCur_Click")]
        [InlineData("btnAdd_Click")]
        [InlineData("btnMin_Click")]
        [InlineData("btnCurChange_Click")]
        public void LineChangedOnASavedInvoiceIsUpdatedByTheSave(string change)
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // The defaults apply: no default customer and no tax, so the line and header
                // totals are the plain 2 × 100,000.
                Settings(sql);
                Item(sql);
                string[] header = { "txtNameKh", "txtAddressKh", "txtDescFactor", "txtCurItems", "txtCurEzafat", "txtCurMaliyat", "txtCurTakhfif",
                    "txtCurTakhfifRadif", "txtCurRound", "txtCurPardakhti", "txtCurMandeh", "txtCurFactor", "TelMoshtari", "ZamanFactor", "MobileMoshtari" };
                // Invoice 12, number 5, totals 200000, with the same padding columns c20 to c31 as
                // the other saved-invoice answers.
                sql.Answer("From Sale_tbl_Factor Where IdFactor = 12", Columns(typeof(int), "IdFactor", "SaleMali", "txtNumFactor")
                    .Concat(Columns(typeof(string), "txtDateFactor")).Concat(Columns(typeof(int), "txtCodeKh")).Concat(Columns(typeof(string), header))
                    .Concat(Columns(typeof(string), Enumerable.Range(20, 12).Select(i => "c" + i).ToArray())).Concat(Columns(typeof(bool), "FlagSanadAnbar")).ToArray(),
                    new object[] { 12, 1403, 5, "1403/01/10", 0, "بدون اشتراک", "", "", "200000", "0", "0", "0", "0", "0", "0", "200000", "200000", "", "10:00", "" }
                        .Concat(Enumerable.Repeat((object)"", 12)).Concat(new object[] { false }).ToArray());
                sql.Answer("From Sale_tbl_FactorSub Where R_IdDactor = 12", Columns(typeof(int), "IdFactorSub", "R_IdDactor", "R_NumFactor", "Radif", "c4")
                    .Concat(Columns(typeof(double), "CodeKala")).Concat(Columns(typeof(string), "DescKala"))
                    .Concat(Columns(typeof(double), "Tedad", "FiVahed", "CurTedad", "DarsadTakhfif", "CurTakhfif", "CurTotal", "txtCurKharid"))
                    .Concat(Columns(typeof(string), "DescRadif")).ToArray(),
                    new object[] { 31, 12, 5, 1, 0, 101.0, "شیر", 2.0, 100000.0, 200000.0, 0.0, 0.0, 200000.0, 60000.0, "" });
                Form master = Program.MainWindow("SALE");
                var invoice = Opens<SaleFrmFactorBarcode>(sql, master, "tolFactor_Click");
                try
                {
                    Run(() => Call(invoice, "ViewFactor", 12));   // as btnFactorView does with the invoice picked in FrmView
                    var grid = Ctl<DataGridView>(invoice, "GridFactor");
                    // A current cell on row 0 gives the change buttons a line to act on.
                    grid.CurrentCell = grid.Rows[0].Cells[3];
                    Run(() => Raise(invoice, change));
                    // btnAdd and btnMin need no further input, and the other three cases finish
                    // their entry here.
                    if (change == "btnCurChange_Click")
                    {
                        // The new sale price goes into the price panel, and btnSaveCur applies it
                        // to the line.
                        Ctl<TextBoxX>(invoice, "txtCurForosh").Text = "90000";
                        Run(() => Raise(invoice, "btnSaveCur_Click"));
                    }
                    else if (change == "btnTedad_Click" || change == "btnCur_Click")
                    {
                        var box = Ctl<TextBoxX>(invoice, "txtTedadNew");
                        // The same txtTedadNew box takes a quantity after btnTedad and a unit
                        // price after btnCur, and Return confirms either one.
                        box.Text = change == "btnTedad_Click" ? "3" : "90000";
                        Run(() => Call(invoice, "txtTedadNew_KeyDown", box, new KeyEventArgs(Keys.Return)));
                    }
                    // Each of the five changes moves the total away from the loaded 2 × 100,000,
                    // which shows the line really changed before the save.
                    Assert.NotEqual("200,000", Ctl<TextBoxX>(invoice, "txtCurFactor").Text);
                    sql.Statements.Clear();
                    Run(() => Raise(invoice, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update Sale_tbl_FactorSub Set Radif") && t.Contains("@IdFactorSub"));
                }
                finally
                {
                    Run(() => { invoice.Close(); master.Dispose(); });
                }
            }
        }
    }
}
