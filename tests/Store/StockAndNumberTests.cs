/*
 * Checks stock movements and invoice numbering against SqlServerStandIn, mostly by reading the
 * @Tedad parameter from the recorded statements. One test saves a supplier return in
 * StoreFrmSanadResid, then opens it again and deletes it. Another edits a receipt line through
 * ClassSabtStore.SabtEditItemResid, and the last saves an invoice in SaleFrmFactorBarcode under a
 * typed number. The fields capture the shared VarPublic warehouse mode and date range, Dispose
 * restores them after each test, and CloseNew closes any window a test left open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Store.StoreDocumentTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Store
{
    // A return to the supplier (StoreFrmSanadResid, kind 3) takes its lines off Store_Mojodi and its delete gives them back;
    // a receipt line's edit moves the stock by the change; SaleFrmFactorBarcode with manual numbering saves the typed number.
    public class StockAndNumberTests : IDisposable
    {
        private readonly int callFormAnbar = VarPublic.CallFormAnbar;
        private readonly string startDate = VarPublic.StratDateSal, endDate = VarPublic.EndDateSal;

        public void Dispose()
        {
            VarPublic.CallFormAnbar = callFormAnbar;
            VarPublic.StratDateSal = startDate;
            VarPublic.EndDateSal = endDate;
        }

        /// <summary>
        /// Closes every open form missing from the list taken at the start, so windows the return
        /// opened do not reach later tests.
        /// </summary>
        private static void CloseNew(Form[] before)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray()) f.Close();
        }

        [Fact]
        public void ReturnLineLowersStockAndItsDeleteRaisesIt()
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // Kind 3 is the return to the supplier.
                VarPublic.CallFormAnbar = 3;
                VarPublic.StratDateSal = "1390/01/01";
                VarPublic.EndDateSal = "1499/12/29";
                sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
                sql.Answer("Max(txtNumberSanad)", new object[] { "MaxtxtNumberSanad", typeof(int) }, new object[] { 4 });
                using (var frm = Shown(new StoreFrmSanadResid()))
                {
                    Ctl<TextBoxX>(frm, "txtCodeF").Text = "7";
                    // Adds a line for item 101, quantity 5 at 1000; the save must write it to
                    // stock as -5.
                    ReadMessage(() => Call(frm, "AddRowGrid", "101", "کالا", "5", "1000", "0", "عدد", "0", "0", "0"));
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into Store_SanadResidSub("));
                    Assert.Equal(-5, Float(sql, "@Tedad"));

                    // The saved return, opened again; the stock of its item (none left) does not stop its delete.
                    var header = new object[] { "IdResidStore", typeof(string), "txtNumberSanad", typeof(string), "txtDateSanad", typeof(string),
                        "cmbVazeyat", typeof(string), "cmbAnbar", typeof(string), "txtCodeAnbar", typeof(string), "txtCodeF", typeof(string),
                        "txtNameF", typeof(string), "txtCodeKh", typeof(string), "txtNameKh", typeof(string), "txtDesc", typeof(string),
                        "txtCurKala", typeof(string), "txtMaliyat", typeof(string), "txtHamle", typeof(string), "txtTakhfif", typeof(string),
                        "txtCurTotal", typeof(string), "c16", typeof(string), "c17", typeof(string), "c18", typeof(string), "c19", typeof(string),
                        "FlagPardakht", typeof(bool), "c21", typeof(string), "c22", typeof(string), "FlagSanadBargasht", typeof(bool) };
                    // The values follow the header columns one to one: id 9, number 5, warehouse
                    // code 1, supplier 7, totals of 5000 and FlagSanadBargasht true.
                    sql.Answer("From Store_SanadResid Where IdResidStore", header, new object[] { "9", "5", "1403/01/10", "ثبت موقت", "انبار مرکزی",
                        "1", "7", "", "0", "", "", "5000", "0", "0", "0", "5000", "", "", "", "", false, "", "", true });
                    sql.Answer("From Store_SanadResidSub Where R_Id_Resid", new object[] { "idResidSub", typeof(string), "CodeKala", typeof(string),
                        "DescKala", typeof(string), "TedadEnter", typeof(string), "CurVahed", typeof(string), "CurTotal", typeof(string),
                        "VahedAsli", typeof(string), "TedadEshantion", typeof(string), "CurMaliyat", typeof(string) },
                        new object[] { "31", "101", "کالا", "5", "1000", "5000", "عدد", "0", "0" });
                    // Sum(Tedad) answering DBNull gives the item no stock left.
                    sql.Answer("Sum(Tedad)", new object[] { "SumTedad", typeof(int) }, new object[] { DBNull.Value });
                    ReadMessage(() => Call(frm, "ViewFactor", 9));
                    // Cleared after the reopen, so the checks below see only what the delete
                    // wrote.
                    sql.Statements.Clear();
                    // yes: true answers the delete's confirmation with yes.
                    ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                    Assert.Contains(sql.Statements, t => t.Contains("Store_SanadResidSub"));
                    // The delete gives back +5, the opposite of the save's -5.
                    Assert.Equal(5, Float(sql, "@Tedad"));
                }
            }
            CloseNew(before);
        }

        // MeghdarSabtEdit is the change (new minus old): a receipt line raised from 5 to 8 adds 3, a return line takes 3 off.
        [Theory]
        [InlineData(false, 3)]
        [InlineData(true, -3)]
        public void EditedReceiptLineMovesStockByTheChange(bool bargasht, double change)
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                // FlagKalaBargasht, answered per case, sets the sign: false gives +3 and true
                // gives -3, read back from @Tedad.
                sql.Answer("Select FlagKalaBargasht", new object[] { "FlagKalaBargasht", typeof(bool) }, new object[] { bargasht });
                ClassSabtStore.SabtEditItemResid(1, 8, 8, 8, 0, 1000, 8000, 0, 31, 1, 101, 3);
                Assert.Equal(change, Float(sql, "@Tedad"));
            }
        }

        [Fact]
        public void ManuallyNumberedInvoiceIsSavedUnderTheTypedNumber()
        {
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
                // The insert answers with id 12 as the new invoice's key.
                sql.Answer("INSERT INTO Sale_tbl_Factor(", new object[] { "Id", typeof(int) }, new object[] { 12 });
                // FlagNumberSystem stays false, as the settings' chkNumFactor off leaves it; btnNew starts the invoice.
                using (var frm = new SaleFrmFactorBarcode())
                {
                    ReadMessage(() => Raise(frm, "btnNew_Click"));
                    var anbar = Ctl<ComboBox>(frm, "cmbNameAnbar");
                    anbar.Items.Add("انبار مرکزی");
                    // The warehouse is added to the combo by hand, then picked by its text so the
                    // combo's handlers run.
                    ReadMessage(() => anbar.Text = "انبار مرکزی");
                    ReadMessage(() => Call(frm, "AddRowGrid", "101", "کالا 101", "2", "1000", "0", "0", "0", "0", "", "0"));
                    Ctl<TextBoxX>(frm, "txtNumFactor").Text = "4917";
                    // Opens checks that the save brings up KhaFrmNoePardakht. The statements must
                    // then hold 4917 in the insert and no Max(txtNumFactor) query, so no number
                    // was worked out.
                    Assert.True(Opens(frm, "btnSave_Click", "KhaFrmNoePardakht"));
                    Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO Sale_tbl_Factor(") && t.Contains("4917"));
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Max(txtNumFactor)"));
                }
            }
        }
    }
}
