using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Database
{
    // Jobs that run a command on a connection while a reader is still open on it, over the connection string the
    // login builds (FrmLogin.ConnectionString, MultipleActiveResultSets on) pointed at SqlServerStandIn.
    public class MarsConnectionTests : IDisposable
    {
        /// <summary>
        /// These values are captured when the instance is built, before the test body changes them,
        /// so Dispose can put them back.
        /// </summary>
        private readonly int idSanad = VarAcc.IdSanadAcc, callFormRes = VarPublic.CallFormRes, callFormAnbar = VarPublic.CallFormAnbar;
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;
        private readonly string softName = VarPublic.StrSoftName, dateBackup = VarPublic.StrDateBackup;

        /// <summary>
        /// xUnit calls this after each test, even a failed one, which undoes the static changes the
        /// test made.
        /// </summary>
        public void Dispose()
        {
            VarAcc.IdSanadAcc = idSanad;
            VarPublic.CallFormRes = callFormRes;
            VarPublic.CallFormAnbar = callFormAnbar;
            FrmSefareshTable.frm1 = openOrder;
            VarPublic.StrSoftName = softName;
            VarPublic.StrDateBackup = dateBackup;
        }

        internal static SqlServerStandIn LoggedIn()
        {
            var sql = new SqlServerStandIn();
            VarPublic.StrConnection = FrmLogin.ConnectionString(sql.Server, "BrameZa", "SQL Server Authentication", "sa", "x");
            return sql;
        }

        // FrmSanad on a saved voucher (IdSanadAcc set, as FrmSanadManage leaves it): ViewSanad reads the lines while
        // the header reader is open, and the grid lists them.
        [Fact]
        public void SavedVoucherListsItsRows()
        {
            using (var sql = LoggedIn())
            {
                // Every settings flag is false, so none of the optional settings paths run while
                // the voucher loads.
                sql.Answer("From AccSettingAcc", Columns(typeof(bool), "SandNaghes", "SanadNumber", "NumMovDaily", "SanadDate", "DescSanad",
                    "DescRadifSanad", "chkMorakab"), new object[] { false, false, false, false, false, false, false });
                // The header's NumberSanad is "7". That is the value the line query below is
                // matched on ("R_NumberSanad = 7"), and 42 matches the IdSanadAcc set further
                // down.
                sql.Answer("From dbo.AccMaster Where IdSanad = 42", Columns(typeof(string), "NumberSanad", "NumberGhatee", "DateSanad", "NoeSabt",
                    "NameSanad", "DescriptionSanad", "TedadBeyvast", "YearWork", "UserModifySanad", "UserEndSanad", "UserNewSanad", "UserOk")
                    .Concat(Columns(typeof(bool), "IsGhatee", "NoChange")).ToArray(),
                    new object[] { "7", "", "1403/05/01", "موقت", "عمومی", "خرید", "0", "1403", "", "", "مدیر", "", false, false });
                // Every line column is answered as a string, including the amounts.
                string[] lineColumns = { "IdSanadSub", "NumberRadif", "CodeColSanad", "CodeMoeenSanad", "CodeShOne", "CodeShTwo", "CodeShThree",
                    "CodeMarkazSanad", "DescRadif", "Bedehkar", "Bestankar", "R_NumberSanad", "CodeTafsiliSanad", "CodeJozeSanad", "Etf",
                    "R_NumberGhatee", "TypeData", "DateAsnad", "CodeMarkazTwo", "DateRadif", "CodeTabagheSh1", "CodeTabagheSh2", "CodeTabagheSh3",
                    "CodeTabagheMarkaz", "CodeAmel", "NameAmel", "FlagAmel", "NoeSoratHesab", "CodeRelateMaliyat", "CurArz", "chkPass",
                    "FlagDelRadif", "NumberSanadRozSub", "FlagCloseSanadSub", "R_Num_Sanad_Sub" };
                // Builds one line row by putting the four given values in their named columns and
                // "0" in every other column. For example, line("1", desc, "500000", "0") gives
                // NumberRadif "1" and Bedehkar "500000".
                Func<string, string, string, string, object[]> line = (radif, desc, bed, bes) =>
                    lineColumns.Select(c => c == "NumberRadif" ? radif : c == "DescRadif" ? desc : c == "Bedehkar" ? bed : c == "Bestankar" ? bes : "0")
                        .ToArray<object>();
                // Two lines, one debit of 500000 and one credit of 500000, so the voucher
                // balances.
                sql.Answer("From AccSubMaster Where R_NumberSanad = 7", Columns(typeof(string), lineColumns),
                    line("1", "خرید کالا", "500000", "0"), line("2", "پرداخت نقدی", "0", "500000"));
                // This is set before the form is built and shown, because the form uses it as the
                // voucher to open.
                VarAcc.IdSanadAcc = 42;
                var frm = new FrmSanad();
                try
                {
                    ReadMessage(() => frm.Show());
                    var grid = Ctl<DataGridView>(frm, "GridSanad");
                    Assert.Equal(new[] { "خرید کالا", "پرداخت نقدی" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DescRadif"].Value));
                    Assert.Equal("7", Ctl<Control>(frm, "NumberSanad").Text);
                    // Two lines are listed, so the next line number offered is 3.
                    Assert.Equal("3", Ctl<Control>(frm, "txtNumberRadif").Text);
                }
                finally { ReadMessage(() => frm.Close()); }   // the grid's selection looks up the line's codes as it goes
            }
        }

        // Buttons mode (R:buttonItem15): FillGridDasteh leaves its group reader open on conPublic. A group button still
        // lists that group's menu, and a main-window item guarded by SecurityUser.AccSecurity still opens.
        [Fact]
        public void GroupButtonListsItsMenuAndAGuardedItemStillOpens()
        {
            using (var sql = LoggedIn())
            {
                // Opens conPublic, the shared connection on which the group reader stays open for
                // the rest of the test.
                Assert.True(VarPublic.ClassConnectionPublic());
                // Group 6 is the second row, so it lands on the second group button. The button's
                // click then asks for "CodeMenu = 6".
                sql.Answer("INNER JOIN Res_tblTypeMenu", new object[] { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) },
                    new object[] { 5, "نوشیدنی", 1 }, new object[] { 6, "پیتزا", 2 });
                sql.Answer("Where NamayeshMenu = 0 And CodeMenu = 6", new object[] { "IdGhaza", typeof(int), "NameGhaza", typeof(string),
                    "MablaghGhaza", typeof(int), "GroupChap", typeof(string), "DarsadTakhfif", typeof(int), "chkNoTakhfif", typeof(bool),
                    "chkNoMaliyat", typeof(bool) }, new object[] { 61, "پیتزا مخصوص", 250000, "1", 0, false, false },
                    new object[] { 62, "پیتزا سبزیجات", 200000, "1", 0, false, false });
                // A full-access row, so the guarded main-window item passes its security check.
                sql.Answer("From SecUserMasterSub", new object[] { "TypeAccess", typeof(string) }, new object[] { "دسترسی کامل" });
                VarPublic.CallFormRes = 2;
                var frm = new FrmSefareshTable();
                // The main window is opened alongside the order form, so its guarded item runs
                // while the order form's reader is still open. Both are released in finally.
                Form master = Program.MainWindow("RES");
                try
                {
                    ReadMessage(() => frm.Show());
                    Assert.Equal("پیتزا", Ctl<Control>(frm, "btnDasteh02").Text);
                    ReadMessage(() => Raise(frm, "btnDasteh02_Click"));
                    // Two items answered for group 6 fill the first two menu buttons in row order.
                    Assert.Equal(new[] { "پیتزا مخصوص", "پیتزا سبزیجات" }, new[] { "btnMenu01", "btnMenu02" }.Select(b => Ctl<Control>(frm, b).Text));
                    Assert.True(Opens(master, "btnMiz_Click", "FrmMiz"));
                }
                finally
                {
                    frm.Close();
                    master.Dispose();
                }
            }
        }

        // StoreFrmSanadMasraf: an item typed by its code (no barcode matches, and that reader stays open) is taken, with
        // its stock in the chosen store.
        [Fact]
        public void ConsumptionVoucherTakesAnItemByItsCodeAndShowsItsStock()
        {
            using (var sql = LoggedIn())
            {
                object[] store = { "IdAnbarName", typeof(int), "AnbarName", typeof(string) };
                // A single store, so SelectedIndex 0 picks it.
                sql.Answer("From Store_AnbarName", store, new object[] { 3, "انبار مرکزی" });
                sql.Answer("Where CodeKala = @CodeKala And chkRaked", Columns(typeof(string), "CodeKala", "txtDescKala", "cmbVahedAsli"),
                    new object[] { "1001", "برنج", "کیلو" });
                // The stock answer is what lblMeghdar should show once the item is taken.
                sql.Answer("From Store_Mojodi", new object[] { "SumTedad", typeof(double) }, new object[] { 12.5 });
                VarPublic.CallFormAnbar = 4;
                var frm = new StoreFrmSanadMasraf();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<ComboBox>(frm, "cmbAnbar").SelectedIndex = 0;
                    Ctl<Control>(frm, "txtCodeKala").Text = "1001";
                    // Null here means leaving the code box brought up no message, even though the
                    // barcode lookup found nothing.
                    Assert.Null(ReadMessage(() => Raise(frm, "txtCodeKala_Leave")));
                    Assert.Equal("برنج", Ctl<Control>(frm, "txtDescKala").Text);
                    // The expected text comes from 12.5.ToString(), so the decimal separator
                    // follows the current culture, as the form's own formatting would.
                    Assert.Equal(12.5.ToString(), Ctl<Control>(frm, "lblMeghdar").Text);
                }
                finally { frm.Close(); }
            }
        }

        // FrmSmsDoreh (PAYK), "subscribers who during txthadeNesab days have not reached their threshold": each
        // subscriber's invoices are counted, while the subscriber reader is open, from txthadeNesab days ago to today
        // (the count ran over a fixed 1400/03/10 to 1400/03/18), and one under the threshold is listed.
        [Fact]
        public void UnderThresholdSubscriberIsCountedOverTheLastDaysOfTheBox()
        {
            using (var sql = LoggedIn())
            {
                // One subscriber with code 12, whose three invoices (answered below) put it under
                // the threshold.
                sql.Answer("From tbl_Moshtarek", new object[] { "IdMoshtarek", typeof(int), "Mobile", typeof(string), "CodeMoshtarek", typeof(int),
                    "NameMoshtarek", typeof(string), "txtDarajeh", typeof(int) }, new object[] { 1, "09121111111", 12, "علی", 5 });
                sql.Answer("FROM tbl_FactorPeyk", new object[] { "CountFactor", typeof(int) }, new object[] { 3 });
                var pc = new System.Globalization.PersianCalendar();
                // Formats a date on the Persian calendar as a four-digit year and two-digit month
                // and day, zero-padded. For example, month 5 and day 3 become "05" and "03".
                Func<DateTime, string> persian = t => pc.GetYear(t).ToString("0000") + "/" + pc.GetMonth(t).ToString("00") + "/" + pc.GetDayOfMonth(t).ToString("00");
                // The threshold option is taken under PAYK, so the product name is set before the
                // form is built.
                VarPublic.StrSoftName = "PAYK";
                var frm = new FrmSmsDoreh();
                try
                {
                    ReadMessage(() => frm.Show());
                    // With 7 days, the count must run from today minus 7 days to today.
                    Ctl<Control>(frm, "txthadeNesab").Text = "7";
                    // Checking the option runs the count. Null means no message came up during it.
                    Assert.Null(ReadMessage(() => Ctl<DevComponents.DotNetBar.Controls.CheckBoxX>(frm, "optHadeNesabFactor").Checked = true));
                    // The last recorded count statement is the one built for this threshold. Its
                    // text must carry both date ends.
                    string count = sql.Statements.Last(t => t.Contains("FROM tbl_FactorPeyk"));
                    Assert.Contains(persian(DateTime.Today.AddDays(-7)), count);
                    Assert.Contains(persian(DateTime.Today), count);
                    var row = Ctl<DataGridView>(frm, "GridNumber").Rows[0];
                    // The grid holds text: the integer code 12 appears as "12" and the count 3 as
                    // "3".
                    Assert.Equal(new object[] { "09121111111", "علی", "12", "3" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                }
                finally { frm.Close(); }
            }
        }
    }
}
