using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.ControlBehaviour
{
    // Jobs whose code relies on the .NET ComboBox: text set to "" leaves no item selected, so the user's
    // next pick of the item chosen before shows it (Mono keeps the index and ignores the same pick).
    public class ComboBoxReselectTests
    {

        // The form a main-window item opens (logged in, full access).
        internal static T Opens<T>(SqlServerStandIn sql, Form master, string handler) where T : Form
        {
            Assert.True(VarPublic.ClassConnectionPublic());
            sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
            var before = Application.OpenForms.Cast<Form>().ToArray();
            Run(() => Raise(master, handler));
            return Application.OpenForms.OfType<T>().Single(f => !before.Contains(f));
        }

        // S:mnuKalaKhadamat (StoreFrmKala): the type picked from the list, New (it empties the type box), the same type
        // picked again: the new item is saved with that type.
        [Fact]
        public void ItemTypePickedAgainAfterNewIsSaved()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("Order By CodeKala", new object[] { "IdKala", typeof(int), "cmbType", typeof(string), "CodeKala", typeof(double),
                    "txtDescKala", typeof(string) });
                Form master = Program.MainWindow("SALE");
                var frm = Opens<StoreFrmKala>(sql, master, "mnuKalaKhadamat_Click");
                try
                {
                    var type = Ctl<ComboBox>(frm, "cmbType");
                    type.SelectedIndex = 0;
                    Run(() => Raise(frm, "btnNew_Click"));
                    type.SelectedIndex = 0;
                    Ctl<Control>(frm, "txtDescKala").Text = "ماست";
                    Run(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains("کالا", sql.Statements.Single(t => t.Contains("INSERT INTO Store_tbl_Kala(")));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // O:mnuSubRepCur (OpticFrmRepDaryafti): report 3 with the first user picked from the list is run for that user.
        [Fact]
        public void ReceiptsByUserRunForTheFirstUserPicked()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("from SecUserMaster Where UserOff = 0", new object[] { "MasterID", typeof(int), "UserNameSecu", typeof(string) },
                    new object[] { 1, "مدیر" }, new object[] { 2, "صندوقدار" });
                Form master = Program.MainWindow("OPTIC");
                var frm = Opens<OpticFrmRepDaryafti>(sql, master, "mnuSubRepCur_Click");
                try
                {
                    var reports = Ctl<DataGridView>(frm, "GridRepName");
                    reports.CurrentCell = reports.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "3").Cells[1];
                    Run(() => Raise(frm, "GridRepName_Click"));
                    Ctl<ComboBox>(frm, "cmbUser").SelectedIndex = 0;
                    Assert.Contains("مدیر", sql.Statements.Last(t => t.Contains("FROM Opt_tbl_Fish")));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }
    }
}
