using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Accounting
{
    // Accounting jobs tried as a new user would, logged in against SqlServerStandIn: floating codes (FrmCodeSh) and
    // finalizing vouchers (FrmGhatee).
    public class FloatingCodeAndFinalizingTests
    {
        // S:tolShenavar (FrmCodeSh): a code clicked in the list, its description changed and saved is written to
        // AccCodeShOne under the code it was loaded with.
        [Fact]
        public void ASavedExistingCodeIsUpdated()
        {
            using (var sql = LoggedIn())
            {
                // One category row and one code row, so row 0 of each grid is "001" and "000001".
                sql.Answer("AccCodeTabagheh", Cols("IdTabagheh Tabagheh DescTabagheh", typeof(string)), new object[] { "1", "001", "مشتریان" });
                sql.Answer("Select * from AccCodeShOne", Cols("JozeOne DescriptionJozeOne", typeof(string)), new object[] { "000001", "علی رضایی" });
                sql.Answer("Max(JozeOne)", Columns(typeof(int), "MaxSh"), new object[] { 1 });
                Form master = Program.MainWindow("SALE");
                // The window is opened through the main window's tolShenavar_Click, as its menu
                // would open it.
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmCodeSh>(sql, master, "tolShenavar_Click");
                try
                {
                    Run(() => Call(Ctl<CheckBox>(frm, "opt01"), "OnClick", EventArgs.Empty));
                    var cats = Ctl<DataGridView>(frm, "GridTabaghe");
                    // The click handlers are raised with no cell arguments, so the row each acts
                    // on is set first as the grid's CurrentCell.
                    cats.CurrentCell = cats.Rows[0].Cells["Tabagheh"];
                    Run(() => Raise(frm, "GridTabaghe_Click"));
                    var codes = Ctl<DataGridView>(frm, "GridSh");
                    codes.CurrentCell = codes.Rows[0].Cells["JozeOne"];
                    Run(() => Raise(frm, "GridSh_Click"));
                    Ctl<Control>(frm, "txtDescSh").Text = "محمد رضا";
                    // ReadMessage returns the text of any message the save shows; here it is not
                    // checked.
                    ReadMessage(() => Raise(frm, "btnSaveSh_Click"));
                    // Single fails if the save wrote no update of AccCodeShOne, or more than one.
                    string update = sql.Statements.Single(t => t.Contains("Update AccCodeShOne"));
                    Assert.Contains("محمد رضا", update);
                    // "000001" is the code loaded from the list, so the update is keyed on the
                    // loaded code and not on a new one.
                    Assert.Contains("000001", update);
                }
                finally
                {
                    Run(() => frm.Close());
                    // Message windows the save left open are closed too; ToList is taken first
                    // because closing a form changes Application.OpenForms.
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().ToList()) p.Close();
                    master.Dispose();
                }
            }
        }

        // FrmGhatee: with two provisional vouchers in the year, the range line and the list both count two.
        [Fact]
        public void VoucherCountsAreTheListedNumber()
        {
            // Taken before any change, so finally puts back the year whatever the test does.
            int saleMali = VarPublic.SaleMali;
            using (var sql = LoggedIn())
            {
                // Vouchers 41 and 42, numbered 7 and 8, both in year 1403.
                sql.Answer("Select IdSanad, DateSanad, NumberSanad", Columns(typeof(int), "IdSanad", "NumberSanad").Concat(Columns(typeof(string),
                    "DateSanad", "DescriptionSanad", "UserNewSanad", "NameSanad")).ToArray(),
                    new object[] { 41, 7, "1403/05/01", "شرح", "مدیر", "عمومی" }, new object[] { 42, 8, "1403/05/02", "شرح", "مدیر", "عمومی" });
                sql.Answer("Select * From AccMaster", new object[] { "IdSanad", typeof(int), "DateSanad", typeof(string) },
                    new object[] { 41, "1403/05/01" }, new object[] { 42, "1403/05/02" });
                var frm = new FrmGhatee();
                try
                {
                    // Set before Show, so the load already reads 1403, the vouchers' year.
                    VarPublic.SaleMali = 1403;
                    ReadMessage(() => frm.Show());
                    Ctl<CheckBoxX>(frm, "optMovaghat").Checked = true;
                    var label = Ctl<Control>(frm, "lblMessage");
                    // The spaces around 2 keep a 2 inside another number, such as 12 or 1403, from
                    // matching.
                    Assert.Contains(" 2 ", label.Text);
                    Raise(frm, "btnRefresh_Click");
                    Assert.Equal(2, Ctl<DataGridView>(frm, "GridView").Rows.Count);
                    // After the refresh, the label still agrees with the grid's two rows.
                    Assert.Contains(" 2 ", label.Text);
                }
                finally
                {
                    VarPublic.SaleMali = saleMali;
                    frm.Close();
                }
            }
        }

        // FrmGhatee: finalized vouchers listed, then the provisional mode chosen: the list no longer holds them, so the
        // apply button cannot give them new finalized numbers.
        [Fact]
        public void ProvisionalModeDropsTheListedFinalizedVouchers()
        {
            int saleMali = VarPublic.SaleMali;
            using (var sql = LoggedIn())
            {
                // The finalized list is answered on NumberGhatee and UserEndSanad, where the
                // provisional one used NumberSanad and UserNewSanad.
                sql.Answer("Select IdSanad, DateSanad, NumberGhatee", Columns(typeof(int), "IdSanad", "NumberGhatee").Concat(Columns(typeof(string),
                    "DateSanad", "DescriptionSanad", "UserEndSanad", "NameSanad")).ToArray(),
                    new object[] { 41, 7, "1403/05/01", "شرح", "مدیر", "عمومی" }, new object[] { 42, 8, "1403/05/02", "شرح", "مدیر", "عمومی" });
                sql.Answer("Select * From AccMaster", new object[] { "IdSanad", typeof(int), "DateSanad", typeof(string) },
                    new object[] { 41, "1403/05/01" }, new object[] { 42, "1403/05/02" });
                var frm = new FrmGhatee();
                try
                {
                    VarPublic.SaleMali = 1403;
                    ReadMessage(() => frm.Show());
                    Ctl<CheckBoxX>(frm, "optGhatee").Checked = true;
                    Raise(frm, "btnRefresh_Click");
                    var grid = Ctl<DataGridView>(frm, "GridView");
                    Assert.Equal(2, grid.Rows.Count);
                    // Only the mode is switched, with no refresh: the grid falls from 2 rows to 0.
                    Ctl<CheckBoxX>(frm, "optMovaghat").Checked = true;
                    Assert.Equal(0, grid.Rows.Count);
                }
                finally
                {
                    VarPublic.SaleMali = saleMali;
                    frm.Close();
                }
            }
        }
    }
}
