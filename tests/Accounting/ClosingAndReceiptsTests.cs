/*
 * Drives FrmCloseHesab from the main window's close button and checks the closing voucher it
 * writes. It also checks that Refresh breaks down an income account spelled with the Arabic yeh,
 * and that an optics menu item opens OpticFrmRepDaryafti. Each test logs in through
 * MarsConnectionTests.LoggedIn, answers the form's queries with canned rows, then reads the
 * captured statements. xUnit builds and disposes the class around every test, so the constructor
 * and Dispose set VarPublic.SaleMali to 1403 and restore it each time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Accounting
{
    // R:btnClose (FrmCloseHesab) closing the year's income accounts, and O:mnuSubCurSefaresh, logged in against SqlServerStandIn.
    public class ClosingAndReceiptsTests : IDisposable
    {
        /// <summary>
        /// The field is read at construction, before the constructor body changes SaleMali.
        /// </summary>
        private readonly int saleMali = VarPublic.SaleMali;

        public ClosingAndReceiptsTests()
        {
            VarPublic.SaleMali = 1403;
        }

        public void Dispose()
        {
            VarPublic.SaleMali = saleMali;
        }

        /// <summary>
        /// A line's amount is its debit plus its credit, each read as an 8-byte double. The test's
        /// lines post on one side only, so the sum is the posted side, for example 0 + 800 gives
        /// 800.
        /// </summary>
        private static double Amount(string line) => BitConverter.ToDouble(AccountingTests.Value(line, "@Bedehkar", 8), 0)
            + BitConverter.ToDouble(AccountingTests.Value(line, "@Bestankar", 8), 0);

        // Three income accounts after Refresh: 601 with a debit balance of 500 and 701 with a credit balance of 800 on a floating
        // code are ticked, 702 is not. Yes issues one closing voucher that closes the two on the other side and posts the net
        // (300 credit) to the chosen codes; the closing voucher listed is then deleted with its lines.
        [Fact]
        public void ClosingVoucherClosesTheTickedAccountsAndPostsTheNetAndTheListedOneIsDeleted()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // The closing-voucher query is answered with IdSanad 55, the voucher that the
                // delete step later removes.
                sql.Answer("FlagCloseSanad = 1", new object[] { "IdSanad", typeof(int), "NumberSanad", typeof(int), "DateSanad", typeof(string) },
                    new object[] { 55, 90, "1403/12/29" });
                // The order of these rows gives grid rows 0 to 2, which the ticks below refer to.
                sql.Answer("DescriptionMoeen", Columns(typeof(string), "CodeColSanad", "DescriptionCol", "CodeMoeenSanad", "DescriptionMoeen")
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mandeh")).ToArray(),
                    new object[] { "601", "هزینه", "0001", "حقوق", 500.0, 0.0, 500.0 }, new object[] { "701", "درآمد", "0001", "فروش", 0.0, 800.0, -800.0 },
                    new object[] { "702", "درآمد", "0001", "خدمات", 0.0, 300.0, -300.0 });
                // Only 701 has a floating code, 01/000001, and that code must reappear on its
                // closing line.
                sql.Answer("dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne", Columns(typeof(string), "CodeColSanad", "CodeMoeenSanad",
                    "CodeTabagheSh1", "CodeShOne", "CodeTabagheSh2", "CodeShTwo", "CodeTabagheSh3", "CodeShThree", "CodeTabagheMarkaz", "CodeMarkazSanad")
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mandeh")).ToArray(),
                    new object[] { "601", "0001", "", "", "", "", "", "", "", "", 500.0, 0.0, 500.0 },
                    new object[] { "701", "0001", "01", "000001", "", "", "", "", "", "", 0.0, 800.0, -800.0 },
                    new object[] { "702", "0001", "", "", "", "", "", "", "", "", 0.0, 300.0, -300.0 });
                // The answer makes 77 the new voucher's id.
                sql.Answer("SCOPE_IDENTITY", Columns(typeof(decimal), ""), new object[] { 77m });
                Form master = Program.MainWindow("RES");
                Exception failed = null;
                EventHandler drive = null;
                // The form is opened by btnClose_Click and driven from Application.Idle once it
                // exists. The handler unhooks itself first, so it runs only once.
                drive = (s, e) =>
                {
                    var frm = Application.OpenForms.OfType<FrmCloseHesab>().FirstOrDefault();
                    if (frm == null) return;
                    Application.Idle -= drive;
                    // Exceptions are stored in failed, because one thrown inside the Idle handler
                    // would not reach the test. Assert.Null reports it below.
                    try
                    {
                        ReadMessage(() => Raise(frm, "btnRefresh_Click"));
                        var grid = Ctl<DataGridView>(frm, "GridBase");
                        // Rows 0 and 1 (601 and 701) are ticked, and 702 is left out.
                        grid.Rows[0].Cells["chk"].Value = true;
                        grid.Rows[1].Cells["chk"].Value = true;
                        // These fields are the codes that take the net: general 301, subsidiary
                        // 0002 and floating 02/000009.
                        Ctl<Control>(frm, "txtColCode").Text = "301";
                        Ctl<Control>(frm, "txtMoeenCode").Text = "0002";
                        Ctl<Control>(frm, "txtSh1Code").Text = "000009";
                        Ctl<Control>(frm, "txtSh1T").Text = "02";
                        ReadMessage(() => Raise(frm, "btnSodorSanad_Click"), yes: true);
                        // Viewing lists the closing voucher 55, which the next step deletes after
                        // Yes.
                        Raise(frm, "btnViewSanad_Click");
                        ReadMessage(() => Raise(frm, "btnDelAsnadClose_Click"), yes: true);
                    }
                    catch (Exception ex) { failed = ex; }
                    finally { frm.Close(); }
                };
                Application.Idle += drive;
                try { Raise(master, "btnClose_Click"); }
                finally
                {
                    // The handler is removed again in case the form never opened. Leftover
                    // FrmPayam boxes are closed so they cannot affect later tests.
                    Application.Idle -= drive;
                    master.Dispose();
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().ToList()) p.Close();
                }
                Assert.Null(failed);
                // Single requires exactly one voucher header for the whole closing.
                string header = sql.Statements.Single(t => t.Contains("Insert Into AccMaster"));
                // A nonzero first byte of the parameter means the flag is set.
                Assert.NotEqual(0, AccountingTests.Value(header, "@FlagCloseSanad", 1)[0]);
                string[] lines = sql.Statements.Where(t => t.Contains("Insert Into AccSubMaster")).ToArray();
                // Each ticked account is closed on its opposite side: 601's debit of 500 by a
                // credit line and 701's credit of 800 by a debit line. The net, 800 − 500 = 300,
                // goes on the third line as a credit.
                Assert.Equal(new[] { false, true, false }, lines.Select(AccountingTests.Side));
                Assert.Equal(new[] { 500.0, 800.0, 300.0 }, lines.Select(Amount));
                Assert.All(lines, t => Assert.NotEqual(0, AccountingTests.Value(t, "@FlagCloseSanadSub", 1)[0]));
                // 701's floating code stays on its closing line, and the chosen codes go on the
                // net line.
                Assert.Contains("000001", lines[1]);
                Assert.Contains("301", lines[2]);
                Assert.Contains("000009", lines[2]);
                // Deleting voucher 55 must remove its lines and its header.
                Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM AccSubMaster WHERE R_IdSanad = 55"));
                Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM AccMaster WHERE IdSanad = 55"));
            }
        }

        // An income account whose type is stored with the Arabic yeh (سود و زیاني): Refresh lists it in the breakdown as in
        // the summary (the breakdown matched the Persian spelling only).
        [Fact]
        public void RefreshBreaksDownAnIncomeAccountSpelledWithTheArabicYeh()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                sql.Answer("DescriptionMoeen", Columns(typeof(string), "CodeColSanad", "DescriptionCol", "CodeMoeenSanad", "DescriptionMoeen")
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mandeh")).ToArray(), new object[] { "701", "درآمد", "0001", "فروش", 0.0, 800.0, -800.0 });
                // This answer matches only query text with the Arabic-yeh spelling, so a row in
                // GridViewSub shows that spelling was queried.
                sql.Answer("dbo.AccCodeCol.Mahiyat = N'سود و زیاني'", Columns(typeof(string), "CodeColSanad", "CodeMoeenSanad")
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mandeh")).ToArray(), new object[] { "701", "0001", 0.0, 800.0, -800.0 });
                var frm = new FrmCloseHesab();
                try
                {
                    ReadMessage(() => frm.Show());
                    ReadMessage(() => Raise(frm, "btnRefresh_Click"));
                    // Exactly one row is expected: the single 701 line answered above.
                    Assert.Equal(1, Ctl<DataGridView>(frm, "GridViewSub").Rows.Count);
                }
                finally { frm.Close(); }
            }
        }

        // O:mnuSubCurSefaresh, the receipts report of the order and delivery section, opens the optics receipts report.
        [Fact]
        public void OrderSectionReceiptsItemOpensTheReceiptsReport()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                Form master = Program.MainWindow("OPTIC");
                var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<OpticFrmRepDaryafti>(sql, master, "mnuSubCurSefaresh_Click");
                Tests.Restaurant.OrderAndDeliveryTests.Run(() => frm.Close());
                master.Dispose();
            }
        }
    }
}
