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

namespace Tests.Accounting
{
    // Accounting jobs of the main window's accounting items tried as a new user would, logged in against
    // SqlServerStandIn: finalizing vouchers (FrmGhatee), the closing voucher (FrmStartEnd), the trial balance (FrmRepTaraz).
    public class AccountingTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the values left by
        /// earlier code, not the 1403 settings.
        /// </summary>
        private readonly int saleMali = VarPublic.SaleMali, typeStartEnd = VarAcc.TypeSanadStartEnd;
        private readonly string start = VarPublic.StratDateSal, end = VarPublic.EndDateSal;

        public AccountingTests()
        {
            VarPublic.SaleMali = 1403;
            VarPublic.StratDateSal = "1403/01/01";
            VarPublic.EndDateSal = "1403/12/30";
        }

        public void Dispose()
        {
            VarPublic.SaleMali = saleMali;
            // Only the closing voucher test changes TypeSanadStartEnd, but it is restored after
            // every test.
            VarAcc.TypeSanadStartEnd = typeStartEnd;
            VarPublic.StratDateSal = start;
            VarPublic.EndDateSal = end;
        }

        // The value bytes of a parameter in a request: after its name come the status byte, the type (BITN, FLTN), its
        // two lengths, then the value.
        internal static byte[] Value(string request, string parameter, int length)
        {
            // Encoding.Unicode is UTF-16 little-endian, so each char of the request and of the
            // name becomes two bytes, and the search runs on bytes.
            byte[] bytes = System.Text.Encoding.Unicode.GetBytes(request), name = System.Text.Encoding.Unicode.GetBytes(parameter);
            // The last byte offset where the name's bytes occur is taken, so the latest parameter
            // of that name wins; Last throws when the name is absent.
            int at = Enumerable.Range(0, bytes.Length - name.Length).Last(i => bytes.Skip(i).Take(name.Length).SequenceEqual(name));
            // The 4 skipped bytes are the status, the type and the two lengths, and then length
            // bytes are taken: 1 for a bit, 8 for a double read with BitConverter.
            return bytes.Skip(at + name.Length + 4).Take(length).ToArray();
        }

        // The bit parameter @TypeData: true for the debit side.
        internal static bool Side(string request) => Value(request, "@TypeData", 1)[0] != 0;

