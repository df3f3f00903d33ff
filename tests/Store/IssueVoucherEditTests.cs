using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Store.StoreDocumentTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Store
{
    // The store's issue voucher (S:mnuMasraf), tried as a user would against SqlServerStandIn.
    public class IssueVoucherEditTests : IDisposable
    {
        /// <summary>
        /// Initialisers run at construction, before AnswerYearAndLookups changes these globals, so
        /// they hold the values to restore.
        /// </summary>
        private readonly int callFormAnbar = VarPublic.CallFormAnbar, saleMali = VarPublic.SaleMali;
        private readonly string startDate = VarPublic.StratDateSal, endDate = VarPublic.EndDateSal;

        public void Dispose()
        {
            VarPublic.CallFormAnbar = callFormAnbar;
            VarPublic.SaleMali = saleMali;
            VarPublic.StratDateSal = startDate;
            VarPublic.EndDateSal = endDate;
        }

        // The fiscal year 1403 and the one warehouse, customer 5 (علی) and item 101 (شیر, 10 in stock) the voucher looks up.
        private static void AnswerYearAndLookups(SqlServerStandIn sql)
        {
            VarPublic.SaleMali = 1403;
            VarPublic.CallFormAnbar = 4;
            // The range covers 1403/02/01, the date of the voucher viewed in the riali test.
            VarPublic.StratDateSal = "1390/01/01";
            VarPublic.EndDateSal = "1499/12/29";
            sql.Answer("From Store_AnbarName", Columns(typeof(int), "IdAnbarName").Concat(Columns(typeof(string), "AnbarName")).ToArray(), new object[] { 1, "انبار مرکزی" });
            sql.Answer("From tbl_Moshtarek", Columns(typeof(string), "NameMoshtarek"), new object[] { "علی" });
            sql.Answer("Store_tbl_Kala Where CodeKala", Columns(typeof(int), "CodeKala", "txtAshar").Concat(Columns(typeof(string), "txtDescKala", "cmbVahedAsli")).ToArray(),
                new object[] { 101, 0, "شیر", "عدد" });
            // 10 in stock, so issuing 3 or 4 is allowed.
            sql.Answer("Sum(Tedad)", Columns(typeof(double), "SumTedad"), new object[] { 10.0 });
            // Max returns DBNull, as it does when no voucher has been numbered yet.
            sql.Answer("Select Max(", Columns(typeof(int), "MaxShomarehSanad"), new object[] { DBNull.Value });
        }

        // Warehouse, customer 5 and a line of 3 of item 101 entered on the voucher.
        private static void AddLineOfThree(StoreFrmSanadMasraf frm)
        {
            // Each step that may show the shared message box runs through ReadMessage.
            ReadMessage(() => Ctl<ComboBox>(frm, "cmbAnbar").SelectedIndex = 0);
            Ctl<Control>(frm, "txtCodeF").Text = "5";
            ReadMessage(() => Raise(frm, "txtCodeF_Leave"));
            Ctl<Control>(frm, "txtCodeKala").Text = "101";
            ReadMessage(() => Raise(frm, "txtCodeKala_Leave"));
            Ctl<Control>(frm, "txtTedad").Text = "3";
            ReadMessage(() => Raise(frm, "btnSaveRow_Click"));
        }

        // S:mnuMasraf's issue voucher: a line added to a new voucher is edited before the save (its quantity 3 made 4)
        // and the voucher saved with the edited quantity.
        [Fact]
        public void LineOfANewIssueVoucherIsEditedBeforeItsSave()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                AnswerYearAndLookups(sql);
                using (var frm = Shown(new StoreFrmSanadMasraf()))
                {
                    AddLineOfThree(frm);
                    var grid = Ctl<DataGridView>(frm, "GridSanad");
                    // Clicking column 6 of row 0 loads the saved line back into the entry boxes,
                    // as the assert on txtTedad shows.
                    ReadMessage(() => Call(frm, "GridSanad_CellMouseClick", grid,
                        new DataGridViewCellMouseEventArgs(6, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))));
                    Assert.Equal("3", Ctl<Control>(frm, "txtTedad").Text);
                    Ctl<Control>(frm, "txtTedad").Text = "4";
                    ReadMessage(() => Raise(frm, "btnSaveRow_Click"));
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into Store_SanadMasrafSub("));
                    // The saved quantity must be the edited 4, not the first 3.
                    Assert.Equal(4, Float(sql, "@TeadadMS"));
                }
            }
        }

        // A riali voucher viewed, then New: the fresh voucher is not taken for the riali one, and its save goes through.
        [Fact]
        public void NewVoucherAfterARialiOneIsSaved()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                AnswerYearAndLookups(sql);
                // Voucher 7 (number 3) has RialiShodanMS true, which is the riali state the new
                // voucher must not carry over.
                sql.Answer("Store_SanadMasraf Where idSanadMS", Columns(typeof(int), "idSanadMS", "ShomarehSanadMS").Concat(Columns(typeof(string), "DateTeadadMS"))
                    .Concat(Columns(typeof(bool), "chkIsSystem", "VazaiatSabtMS", "RialiShodanMS")).Concat(Columns(typeof(string), "AnbarTahvilMS"))
                    .Concat(Columns(typeof(int), "CodeAnbarMS", "idFroshandehMS")).Concat(Columns(typeof(string), "FroshandehMS", "TozihSanadMS", "SumMablaghKolMS")).ToArray(),
                    new object[] { 7, 3, "1403/02/01", false, false, true, "انبار مرکزی", 1, 5, "علی", "", "0" });
                using (var frm = Shown(new StoreFrmSanadMasraf()))
                {
                    ReadMessage(() => Call(frm, "ViewFactor", 7));
                    ReadMessage(() => Raise(frm, "btnNew_Click"));
                    AddLineOfThree(frm);
                    // The statements are cleared so that the insert found below comes from this
                    // save alone.
                    sql.Statements.Clear();
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into Store_SanadMasrafSub("));
                }
            }
        }
    }
}
