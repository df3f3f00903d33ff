using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Sales
{
    // The sales invoice form's temporary-invoice code, tried as a user would against SqlServerStandIn.
    public class SalesTests : IDisposable
    {
        // The forms below set many VarPublic fields (the login's connection, the invoice flags ...): all are given back.
        private readonly VarPublicSnapshot varPublic = new VarPublicSnapshot();

        public void Dispose()
        {
            VarPublic.conPublic?.Close();
            varPublic.Restore();
        }

        // S:tolFactor's invoice form with the sales settings' temporary-invoice code 99: the code printed on temporary
        // invoice 9 (99 and its id) scanned on a new invoice brings in that invoice's line (item 101 × 3).
        [Fact]
        public void TemporaryInvoiceCodeScannedOnAnInvoiceBringsInItsLines()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Assert.True(VarPublic.ClassConnectionPublic());
                VarPublic.IdFactor = 0;
                sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
                sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
                sql.Answer("From Opt_tbl_Setting", Columns(typeof(bool), "chkNumFactor", "chkDateFactor").Concat(Columns(typeof(int), "txtNumFactor"))
                    .Concat(Columns(typeof(string), "cmbDorehNumFactor", "cmbNameAnbar")).Concat(Columns(typeof(bool), "chkCodeDefault", "chkTarazo", "chkKalaFromSale", "chkCalcHesab", "chkMojodi"))
                    .Concat(Columns(typeof(string), "txtCodeFactortmp")).Concat(Columns(typeof(bool), "chkTarazoTotal")).Concat(Columns(typeof(int), "txtTarazoCurTedad"))
                    .Concat(Columns(typeof(string), "txtCodeTarazoTotal", "txtCodeKalaMontakhab", "cmbVahedCurSale", "cmbVahedCurTarazo")).Concat(Columns(typeof(bool), "chkMaliyat"))
                    .Concat(Columns(typeof(double), "txtMaliyat")).ToArray(),
                    new object[] { true, true, 1, "سالیانه", "انبار مرکزی", false, false, false, false, false, "99", false, 0, "", "", "ریال", "ریال", false, 0.0 });
                sql.Answer("Select * From Store_tbl_Kala Where CodeKala", Columns(typeof(int), "IdKala").Concat(Columns(typeof(string), "cmbType"))
                    .Concat(Columns(typeof(double), "CodeKala")).Concat(Columns(typeof(string), "txtDescKala", "cmbVahedAsli")).Concat(Columns(typeof(int), "txtAshar"))
                    .Concat(Columns(typeof(string), "txtBarCode", "cmbNoe", "cmbCalc")).Concat(Columns(typeof(double), "txtCurKharid", "txtCurForosh", "txtCurMasraf", "txtTakhfifEnd")).ToArray(),
                    new object[] { 41, "کالا", 101.0, "شیر", "عدد", 0, "626001", "لبنیات", "ساده", 9000.0, 15000.0, 0.0, 0.0 });
                sql.Answer("From Sale_tbl_FactorSubPish Where R_IdDactor", Columns(typeof(double), "CodeKala", "Tedad"), new object[] { 101.0, 3.0 });
                using (var frm = new SaleFrmFactorBarcode())
                {
                    ReadMessage(() => frm.Show());
                    var code = Ctl<Control>(frm, "txtCodeKala");
                    code.Text = "999";
                    ReadMessage(() => Call(frm, "txtCodeKala_KeyDown", code, new KeyEventArgs(Keys.Return)));
                    Assert.Contains(sql.Statements, t => t.Contains("From Sale_tbl_FactorSubPish Where R_IdDactor"));
                    var line = Ctl<DataGridView>(frm, "GridFactor").Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal(new object[] { "101", 3.0 }, new[] { line.Cells[2].Value, Convert.ToDouble(line.Cells[4].Value) });
                }
            }
        }
    }
}
