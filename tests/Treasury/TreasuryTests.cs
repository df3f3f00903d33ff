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

namespace Tests.Treasury
{
    // The treasury jobs (FrmMasterAmlak's Kha* items) after the login, against SqlServerStandIn.
    public class TreasuryTests
    {

        // A:btnSodorCheck: a cheque written to no customer (only "در وجه"), picked from the list after one written to a
        // customer and marked paid, is saved still without a receiver: under Mono the receiver box kept showing the first
        // customer, and the save put the cheque on that customer's balance (HesabAshkhas sums IdDaryaftKonandeh).
        [Fact]
        public void ChequeWithoutReceiverPickedAfterAnotherIsSavedWithoutOne()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("From tbl_Moshtarek", new object[] { "CodeMoshtarek", typeof(int), "NameMoshtarek", typeof(string) }, new object[] { 7, "علی" }, new object[] { 8, "رضا" });
                sql.Answer("From KhaHesab", new object[] { "CodeHesab", typeof(int), "NameHesab", typeof(string) }, new object[] { 1, "ملت" });
                sql.Answer("From KhaRizecheck", new object[] { "IdRizecheck", typeof(int), "CheckNumber", typeof(string), "R_PishCheckNumber", typeof(string),
                    "Mablagh", typeof(double), "DatePardakht", typeof(string), "R_CodeHesab", typeof(int), "IdDaryaftKonandeh", typeof(int), "DarVajhe", typeof(string),
                    "Babat", typeof(string), "TahvilShod", typeof(bool), "PardakhtShod", typeof(bool), "BatelShod", typeof(bool), "Tazmini", typeof(bool) },
                    new object[] { 1, "101", "A", 500000.0, "1403/05/01", 1, 8, "رضا", "", true, false, false, false },
                    new object[] { 2, "102", "A", 700000.0, "1403/05/02", 1, DBNull.Value, "شرکت آب", "", true, false, false, false });
                Form master = Program.MainWindow("AMLAK");
                var before = Application.OpenForms.Cast<Form>().ToArray();
                ReadMessage(() => Raise(master, "btnSodorCheck_Click"));
                var frm = Application.OpenForms.OfType<KhaFrmSodorCheck>().Single(f => !before.Contains(f));
                try
                {
                    var edit = Ctl<TableRowsEdit>(frm, "Rows");
                    foreach (int i in new[] { 0, 1 })
                    {
                        edit.GridList.CurrentCell = edit.GridList.Rows[i].Cells[1];
                        Raise(edit, "GridList_Click");
                    }
                    ((CheckBox)edit.Boxes["PardakhtShod"]).Checked = true;
                    sql.Statements.Clear();
                    ReadMessage(() => edit.btnSave.PerformClick());
                    // IdDaryaftKonandeh is @p5: NULL goes as nvarchar, a customer's code as int.
                    string update = sql.Statements.Single(t => t.Contains("Update KhaRizecheck Set"));
                    Assert.Contains("@p5 nvarchar(4000)", update);
                }
                finally
                {
                    frm.Close();
                    master.Dispose();
                }
            }
        }
    }
}