        // Provisional vouchers listed for the range get the final numbers after the year's largest, in list order.
        [Fact]
        public void FinalizingNumbersTheListedVouchersAfterTheLargest()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // The queries on DateSanad < @DateAz and SanadIsMovazeneh = 0 are answered with no
                // rows.
                sql.Answer("DateSanad < @DateAz", Columns(typeof(int), "IdSanad"));
                sql.Answer("SanadIsMovazeneh = 0", Columns(typeof(int), "IdSanad"));
                // The year's largest final number is 5, so the two listed vouchers get 6 and 7.
                sql.Answer("MAX(NumberGhatee)", Columns(typeof(int), ""), new object[] { 5 });
                // Vouchers 41 and 42 are listed in that order, which decides that 41 gets 6 and 42
                // gets 7.
                sql.Answer("Select IdSanad, DateSanad, NumberSanad", Columns(typeof(int), "IdSanad", "NumberSanad").Concat(Columns(typeof(string),
                    "DateSanad", "DescriptionSanad", "UserNewSanad", "NameSanad")).ToArray(),
                    new object[] { 41, 7, "1403/05/01", "شرح", "مدیر", "عمومی" }, new object[] { 42, 8, "1403/05/02", "شرح", "مدیر", "عمومی" });
                sql.Answer("Select * From AccMaster", new object[] { "IdSanad", typeof(int), "DateSanad", typeof(string) },
                    new object[] { 41, "1403/05/01" }, new object[] { 42, "1403/05/02" });
                var frm = new FrmGhatee();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<CheckBoxX>(frm, "optMovaghat").Checked = true;
                    // The from-date must show 1403/05/01, the earlier of the two answered voucher
                    // dates.
                    Assert.Equal("1403/05/01", Ctl<Control>(frm, "txtDateFactorAz").Text);
                    Raise(frm, "btnRefresh_Click");
                    Assert.Equal(2, Ctl<DataGridView>(frm, "GridView").Rows.Count);
                    Ctl<CheckBoxX>(frm, "optHarSanad").Checked = true;
                    // optHarSanad is checked first; yes: true answers the confirmation.
                    ReadMessage(() => Raise(frm, "btnGhatee_Click"), yes: true);
                    // 41 must get 6, 42 must get 7, and 42's rows must carry its final number 7 as
                    // well.
                    Assert.Contains(sql.Statements, t => t.Contains("NumberGhatee = 6, IsGhatee = 1 Where IdSanad = 41"));
                    Assert.Contains(sql.Statements, t => t.Contains("NumberGhatee = 7, IsGhatee = 1 Where IdSanad = 42"));
                    Assert.Contains(sql.Statements, t => t.Contains("Update AccSubMaster Set R_NumberGhatee = 7, FlagGhatee = 1 Where R_IdSanad = 42"));
                }
                finally
                {
                    frm.Close();
                    // ToList copies the open message windows first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().ToList()) p.Close();
                }
            }
        }

        // The closing voucher posts each balance-sheet balance on the other side: a debit balance of 900 as a credit row,
        // a credit balance of 900 as a debit row, under the new header's id.
        [Fact]
        public void ClosingVoucherPostsEachBalanceOnTheOtherSide()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // The query naming سود و زیانی returns no rows.
                sql.Answer("سود و زیانی", Columns(typeof(string), "CodeColSanad"));
                // Account 101 has debit 1200 and credit 300, a balance of 900; account 201 has 200
                // and 1100, a balance of -900.
                sql.Answer("dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne", Columns(typeof(string), "CodeColSanad", "CodeMoeenSanad",
                    "CodeTabagheSh1", "CodeShOne", "CodeTabagheSh2", "CodeShTwo", "CodeTabagheSh3", "CodeShThree", "CodeTabagheMarkaz", "CodeMarkazSanad")
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mandeh")).ToArray(),
                    new object[] { "101", "0001", "", "", "", "", "", "", "", "", 1200.0, 300.0, 900.0 },
                    new object[] { "201", "0001", "", "", "", "", "", "", "", "", 200.0, 1100.0, -900.0 });
                sql.Answer("DescriptionMoeen", Columns(typeof(string), "CodeColSanad", "DescriptionCol", "CodeMoeenSanad", "DescriptionMoeen")
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mandeh")).ToArray(),
                    new object[] { "101", "صندوق", "0001", "مرکزی", 1200.0, 300.0, 900.0 }, new object[] { "201", "سرمایه", "0001", "سرمایه", 200.0, 1100.0, -900.0 });
                // The latest voucher date is 1403/11/01, and the inserted header's SCOPE_IDENTITY
                // is 77.
                sql.Answer("Max(DateSanad)", Columns(typeof(string), "MaxDateSanad"), new object[] { "1403/11/01" });
                sql.Answer("SCOPE_IDENTITY", Columns(typeof(decimal), ""), new object[] { 77m });
                // This value is set for this test only; Dispose restores it.
                VarAcc.TypeSanadStartEnd = 2;
                var frm = new FrmStartEnd();
                try
                {
                    ReadMessage(() => frm.Show());
                    // The date shown is the year's end set in the constructor, not the latest
                    // voucher date 1403/11/01.
                    Assert.Equal("1403/12/30", Ctl<Control>(frm, "DateSanad").Text);
                    Raise(frm, "btnRefresh_Click");
                    // The issue button must be visible once Refresh has loaded the balances.
                    Assert.True(Ctl<Control>(frm, "btnSodorSanad").Visible);
                    ReadMessage(() => Raise(frm, "btnSodorSanad_Click"), yes: true);
                    string[] rows = sql.Statements.Where(t => t.Contains("Insert Into AccSubMaster")).ToArray();
                    Assert.Equal(2, rows.Length);
                    // 101's debit balance must be closed by a credit row (false) and 201's credit
                    // balance by a debit row (true), in that order.
                    Assert.Equal(new[] { false, true }, rows.Select(Side));
                    // After issuing, the issue button must be hidden.
                    Assert.False(Ctl<Control>(frm, "btnSodorSanad").Visible);
                }
                finally
                {
                    frm.Close();
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().ToList()) p.Close();
                }
            }
        }

        // The four-column trial balance splits each balance into a debit and a credit column.
        [Fact]
        public void FourColumnTrialBalanceSplitsTheBalance()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // The year row gives 1403, running from 1403/01/01 to 1403/12/30.
                sql.Answer("SecYearTotal", new object[] { "YearAccount", typeof(int), "StartDate", typeof(string), "EndDate", typeof(string) },
                    new object[] { 1403, "1403/01/01", "1403/12/30" });
                // At the general level, 101 has a balance of 900 and 201 a balance of -500.
                sql.Answer("AccCodeCol.DescriptionCol", Columns(typeof(string), "CodeColSanad", "DescriptionCol")
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mandeh")).ToArray(),
                    new object[] { "101", "صندوق", 1200.0, 300.0, 900.0 }, new object[] { "201", "بانک", 200.0, 700.0, -500.0 });
                var frm = new FrmRepTaraz();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<ComboBoxEx>(frm, "cmbTypeTaraz").Text = "تراز چهار ستونی";
                    Ctl<ComboBoxEx>(frm, "cmbNoeTaraz").Text = "در سطح کل";
                    Raise(frm, "btnRefresh_Click");
                    var grid = Ctl<DataGridView>(frm, "GridView");
                    // A positive balance stays in Mandeh with MandehBes blank (900|), while a
                    // negative one appears in MandehBes as 500 with Mandeh showing 0 (0|500).
                    Assert.Equal(new[] { "900|", "0|500" }, grid.Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["Mandeh"].FormattedValue + "|" + r.Cells["MandehBes"].FormattedValue));
                    Assert.True(Ctl<Control>(frm, "btnPrintSanad").Visible);
                }
                finally { frm.Close(); }
            }
        }
    }
}
