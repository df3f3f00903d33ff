/*
 * Test of SaleFrmFactorBarcode editing an invoice that is already saved, against a
 * SqlServerStandIn that answers each query whose text contains a given fragment. The answers cover
 * the user's access, the warehouse, the sales settings, item 101, and invoice 12's header and its
 * single line. The form loads invoice 12 through ViewFactor, and scanning 101 adds to that line.
 * The save must then emit an update keyed on the line's IdFactorSub. Two VarPublic fields the test
 * changes are captured when the class is built and put back in Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Sales
{
    // The sales invoice form (S:tolFactor), tried as a user would against SqlServerStandIn.
    public class SaleInvoiceRescanTests : IDisposable
    {
        private readonly bool flagPishFactor = VarPublic.FlagPishFactor;
        private readonly int idFactor = VarPublic.IdFactor;

        public void Dispose()
        {
            VarPublic.FlagPishFactor = flagPishFactor;
            VarPublic.IdFactor = idFactor;
        }

        // A saved invoice (12, one line of item 101 × 2) opened again; the item scanned once more adds to its line, and the
        // save updates that line in Sale_tbl_FactorSub, as it updates the invoice's total.
        [Fact]
        public void ItemScannedAgainOnASavedInvoiceUpdatesItsLine()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Assert.True(VarPublic.ClassConnectionPublic());
                // The access lookup answers with the single TypeAccess value.
                sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
                // Cleared so the form starts as a sale invoice and not a pre-invoice, with no
                // invoice id carried over.
                VarPublic.FlagPishFactor = false;
                VarPublic.IdFactor = 0;
                sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
                // The column list and the value array are paired by position, so adding or
                // reordering a column means changing both. Here the form gets system numbering
                // starting at 1, warehouse انبار مرکزی, rial units and tax turned off.
                sql.Answer("From Opt_tbl_Setting", Columns(typeof(bool), "chkNumFactor", "chkDateFactor").Concat(Columns(typeof(int), "txtNumFactor"))
                    .Concat(Columns(typeof(string), "cmbDorehNumFactor", "cmbNameAnbar")).Concat(Columns(typeof(bool), "chkCodeDefault", "chkTarazo", "chkKalaFromSale", "chkCalcHesab", "chkMojodi"))
                    .Concat(Columns(typeof(string), "txtCodeFactortmp")).Concat(Columns(typeof(bool), "chkTarazoTotal")).Concat(Columns(typeof(int), "txtTarazoCurTedad"))
                    .Concat(Columns(typeof(string), "txtCodeTarazoTotal", "txtCodeKalaMontakhab", "cmbVahedCurSale", "cmbVahedCurTarazo")).Concat(Columns(typeof(bool), "chkMaliyat"))
                    .Concat(Columns(typeof(double), "txtMaliyat")).ToArray(),
                    new object[] { true, true, 1, "سالیانه", "انبار مرکزی", false, false, false, false, false, "", false, 0, "", "", "ریال", "ریال", false, 0.0 });
                // Item 101 (id 41) costs 9000 to buy and sells at 15000, which is the unit price
                // the saved line already carries.
                sql.Answer("Select * From Store_tbl_Kala Where CodeKala", Columns(typeof(int), "IdKala").Concat(Columns(typeof(string), "cmbType"))
                    .Concat(Columns(typeof(double), "CodeKala")).Concat(Columns(typeof(string), "txtDescKala", "cmbVahedAsli")).Concat(Columns(typeof(int), "txtAshar"))
                    .Concat(Columns(typeof(string), "txtBarCode", "cmbNoe", "cmbCalc")).Concat(Columns(typeof(double), "txtCurKharid", "txtCurForosh", "txtCurMasraf", "txtTakhfifEnd")).ToArray(),
                    new object[] { 41, "کالا", 101.0, "شیر", "عدد", 0, "626001", "لبنیات", "ساده", 9000.0, 15000.0, 0.0, 0.0 });
                string[] header = { "txtNameKh", "txtAddressKh", "txtDescFactor", "txtCurItems", "txtCurEzafat", "txtCurMaliyat", "txtCurTakhfif",
                    "txtCurTakhfifRadif", "txtCurRound", "txtCurPardakhti", "txtCurMandeh", "txtCurFactor", "TelMoshtari", "ZamanFactor", "MobileMoshtari" };
                // Invoice 12 is number 5 with a 30000 total. The twelve columns c20 to c31 are
                // padding filled with empty strings, ending with FlagSanadAnbar false.
                sql.Answer("From Sale_tbl_Factor Where IdFactor = 12", Columns(typeof(int), "IdFactor", "SaleMali", "txtNumFactor")
                    .Concat(Columns(typeof(string), "txtDateFactor")).Concat(Columns(typeof(int), "txtCodeKh")).Concat(Columns(typeof(string), header))
                    .Concat(Columns(typeof(string), Enumerable.Range(20, 12).Select(i => "c" + i).ToArray())).Concat(Columns(typeof(bool), "FlagSanadAnbar")).ToArray(),
                    new object[] { 12, 1403, 5, "1403/01/10", 0, "بدون اشتراک", "", "", "30000", "0", "0", "0", "0", "0", "0", "30000", "30000", "", "10:00", "" }
                        .Concat(Enumerable.Repeat((object)"", 12)).Concat(new object[] { false }).ToArray());
                sql.Answer("From Sale_tbl_FactorSub Where R_IdDactor = 12", Columns(typeof(int), "IdFactorSub", "R_IdDactor", "R_NumFactor", "Radif", "c4")
                    .Concat(Columns(typeof(double), "CodeKala")).Concat(Columns(typeof(string), "DescKala"))
                    .Concat(Columns(typeof(double), "Tedad", "FiVahed", "CurTedad", "DarsadTakhfif", "CurTakhfif", "CurTotal", "txtCurKharid"))
                    .Concat(Columns(typeof(string), "DescRadif")).ToArray(),
                    new object[] { 31, 12, 5, 1, 0, 101.0, "شیر", 2.0, 15000.0, 30000.0, 0.0, 0.0, 30000.0, 9000.0, "" });
                using (var frm = new SaleFrmFactorBarcode())
                {
                    // Show and each later step run inside ReadMessage, so any message box the form
                    // raises is captured and the test is not blocked.
                    ReadMessage(() => frm.Show());
                    ReadMessage(() => Call(frm, "ViewFactor", 12));   // as btnFactorView does with the invoice picked in FrmView
                    var code = Ctl<Control>(frm, "txtCodeKala");
                    code.Text = "101";
                    // Return in the code box looks 101 up and adds it to the grid as a scan would.
                    ReadMessage(() => Call(frm, "txtCodeKala_KeyDown", code, new KeyEventArgs(Keys.Return)));
                    // Cell 4 holds the quantity, and it goes from 2 to 3, so the scan added to the
                    // existing line and made no second row.
                    Assert.Equal(3.0, Convert.ToDouble(Ctl<DataGridView>(frm, "GridFactor").Rows[0].Cells[4].Value));
                    // Cleared so only the statements issued by the save are checked.
                    sql.Statements.Clear();
                    // Opens is true once the save has gone far enough to open KhaFrmNoePardakht.
                    Assert.True(Opens(frm, "btnSave_Click", "KhaFrmNoePardakht"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update Sale_tbl_FactorSub Set Radif") && t.Contains("@IdFactorSub"));
                }
            }
        }
    }
}
