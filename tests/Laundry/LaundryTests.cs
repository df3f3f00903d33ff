using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Laundry
{
    // The laundry invoice (FrmLaundryFactor, K:btnFactor for KHOSH) and its reports, as a cashier uses them,
    // against SqlServerStandIn.
    public class LaundryTests : IDisposable
    {
        private readonly string softName = VarPublic.StrSoftName;

        public void Dispose()
        {
            VarPublic.StrSoftName = softName;
        }

        // Invoice 12 (50,000) had 10,000 paid by card; the remaining 40,000 is settled in cash: the cash box
        // (tbl_Sandoq) receives the 40,000 taken, not the invoice's whole 50,000.
        [Fact]
        public void LaundryCashSettleBooksTheCashTaken()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Form master = Program.MainWindow("KHOSH");
                var frm = LaundryUndoAndCancelTests.OpenWithInvoice(sql, master, "40000", "0", "10000");
                try
                {
                    Run(() => Raise(frm, "btnTahvilTasviyeh_Click"));
                    Run(() => Raise(frm, "lblNaghad_Click"));   // the whole balance in cash
                    sql.Statements.Clear();
                    ReadMessage(() => Raise(frm, "btnNaghad_Click"), true);
                    string cash = sql.Statements.Single(t => t.Contains("INSERT INTO tbl_Sandoq"));
                    Assert.Equal(40000, BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(cash, "@txtCurDaryaft", 8), 0));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // A delivered invoice's delivery button asks whether to take the delivery back (the last question before it
        // was answered no); yes takes it back.
        [Fact]
        public void LaundryDeliveredInvoiceAsksBeforeTakingTheDeliveryBack()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Form master = Program.MainWindow("KHOSH");
                var frm = LaundryUndoAndCancelTests.OpenWithInvoice(sql, master, "50000", "0", "0", "True");
                try
                {
                    VarPublic.ValReturnMsg = 0;
                    sql.Statements.Clear();
                    string asked = ReadMessage(() => Raise(frm, "btnTahvil_Click"), true);
                    Assert.Contains("برگرداندن", asked);
                    Assert.Contains(sql.Statements, t => t.Contains("Update Laundry_Factor Set chkTahvil = 0") && t.Contains("Where FactorID = 12"));
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // Report 1 (the invoices, K:btnRepForosh for KHOSH) with an invoice that has no card amount stored (CurPoz NULL):
        // the totals still add up its cash (converting the NULL threw).
        [Fact]
        public void InvoicesReportTotalsAnInvoiceWithNoCardAmount()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "KHOSH";
                sql.Answer("SELECT * From Laundry_Factor  Where", Cols("FactorID FactorNumber FactorDate CustomerName ChkTasvieh chkTahvil", typeof(string))
                    .Concat(Cols("FactorCurItems FactorCurEzafat FactorCurMaliyat FactorCurTakhfif FactorCur FactorCurPardakhti CurNaghad CurPoz FactorCurMandeh", typeof(double))).ToArray(),
                    new object[] { "12", "5", "1403/05/01", "Ali", "True", "False", 80000.0, 0.0, 0.0, 0.0, 80000.0, 0.0, 80000.0, DBNull.Value, 0.0 });
                Form master = Program.MainWindow("KHOSH");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmRepKhadamat>(sql, master, "btnRepForosh_Click");
                try
                {
                    var reports = Ctl<DataGridView>(frm, "GridRepName");
                    reports.CurrentCell = reports.Rows[0].Cells[1];
                    Run(() => Call(frm, "GridRepName_MouseClick", reports, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Assert.Equal(1, Ctl<DataGridView>(frm, "GridRep").RowCount);
                    Assert.Equal("80,000", Ctl<Control>(frm, "lblSum11").Text);
                }
                finally
                {
                    Run(() => frm.Close());
                    master.Dispose();
                }
            }
        }

        // Report 4 (the invoices' items, K:btnRepForosh for KHOSH) leaves out a line removed from its invoice
        // (Laundry_FactorSub.FlagDel = 1), as the invoice and the report's print do.
        [Fact]
        public void LaundryItemsReportLeavesOutRemovedLines()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                VarPublic.StrSoftName = "KHOSH";
                sql.Answer("INNER JOIN Laundry_FactorSub ON", Cols("FactorID FactorNumber FactorDate FactorTime CustomerCode CustomerName DateTahvil " +
                    "R_Id_Khadamat NameKhadamat R_IdGroup NameGroup Tedad FlagAmadeh chkTahvil", typeof(string)),
                    new object[] { "12", "5", "1403/05/01", "10:00", "3", "Ali", "", "7", "پیراهن", "3", "شستشو", "1", "False", "False" });
                Form master = Program.MainWindow("KHOSH");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmRepKhadamat>(sql, master, "btnRepForosh_Click");
                try
                {
                    var reports = Ctl<DataGridView>(frm, "GridRepName");
                    reports.CurrentCell = reports.Rows[3].Cells[1];
                    sql.Statements.Clear();
                    Run(() => Call(frm, "GridRepName_MouseClick", reports, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Assert.Equal(1, Ctl<DataGridView>(frm, "GridRep").RowCount);
                    Assert.Contains("Laundry_FactorSub.FlagDel = 0", sql.Statements.Single(t => t.Contains("INNER JOIN Laundry_FactorSub ON")));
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
