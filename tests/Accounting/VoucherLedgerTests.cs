/*
 * Drives two accounting reports through their own event handlers and reads the results off the
 * form's labels. Each test first gives sql.Answer the rows for the query text it expects, then
 * opens or shows the form, then raises the handler. The ledger test also rewrites VarPublic's
 * static fiscal-year fields and puts them back in its finally, because those statics outlive the
 * test and are read by every later form.
 */
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Accounting
{
    // Accounting vouchers and the account review (ledger) tried as an accountant would, logged in against SqlServerStandIn.
    public class VoucherLedgerTests
    {
        // R:btnrepMoror (FrmRepNarMain): a report whose level is the third floating code lists two codes; the line count
        // shows on that level's panel (pnl5), not on the first floating level's.
        [Fact]
        public void ThirdFloatingLevelCountsItsOwnLines()
        {
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                sql.Answer("from AccExpName", new object[] { "IdExp", typeof(int), "Olaviyat", typeof(int), "NameExp", typeof(string) },
                    new object[] { 1, 1, "شناور سه" });
                sql.Answer("From AccExpSub", new object[] { "Radif", typeof(int), "IndexSelect", typeof(int), "NameSelect", typeof(string) },
                    new object[] { 0, 5, "شناور 3" });
                // Two rows, a debit of 500 and a credit of 200, so the third floating level's
                // count reads 2, while lblCount3 is checked below to stay empty.
                sql.Answer("SELECT dbo.AccCodeShThree.JozeThree", Cols("JozeThree Tabagheh DescTabagheh DescriptionJozeThree", typeof(string))
                    .Concat(Columns(typeof(double), "SumBed", "SumBes", "Mande")).ToArray(),
                    new object[] { "000001", "T3", "پروژه", "پروژه الف", 500.0, 0.0, 500.0 },
                    new object[] { "000002", "T3", "پروژه", "پروژه ب", 0.0, 200.0, -200.0 });
                // The report is opened from this main window, so the window is disposed only after
                // the report is closed in the inner finally.
                Form master = Program.MainWindow("RES");
                try
                {
                    var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmRepNarMain>(sql, master, "btnrepMoror_Click");
                    try
                    {
                        ReadMessage(() => Raise(frm, "GridExpName_Click"));
                        Assert.True(Ctl<PanelEx>(frm, "pnl5").Visible);
                        Assert.Equal("تعداد خطوط: 2", Ctl<Control>(frm, "lblCount5").Text);
                        Assert.Equal("", Ctl<Control>(frm, "lblCount3").Text);
                    }
                    finally { frm.Close(); }
                }
                finally { master.Dispose(); }
            }
        }

        // FrmGardeshHesab (a voucher line's account review) with the carried-forward option and a range starting after the
        // year's first day, with no posting before it: no carried-forward row, only the period's line and its balance.
        [Fact]
        public void AccountReviewWithNothingBeforeTheRangeCarriesNothingForward()
        {
            // These VarPublic fields are static; they are saved here and restored in the finally
            // so later tests see the same fiscal year and filter.
            string start = VarPublic.StratDateSal, end = VarPublic.EndDateSal, where = VarPublic.StrSelect01;
            int year = VarPublic.SaleMali;
            using (var sql = Tests.Database.MarsConnectionTests.LoggedIn())
            {
                // Fiscal year 1403 runs from 1403/01/01 to 1403/12/29, so the range set below,
                // starting 1403/05/01, begins after the year's first day.
                VarPublic.StratDateSal = "1403/01/01";
                VarPublic.EndDateSal = "1403/12/29";
                VarPublic.SaleMali = 1403;
                VarPublic.StrSelect01 = " Where (CodeColSanad = '101')";
                // All three sums before the range come back as DBNull, so the form must add no
                // carried-forward row.
                sql.Answer("SELECT SUM(AccSubMaster.Bedehkar)", Columns(typeof(double), "SumBed", "SumBes", "Mande"),
                    new object[] { System.DBNull.Value, System.DBNull.Value, System.DBNull.Value });
                // The single period line has a debit of 500, a credit of 0 and a balance of 500,
                // so the expected count is 1 and the balance is 500.
                sql.Answer("SELECT AccSubMaster.NumberRadif", Cols("NumberRadif DateAsnad R_NumberSanad DescRadif", typeof(string))
                    .Concat(Columns(typeof(double), "Bedehkar", "Bestankar", "Mande")).Concat(Columns(typeof(int), "IdSanadSub", "YearWork")).ToArray(),
                    new object[] { "1", "1403/05/01", "7", "خرید کالا", 500.0, 0.0, 500.0, 91, 1403 });
                var frm = new FrmGardeshHesab();
                try
                {
                    ReadMessage(frm.Show);
                    Ctl<DevComponents.DotNetBar.Controls.CheckBoxX>(frm, "chkMande").Checked = true;
                    Ctl<Control>(frm, "cmbDateAz").Text = "1403/05/01";
                    ReadMessage(() => Raise(frm, "btnRefresh_Click"));
                    Assert.Equal("تعداد خطوط: 1", Ctl<Control>(frm, "lblCount7").Text);
                    // The expected text uses the label's own format. 500 gives "500", larger
                    // values take the culture's group separator, and a negative balance such as
                    // -200 would read "(200)".
                    Assert.Equal(500.ToString("#,##0;(#,##0)"), Ctl<Control>(frm, "lblMande7").Text);
                }
                finally
                {
                    frm.Close();
                    VarPublic.StratDateSal = start;
                    VarPublic.EndDateSal = end;
                    VarPublic.SaleMali = year;
                    VarPublic.StrSelect01 = where;
                }
            }
        }
    }
}
