using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Sales
{
    // The sales product's invoice form and the store forms, tried as a user would against SqlServerStandIn.
    public class SaleStoreTests : IDisposable
    {
        /// <summary>
        /// Captured when xUnit builds the class for each test, before the test changes them.
        /// </summary>
        private readonly bool flagPishFactor = VarPublic.FlagPishFactor;
        private readonly int idFactor = VarPublic.IdFactor;

        public void Dispose()
        {
            VarPublic.FlagPishFactor = flagPishFactor;
            VarPublic.IdFactor = idFactor;
        }

        // The login's connection to the stand-in; SecurityUser.AccSecurity reads the user's rights through VarPublic.conPublic.
        private static SqlServerStandIn LoggedIn()
        {
            var sql = Tests.Database.MarsConnectionTests.LoggedIn();
            Assert.True(VarPublic.ClassConnectionPublic());
            // Every rights lookup gets one row granting full access, so no form refuses to open.
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
            return sql;
        }

        // The pre-invoice form (S:tolFactorPish) showing the saved pre-invoice 9 (number 5) with one line (IdFactorSub 31).
        private static SaleFrmFactorBarcode SavedPishFactor(SqlServerStandIn sql)
        {
            // FlagPishFactor true and IdFactor 0 make the new form a pre-invoice form with nothing
            // loaded yet.
            VarPublic.FlagPishFactor = true;
            VarPublic.IdFactor = 0;
            sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
            string[] header = { "txtNameKh", "txtAddressKh", "txtDescFactor", "txtCurItems", "txtCurEzafat", "txtCurMaliyat", "txtCurTakhfif",
                "txtCurTakhfifRadif", "txtCurRound", "txtCurPardakhti", "txtCurMandeh", "txtCurFactor", "TelMoshtari", "ZamanFactor", "MobileMoshtari" };
            // The values must match the column list one for one: 3 ints + date + code + 15 header
            // strings + 10 padding strings + FlagSodorSanad = 31. The totals (2000) agree with the
            // single line below.
            sql.Answer("From Sale_tbl_FactorPish Where IdFactor = 9", Columns(typeof(int), "IdFactor", "SaleMali", "txtNumFactor")
                .Concat(Columns(typeof(string), "txtDateFactor")).Concat(Columns(typeof(int), "txtCodeKh")).Concat(Columns(typeof(string), header))
                .Concat(Columns(typeof(string), Enumerable.Range(20, 10).Select(i => "c" + i).ToArray())).Concat(Columns(typeof(bool), "FlagSodorSanad")).ToArray(),
                new object[] { 9, 1403, 5, "1403/01/10", 0, "بدون اشتراک", "", "", "2000", "0", "0", "0", "0", "0", "0", "2000", "2000", "", "10:00", "" }
                    .Concat(Enumerable.Repeat((object)"", 10)).Concat(new object[] { false }).ToArray());
            // The lines are looked up by R_IdDactor = 9. The one line is 2 x 1000 = 2000 and
            // carries IdFactorSub 31, the id the removal test expects deleted.
            sql.Answer("From Sale_tbl_FactorSubPish Where R_IdDactor = 9", Columns(typeof(int), "IdFactorSub", "R_IdDactor", "R_NumFactor", "Radif", "c4")
                .Concat(Columns(typeof(double), "CodeKala")).Concat(Columns(typeof(string), "DescKala"))
                .Concat(Columns(typeof(double), "Tedad", "FiVahed", "CurTedad", "DarsadTakhfif", "CurTakhfif", "CurTotal")).ToArray(),
                new object[] { 31, 9, 5, 1, 0, 101.0, "کالا", 2.0, 1000.0, 2000.0, 0.0, 0.0, 2000.0 });
            var frm = new SaleFrmFactorBarcode();
            // Showing the form runs its load queries. Any message they raise is dismissed so the
            // test is not blocked.
            ReadMessage(() => frm.Show());
            ReadMessage(() => Call(frm, "ViewPishFactor", 9));   // as btnFactorView does with the pre-invoice picked in FrmView
            Assert.Equal("5", Ctl<TextBoxX>(frm, "txtNumFactor").Text);
            // The statements of loading are cleared, so each test sees only what its own steps
            // send.
            sql.Statements.Clear();
            return frm;
        }

        // Deleting a saved pre-invoice deletes its lines by their pre-invoice id (R_IdDactor), as the invoice's delete does.
        [Fact]
        public void DeletedPishFactorTakesItsLinesWithIt()
        {
            using (var sql = LoggedIn())
            using (var frm = SavedPishFactor(sql))
            {
                // yes: true answers the delete confirmation. Both deletes must be keyed on 9, the
                // pre-invoice's IdFactor.
                ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM Sale_tbl_FactorSubPish WHERE R_IdDactor = 9"));
                Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM Sale_tbl_FactorPish WHERE IdFactor = 9"));
            }
        }

        // A line removed from a saved pre-invoice is deleted from the pre-invoice lines on save, not from the invoice lines.
        [Fact]
        public void LineRemovedFromSavedPishFactorLeavesItsTable()
        {
            using (var sql = LoggedIn())
            using (var frm = SavedPishFactor(sql))
            {
                var anbar = Ctl<ComboBox>(frm, "cmbNameAnbar");
                // A warehouse is chosen first, and setting it may show a message, hence
                // ReadMessage.
                ReadMessage(() => anbar.Text = "انبار مرکزی");
                // A click on cell 11 of row 0, the saved line, removes it after the question is
                // answered yes. The save must then delete IdFactorSub 31 from the pre-invoice
                // lines only.
                ReadMessage(() => Call(frm, "GridFactor_CellMouseClick", Ctl<DataGridViewX>(frm, "GridFactor"),
                    new DataGridViewCellMouseEventArgs(11, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))), yes: true);
                ReadMessage(() => Raise(frm, "btnSave_Click"));
                Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM Sale_tbl_FactorSubPish WHERE IdFactorSub = 31"));
                Assert.DoesNotContain(sql.Statements, t => t.Contains("DELETE FROM Sale_tbl_FactorSub WHERE"));
            }
        }

        // A line added to a saved pre-invoice and removed again before the save is only hidden; the save leaves it out.
        [Fact]
        public void LineAddedAndRemovedOnSavedPishFactorIsNotSaved()
        {
            using (var sql = LoggedIn())
            using (var frm = SavedPishFactor(sql))
            {
                var anbar = Ctl<ComboBox>(frm, "cmbNameAnbar");
                ReadMessage(() => anbar.Text = "انبار مرکزی");
                // The new item lands as row 1 because the saved line holds row 0, so the click
                // below removes the added line, not the saved one.
                ReadMessage(() => Call(frm, "AddRowGrid", "102", "ماست", "1", "500", "0", "0", "0", "0", "", "0"));
                ReadMessage(() => Call(frm, "GridFactor_CellMouseClick", Ctl<DataGridViewX>(frm, "GridFactor"),
                    new DataGridViewCellMouseEventArgs(11, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))), yes: true);
                ReadMessage(() => Raise(frm, "btnSave_Click"));
                // The header update proves the save ran, so the missing line insert is not just a
                // save that never happened.
                Assert.Contains(sql.Statements, t => t.Contains("Update Sale_tbl_FactorPish Set"));
                Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into Sale_tbl_FactorSubPish("));
            }
        }

        // A click on a tab header of the invoice form: the tab is selected, then its item's Click runs (as the tab strip does).
        private static void ClickTab(SaleFrmFactorBarcode frm, int index)
        {
            var tabs = Ctl<DevComponents.DotNetBar.SuperTabControl>(frm, "superTabControl1");
            // Selecting first makes SelectedTab the tab whose Click then runs.
            tabs.SelectedTabIndex = index;
            ReadMessage(() => tabs.SelectedTab.RaiseClick());
        }

        // The saved-invoices tab (4) lists the year's invoices; the touch page (2) shows the item categories.
        [Fact]
        public void SavedInvoicesTabListsThemAndTouchPageShowsCategories()
        {
            using (var sql = LoggedIn())
            {
                // FlagPishFactor false opens the form as a sale invoice, so its saved-invoices tab
                // reads Sale_tbl_Factor.
                VarPublic.FlagPishFactor = false;
                VarPublic.IdFactor = 0;
                sql.Answer("From Store_AnbarName", new object[] { "IdAnbarName", typeof(int), "AnbarName", typeof(string) }, new object[] { 1, "انبار مرکزی" });
                sql.Answer("from Sale_tbl_Factor", Columns(typeof(int), "IdFactor").Concat(Columns(typeof(string), "txtDateFactor"))
                    .Concat(Columns(typeof(int), "txtNumFactor", "txtCurFactor")).Concat(Columns(typeof(string), "txtNameKh", "txtDescFactor"))
                    .Concat(Columns(typeof(bool), "FlagBargasht")).Concat(Columns(typeof(string), "NamePoz")).Concat(Columns(typeof(bool), "flgTrkibi")).ToArray(),
                    new object[] { 12, "1403/01/10", 4917, 2000, "بدون اشتراک", "", false, "نقد", false });
                // Two categories, in order, so btnDasteh01 and btnDasteh02 get them in that order.
                sql.Answer("Where ItemFound = 11", Columns(typeof(string), "DescItem"), new object[] { "لبنیات" }, new object[] { "نان" });
                using (var frm = new SaleFrmFactorBarcode())
                {
                    ReadMessage(() => frm.Show());
                    ClickTab(frm, 4);
                    // The one answered invoice row (IdFactor 12) gives one grid row.
                    Assert.Equal(1, Ctl<DataGridViewX>(frm, "GridViewFactor").RowCount);
                    ClickTab(frm, 2);
                    Assert.Equal(new[] { "لبنیات", "نان" }, new[] { "btnDasteh01", "btnDasteh02" }.Select(b => Ctl<Control>(frm, b).Text));
                }
            }
        }

        // StoreFrmKala's pricing panel (تعیین قیمت): based on the last purchase price (the first pricing base) and a percent,
        // each listed item's last receipt price is looked up and its sale price set.
        [Fact]
        public void PricingByLastPurchasePriceRepricesTheListedItems()
        {
            using (var sql = LoggedIn())
            {
                object[] kala = { "IdKala", typeof(int), "cmbType", typeof(string), "CodeKala", typeof(int), "txtDescKala", typeof(string),
                    "cmbVahedAsli", typeof(string), "txtAshar", typeof(int), "txtBarCode", typeof(string), "cmbNoe", typeof(string),
                    "cmbCalc", typeof(string), "txtCurKharid", typeof(int), "txtCurForosh", typeof(int), "txtCurMasraf", typeof(int),
                    "txtTakhfifEnd", typeof(int), "chkNoMaliyatForosh", typeof(bool), "chkNoMaliyatKharid", typeof(bool), "chkNoTakhfif", typeof(bool),
                    "chkRaked", typeof(bool), "cmbGroupView", typeof(string), "txtOlaviyat", typeof(int), "txtCurMin", typeof(int) };
                // The descending query gets the item columns but no rows.
                sql.Answer("Order By CodeKala DESC", kala);
                sql.Answer("Order By CodeKala", kala,
                    new object[] { 41, "کالا", 7, "شیر", "عدد", 0, "626001", "لبنیات", "ساده", 9000, 15000, 0, 0, false, false, true, false, "", 3, 0 });
                // The last receipt price of the item is 10000, different from its stored purchase
                // price txtCurKharid 9000.
                sql.Answer("SELECT top(1) CurVahed", Columns(typeof(double), "CurVahed"), new object[] { 10000.0 });
                var frm = new StoreFrmKala();
                try
                {
                    ReadMessage(() => frm.Show());
                    // Opens the pricing panel before its controls are set.
                    Raise(frm, "btnViewKharid_Click");
                    // Index 0 is the last purchase price base.
                    Ctl<ComboBox>(frm, "cmbTypeMabna").SelectedIndex = 0;
                    Ctl<Control>(frm, "txtDarsadAfzayesh").Text = "10";
                    ReadMessage(() => Raise(frm, "btntaeenGheymat_Click"));
                    // 10000 plus 10% is 11000. The expected statement shows the base came from the
                    // receipt lookup, not from txtCurKharid, where 9000 plus 10% would give 9900.
                    Assert.Contains(sql.Statements, t => t.Contains("Update Store_tbl_Kala Set txtCurForosh = 11000 Where IdKala = 41"));
                }
                finally { ReadMessage(() => frm.Close()); }
            }
        }
    }
}
