using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Store
{
    // StoreFrmKala, the item editor, against SqlServerStandIn: save (new, then edited), the list's row click, delete and search.
    public class StoreKalaTests
    {
        private static readonly object[] KalaColumns = { "IdKala", typeof(int), "cmbType", typeof(string), "CodeKala", typeof(int),
            "txtDescKala", typeof(string), "cmbVahedAsli", typeof(string), "txtAshar", typeof(int), "txtBarCode", typeof(string),
            "cmbNoe", typeof(string), "cmbCalc", typeof(string), "txtCurKharid", typeof(int), "txtCurForosh", typeof(int),
            "txtCurMasraf", typeof(int), "txtTakhfifEnd", typeof(int), "chkNoMaliyatForosh", typeof(bool), "chkNoMaliyatKharid", typeof(bool),
            "chkNoTakhfif", typeof(bool), "chkRaked", typeof(bool), "cmbGroupView", typeof(string), "txtOlaviyat", typeof(int), "txtCurMin", typeof(int) };

        // The form opened on a list of one item (IdKala 41, code 7) that has one extra barcode.
        private static StoreFrmKala Open(SqlServerStandIn sql)
        {
            // Set before Show, because showing the form is what issues the queries the answers
            // below cover.
            VarPublic.StrConnection = sql.ConnectionString;
            sql.Answer("Order By CodeKala DESC", KalaColumns);   // the next code: none yet, so 1
            sql.Answer("Order By CodeKala", KalaColumns,
                new object[] { 41, "کالا", 7, "شیر", "عدد", 1, "626001", "لبنیات", "ساده", 9000, 15000, 0, 0, false, false, true, false, "", 3, 0 });
            // The extra barcodes of code 7, one row, which the row click puts in GridBarCodeAdd.
            sql.Answer("Where R_CodeKala = @R_CodeKala", new object[] { "IdBarcode", typeof(int), "R_CodeKala", typeof(int), "BarcodeKalaAdd", typeof(string) },
                new object[] { 5, 7, "626009" });
            var frm = new StoreFrmKala();
            ReadMessage(() => frm.Show());
            return frm;
        }

        private static void ClickRow(StoreFrmKala frm)
        {
            var grid = Ctl<DataGridView>(frm, "GridView");
            // The handler reads the current row, so a cell of row 0 is made current before the
            // click is raised with a null sender.
            grid.CurrentCell = grid.Rows[0].Cells["CodeKala"];
            Raise(frm, "GridView_Click");
        }

        [Fact]
        public void NewItemThenEditReachStoreTblKalaWithExtraBarcode()
        {
            using (var sql = new SqlServerStandIn())
            {
                var frm = Open(sql);
                try
                {
                    Ctl<Control>(frm, "cmbType").Text = "کالا";
                    Raise(frm, "btnNew_Click");
                    // "1" follows from the empty DESC answer: there is no highest code yet.
                    Assert.Equal("1", Ctl<Control>(frm, "txtCodeKala").Text);
                    Ctl<Control>(frm, "cmbType").Text = "کالا";
                    Ctl<Control>(frm, "txtDescKala").Text = "ماست";
                    Ctl<Control>(frm, "txtBarCode").Text = "626100";
                    Ctl<Control>(frm, "cmbVahedAsli").Text = "کیلو";
                    Ctl<Control>(frm, "txtCurForosh").Text = "22000";
                    Ctl<Control>(frm, "txtBarCodeAdd").Text = "626101";
                    Call(frm, "txtBarCodeAdd_KeyDown", null, new KeyEventArgs(Keys.Return));
                    ReadMessage(() => Ctl<Button>(frm, "btnSave").PerformClick());
                    // Single also fails if the save issued the insert twice.
                    string insert = sql.Statements.Single(t => t.Contains("INSERT INTO Store_tbl_Kala("));
                    // Statement text includes string parameters, so the typed values and the
                    // @UserNew parameter name can be found in it.
                    Assert.True(insert.Contains("ماست") && insert.Contains("626100") && insert.Contains("کیلو") && insert.Contains("@UserNew"));
                    Assert.Contains("626101", sql.Statements.Single(t => t.Contains("Insert Into Store_tblKalaBarCode")));
                    Assert.False(Ctl<Control>(frm, "grpTotal").Enabled);

                    // the saved item picked from the list and edited: an update by IdKala; its stored barcode is not added again
                    ClickRow(frm);
                    // Row 0 is the canned row 41 from the list answer, not the saved one, so the
                    // update carries its barcode 626001.
                    Ctl<Control>(frm, "txtDescKala").Text = "شیر کم چرب";
                    ReadMessage(() => Ctl<Button>(frm, "btnSave").PerformClick());
                    string update = sql.Statements.Single(t => t.Contains("Update Store_tbl_Kala Set"));
                    Assert.True(update.Contains("Where IdKala = @IdKala") && update.Contains("شیر کم چرب") && update.Contains("626001"));
                    // Still one barcode insert: the row click's stored barcode is not inserted
                    // again on update.
                    Assert.Single(sql.Statements, t => t.Contains("Insert Into Store_tblKalaBarCode"));
                }
                finally { frm.Close(); }
            }
        }

        // The type picked before New (a service here) stays picked, and the new item is saved with it.
        [Fact]
        public void NewItemIsSavedWithTheTypePickedBeforeNew()
        {
            using (var sql = new SqlServerStandIn())
            {
                var frm = Open(sql);
                try
                {
                    Ctl<Control>(frm, "cmbType").Text = "خدمات";
                    Raise(frm, "btnNew_Click");
                    Ctl<Control>(frm, "txtDescKala").Text = "نصب";
                    Ctl<Control>(frm, "cmbVahedAsli").Text = "عدد";
                    Ctl<Control>(frm, "txtCurForosh").Text = "50000";
                    ReadMessage(() => Ctl<Button>(frm, "btnSave").PerformClick());
                    Assert.Contains("خدمات", sql.Statements.Single(t => t.Contains("INSERT INTO Store_tbl_Kala(")));
                }
                finally { frm.Close(); }
            }
        }

        [Fact]
        public void RowClickFillsTheFieldsAndDeleteNamesItsIdKala()
        {
            // ReadMessage with yes clicks the question's yes button, which sets this static; it is
            // given back in finally.
            int returnBefore = VarPublic.ValReturnMsg;
            using (var sql = new SqlServerStandIn())
            {
                var frm = Open(sql);
                try
                {
                    ClickRow(frm);
                    Assert.Equal("41", Ctl<Control>(frm, "txtId").Text);
                    Assert.Equal("7", Ctl<Control>(frm, "txtCodeKala").Text);
                    Assert.Equal("شیر", Ctl<Control>(frm, "txtDescKala").Text);
                    Assert.Equal("15000", Ctl<Control>(frm, "txtCurForosh").Text);
                    Assert.Equal("3", Ctl<Control>(frm, "txtOlaviyat").Text);
                    Assert.True(Ctl<CheckBox>(frm, "chkNoTakhfif").Checked);
                    Assert.Equal("626009", Ctl<DataGridView>(frm, "GridBarCodeAdd").Rows[0].Cells["barcode"].Value);
                    Assert.True(Ctl<Control>(frm, "grpTotal").Enabled);
                    // The delete asks first; yes confirms it.
                    ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                    // The id 41 comes from txtId, filled by the row click, and stands as a literal
                    // in the statement.
                    Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM Store_tbl_Kala WHERE IdKala = 41"));
                }
                finally { frm.Close(); VarPublic.ValReturnMsg = returnBefore; }
            }
        }

        [Fact]
        public void SearchBoxNarrowsTheListAndClearWidensIt()
        {
            using (var sql = new SqlServerStandIn())
            {
                // Registered before Open so it precedes the list answers: the barcode lookup
                // returns code 7, and the list query is then filtered by that code.
                sql.Answer("Select CodeKala From Store_tbl_Kala Where txtBarCode", new object[] { "CodeKala", typeof(int) }, new object[] { 7 });
                var frm = Open(sql);
                try
                {
                    Ctl<Control>(frm, "txtSearchBarcod").Text = "626001";
                    Call(frm, "txtSearchBarcod_KeyDown", null, new KeyEventArgs(Keys.Return));
                    // Last picks the list query issued after the search, not the one from loading.
                    string list = sql.Statements.Last(t => t.Contains("select * from Store_tbl_Kala "));
                    Assert.True(list.Contains("And CodeKala = @CodeKala") && list.Contains("7"));
                    Ctl<Control>(frm, "txtSearchDesc").Text = "شیر";
                    Raise(frm, "btnRefresh_Click");
                    Assert.Contains("txtDescKala Like", sql.Statements.Last(t => t.Contains("select * from Store_tbl_Kala ")));
                    Raise(frm, "btnClear_Click");
                    Assert.Equal("", Ctl<Control>(frm, "txtSearchCode").Text + Ctl<Control>(frm, "txtSearchDesc").Text);
                    // Each recorded text is two readings joined by a newline, and the first line
                    // holds no parameter after Clear, meaning the list is unfiltered again.
                    Assert.DoesNotContain("@", sql.Statements.Last(t => t.Contains("select * from Store_tbl_Kala ")).Split('\n')[0]);
                }
                finally { frm.Close(); }
            }
        }

        // The pricing panel with a percent that is not a number: it asks for the percent, as for an empty one, and reprices nothing.
        [Fact]
        public void PricingWithANonNumericPercentAsksForThePercent()
        {
            using (var sql = new SqlServerStandIn())
            {
                var frm = Open(sql);
                try
                {
                    Raise(frm, "btnViewKharid_Click");
                    // A basis must be chosen first, so the check that is reached is the one on the
                    // percent.
                    Ctl<ComboBox>(frm, "cmbTypeMabna").SelectedIndex = 0;
                    Ctl<Control>(frm, "txtDarsadAfzayesh").Text = "ده";
                    // ReadMessage returns the last message text shown.
                    Assert.Equal("درصد افزایش قیمت را مشخص نمایید", ReadMessage(() => Raise(frm, "btntaeenGheymat_Click")));
                    // No repricing statement is recorded for any list item.
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Update Store_tbl_Kala Set txtCurForosh"));
                }
                finally { frm.Close(); }
            }
        }

        // FrmKalaFast, the quick item form of the barcode invoice, on a fresh database (no units, no item kinds): it opens
        // and offers the first code, 1.
        [Fact]
        public void QuickItemFormOpensWithNoUnits()
        {
            using (var sql = new SqlServerStandIn())
            {
                // Collects exceptions that reach Application.ThreadException, such as one from the
                // form's Load.
                var errors = new System.Collections.Generic.List<System.Exception>();
                var frm = new FrmKalaFast();
                try
                {
                    NoServerStep.Run(() => { VarPublic.StrConnection = sql.ConnectionString; frm.Show(); }, errors);
                    Assert.Empty(errors);
                    // An empty answer to the highest-code query gives 1, as in the editor.
                    Assert.Equal("1", Ctl<Control>(frm, "txtCodeKala").Text);
                }
                finally { frm.Close(); }
            }
        }
    }
}
