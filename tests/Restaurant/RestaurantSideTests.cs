using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Restaurant
{
    // The restaurant window's side jobs (menus, related menus, gifts), tried as a user would against SqlServerStandIn.
    public class RestaurantSideTests
    {
        // R:btnMenu (FrmMenu) -> btnOtherMenu (FrmMenu_R_Menu, for the item in VarPublic.CodeMenuForDesc): a stored
        // related menu's delete button clicked, Yes, Save: the row is deleted (the click was read on the hidden edit column).
        [Fact]
        public void RelatedMenuRemovedWithItsDeleteButtonIsDeleted()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("From Res_tblGhaza_R_Ghaza", Cols("IdR_Ghaza R_IdGhaza R_IdGhazaSub R_NameGhaza", typeof(string))
                    .Concat(Cols("Tedad", typeof(double))).ToArray(), new object[] { "41", "5", "9", "نوشابه", 1.0 });
                sql.Answer("From Res_tblGhaza", Cols("IdGhaza CodeGhaza NameGhaza OlaviyatGhaza DasteGhaza MablaghGhaza NameEn", typeof(string)));
                VarPublic.CodeMenuForDesc = 5;
                var frm = new FrmMenu_R_Menu();
                try
                {
                    ReadMessage(() => frm.Show());
                    var grid = Ctl<DataGridView>(frm, "GridGhararSub");
                    var click = new DataGridViewCellMouseEventArgs(grid.Columns["btnDelMenu"].Index, 0, 5, 5,
                        new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    ReadMessage(() => Call(frm, "gridGhararSub_CellMouseClick", grid, click), yes: true);
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM Res_tblGhaza_R_Ghaza WHERE IdR_Ghaza = 41"));
                }
                finally { ReadMessage(() => frm.Close()); frm.Dispose(); }
            }
        }

        // FrmMenu_R_Menu: a related menu added with quantity 0, then Save: it is inserted (its quantity is read back
        // from the grid cell).
        [Fact]
        public void RelatedMenuAddedWithQuantityZeroIsSaved()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("From Res_tblGhaza", Cols("IdGhaza CodeGhaza NameGhaza OlaviyatGhaza DasteGhaza MablaghGhaza NameEn", typeof(string)));
                VarPublic.CodeMenuForDesc = 5;
                var frm = new FrmMenu_R_Menu();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<Control>(frm, "CodeMenu").Text = "9";
                    Ctl<Control>(frm, "NameMenu").Text = "نوشابه";
                    Ctl<Control>(frm, "TedadMenu").Text = "0";
                    ReadMessage(() => Raise(frm, "btnAdd_Click"));
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert Into Res_tblGhaza_R_Ghaza") && t.Contains("نوشابه"));
                }
                finally { ReadMessage(() => frm.Close()); frm.Dispose(); }
            }
        }

        // FrmMenuSub.btnChapKoli (the recipe report) with the server out of reach: the error is shown and the click
        // ends there.
        [Fact]
        public void RecipeReportErrorIsShownAndTheClickEnds()
        {
            var frm = new FrmMenuSub();
            try { Assert.Contains("FrmMessage", NoServerStep.Run(() => Raise(frm, "btnChapKoli_Click"))); }
            finally { frm.Dispose(); }
        }

        // PAYK:HedyehStripButton (FrmHedyeh): with a customer name in the search box, a gift saved reloads the list
        // of gifts of that customer by the name column tbl_Hedyeh is written with (NameMoshtarek), not txtName.
        [Fact]
        public void GiftListSearchFiltersByTheCustomerNameColumn()
        {
            using (var sql = LoggedIn())
            {
                Tests.Customers.GiftAndLaundryServiceTests.AnswerGiftLists(sql);
                var frm = new FrmHedyeh();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<Control>(frm, "txtSearckMoshtari").Text = "علی";
                    foreach (string box in new[] { "txtCodeMoshtarek 5", "txtNameMoshtarek علی", "txtCodeDriver 2", "txtNameDriver رضا", "txtCurHedyeh 100000" })
                        Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
                    Ctl<ComboBox>(frm, "cmbNameHedyeh").SelectedIndex = 0;
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Select * From tbl_Hedyeh  Where NameMoshtarek Like") && t.Contains("علی"));
                }
                finally { ReadMessage(() => frm.Close()); frm.Dispose(); }
            }
        }
    }
}
