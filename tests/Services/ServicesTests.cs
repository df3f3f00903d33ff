/*
 * Drives the laundry, work-delivery and carpet forms through their own handlers against
 * SqlServerStandIn after LoggedIn. Each test sets the rows the form's queries receive, shows the
 * form, picks or fills grid rows and raises the save. It then checks the SQL text recorded in
 * sql.Statements. Cols gives the name and type pairs each answer needs, which is why a lone bool
 * column can be concatenated between string columns. Messages the forms show along the way go
 * through ReadMessage and are mostly left unchecked.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Services
{
    // The laundry and carpet invoices (K:btnFactor for KHOSH and CARPET) after the login, against SqlServerStandIn:
    // a save whose line list drops a row while it goes through the grid's rows.
    public class ServicesTests
    {

        // A saved laundry invoice of two lines, one removed with F8: the save marks it deleted and updates the other.
        [Fact]
        public void LaundryInvoiceSavesWithALineRemoved()
        {
            using (var sql = LoggedIn())
            {
                // These are the settings the laundry Load reads first. The two check flags are
                // bool, and the percent and day values are strings.
                sql.Answer("From Res_SetSoft", Cols("chkCalcMaliyat chkTakhfif", typeof(bool)).Concat(Cols("txtDarsadMaliyat txtTakhfif txtTedadRoz", typeof(string))).ToArray(),
                    new object[] { false, false, "0", "0", "2" });
                sql.Answer("From tbl_Item", Cols("DescItem", typeof(string)), new object[] { "قرمز" });
                sql.Answer("AS CountMenu", Cols("IdMenu TypeMenu CountMenu", typeof(string)), new object[] { "3", "پیراهن", "1" });
                // One invoice row for the list btnRefresh fills; its FactorID 12 ties it to the
                // header and line answers below.
                sql.Answer("SELECT * FROM Laundry_Factor ", Cols("FactorID FactorNumber FactorDate CustomerName CustomerMobile FactorCur FactorCurMandeh FlagDel CurPoz CurNaghad ChkTasvieh chkTahvil", typeof(string)),
                    new object[] { "12", "5", "1403/05/01", "Ali", "", "80000", "80000", "False", "0", "0", "False", "False" });
                sql.Answer("Select * From Laundry_Factor Where FactorID", Cols("FactorID FactorNumber FactorDate FactorTime CustomerCode CustomerName CustomerAddress CustomerTel CustomerMobile FactorDesc FactorCurEzafat FactorCurMaliyat FactorCurTakhfif FactorCurPardakhti DateFactorTahvil CurBed CurBes CurNaghad CurPoz", typeof(string)),
                    new object[] { "12", "5", "1403/05/01", "10:00", "3", "Ali", "", "", "", "", "0", "0", "0", "0", "", "0", "0", "0", "0" });
                // Invoice 12 has two lines, ids 71 and 72. Removing row 0 leaves 72, so the save
                // must both flag 71 deleted and update 72.
                object[] sub = Cols("IdFactorSub R_Id_Khadamat NameKhadamat Tedad CurVahed CurTotal CurTakhfif R_IdGroup NameGroup TedadLabel TedadCover R_chkOnlyOneRow R_IdFactor R_Num_Factor R_Date_Factor DescColor DescOther FlagAmadeh", typeof(string));
                sql.Answer("Select * From Laundry_FactorSub Where R_IdFactor", sub,
                    new object[] { "71", "7", "پیراهن", "1", "50000", "50000", "0", "3", "شستشو", "1", "1", "False", "12", "5", "1403/05/01", "", "", "False" },
                    new object[] { "72", "8", "شلوار", "1", "30000", "30000", "0", "3", "شستشو", "1", "1", "False", "12", "5", "1403/05/01", "", "", "False" });
                // The public connection has to open before the form is built and shown.
                Assert.True(VarPublic.ClassConnectionPublic());
                var frm = new FrmLaundryFactor();
                try
                {
                    // Show runs Load against the settings answer; DoEvents lets Load finish before
                    // the list is refreshed.
                    ReadMessage(() => { frm.Show(); Application.DoEvents(); });
                    ReadMessage(() => Raise(frm, "btnRefresh_Click"));
                    var list = Ctl<DataGridView>(frm, "GridViewFactor");
                    // The invoice row must be current before the click, so GridViewFactor_Click
                    // loads invoice 12 and its two lines into GridFactorRiz.
                    list.CurrentCell = list.Rows[0].Cells["FactorNumber"];
                    ReadMessage(() => Raise(frm, "GridViewFactor_Click"));
                    var lines = Ctl<DataGridView>(frm, "GridFactorRiz");
                    lines.CurrentCell = lines.Rows[0].Cells["NameKhadamat"];
                    ReadMessage(() => Call(frm, "GridFactorRiz_KeyDown", lines, new KeyEventArgs(Keys.F8)), true);

                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update Laundry_FactorSub Set FlagDel= 1 Where IdFactorSub=71"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update Laundry_FactorSub Set Radif=@Radif"));
                }
                finally { frm.Dispose(); }
            }
        }

        // Work delivery (FrmTahvilKarFast): an entry clicked in the list, its quantity changed and saved, is updated in place,
        // not saved again as a new entry.
        [Fact]
        public void WorkDeliveryPickedFromTheListIsUpdated()
        {
            using (var sql = LoggedIn())
            {
                // A single delivery entry, id 9, has quantity 70. Its unit wage is 500 x 2 = 1000,
                // so the total is 70000. chkTasviyeh is the only bool column.
                sql.Answer("Select * From Dokht_TahvilKar ", Cols("IdTahvilKar txtDateErja txtCodePer txtNamePer txtCodeSef txtNameSef txtCodeMar txtNameMar txtTedad " +
                    "R_txtCurMarhaleh R_txtTedadMarhaleh txtCurVahed txtCurTotal", typeof(string)).Concat(new object[] { "chkTasviyeh", typeof(bool) })
                    .Concat(Cols("DateTasviyeh R_IdSefareshSub", typeof(string))).ToArray(),
                    new object[] { "9", "1403/05/01", "4", "Reza", "6", "کت", "2", "برش", "70", "500", "2", "1000", "70000", false, "", "15" });
                var frm = new FrmTahvilKarFast();
                try
                {
                    ReadMessage(() => { frm.Show(); Application.DoEvents(); });
                    var list = Ctl<DataGridView>(frm, "GridListKar");
                    // Clicking the entry loads id 9 into the fields, so the save that follows
                    // edits that entry.
                    list.CurrentCell = list.Rows[0].Cells["txtNamePer"];
                    Raise(frm, "GridListKar_Click");
                    Ctl<Control>(frm, "txtTedad").Text = "60";
                    // Statements from Load and the click are cleared, so the asserts see only what
                    // the save sends.
                    sql.Statements.Clear();
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update Dokht_TahvilKar Set"));
                    // The changed quantity of 60 must not produce a second entry.
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into Dokht_TahvilKar"));
                }
                finally { frm.Dispose(); }
            }
        }

        // A new carpet invoice with a filled line and an empty one added after it: the save drops the empty line
        // and inserts the filled one.
        [Fact]
        public void CarpetInvoiceSavesWithAnEmptyLineAdded()
        {
            using (var sql = LoggedIn())
            {
                // Numbering is yearly from 1, and tax is off.
                sql.Answer("From Res_SetSoft", Cols("cmbTypeNumberFactor txtStartNumberFactor chkCalcMaliyat txtDarsadMaliyat", typeof(string)), new object[] { "سالانه", "1", "False", "0" });
                // 41 is the id returned for the new header row.
                sql.Answer("SELECT SCOPE_IDENTITY()", Cols("Id", typeof(decimal)), new object[] { 41m });
                // Only columns are given here, so the invoice list starts with no rows.
                sql.Answer("Select * From CarpetFactor ", Cols("IdFactorCarpet CarpetDateFactor CarpetNumberFactor CarpetNameMoshtari CarpetTel CarPetMobile CurTotal CurNaghad CurPoz", typeof(string)));
                var frm = new FrmCarpetFactor();
                try
                {
                    ReadMessage(() => { frm.Show(); Application.DoEvents(); });
                    var lines = Ctl<DataGridView>(frm, "GridFactor");
                    // Each entry is a column name and a value. Six metres at 100000 gives the line
                    // amount FiCol of 600000.
                    foreach (var cell in new[] { "CodeKhadamat 7", "NameKhadamat فرش", "Vahed 1", "Metraj 6", "Fi 100000", "FiCol 600000", "CodeGroup 3" })
                        lines.Rows[0].Cells[cell.Split(' ')[0]].Value = cell.Split(' ')[1];
                    // Add_Click appends an empty line after the filled one.
                    Raise(frm, "Add_Click");
                    Ctl<Control>(frm, "CarpetCodeMoshtari").Text = "5";

                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    // Exactly one line insert means the empty line was skipped and the filled one
                    // written.
                    Assert.Single(sql.Statements, t => t.Contains("Insert Into CarpetFactorSub"));
                }
                finally { frm.Dispose(); }
            }
        }
    }
}
