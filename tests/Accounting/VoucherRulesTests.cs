/*
 * The checks run on an accounting form before anything is written are exercised here, with no
 * server behind the forms. Each test sets the fields in turn and reads the message the save or
 * issue button shows. Each message is the first failing check, so changing one field at a time
 * walks through the checks in the form's own order.
 */
using Atf.UI;
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Accounting
{
    // FrmSanad, FrmStartEnd, FrmCloseHesab: the checks accounting vouchers pass before anything is written.
    public class VoucherRulesTests
    {
        /// <summary>
        /// Save builds a fresh FrmSanad on a fiscal year set here, fills only the date and the
        /// entry kind, presses save and returns the message shown.
        /// </summary>
        private static string Save(string date, string noeSabt)
        {
            NoServer();
            VarPublic.StratDateSal = "1403/01/01";
            VarPublic.EndDateSal = "1403/12/30";
            var frm = new FrmSanad();
            Ctl<DateTimeSelector>(frm, "DateSanad").Text = date;
            var cmb = Ctl<ComboBoxEx>(frm, "NoeSabt");
            // An entry kind is added to the list only when one is given, so an empty string leaves
            // the box blank for the missing-kind check.
            if (noeSabt != "") cmb.Items.Add(noeSabt);
            cmb.Text = noeSabt;
            return ReadMessage(() => Raise(frm, "btnSave_Click"));
        }

        [Fact]
        public void VoucherNeedsADateInsideTheFiscalYearAndItsEntryKind()
        {
            Assert.Equal("تاریخ سند را مشخص نمایید", Save("", "موقت"));
            // The two dates lie one day before the year's start and one day after its end, so both
            // bounds are tested.
            Assert.Equal("تاریخ سند در محدوده سال مالی نمی باشد", Save("1402/12/29", "موقت"));
            Assert.Equal("تاریخ سند در محدوده سال مالی نمی باشد", Save("1404/01/01", "موقت"));
            // The date here is inside the year, so the check on the date passes and the missing
            // entry kind is reported next.
            Assert.Equal("نوع ثبت را مشخص نمایید", Save("1403/06/15", ""));
        }

        [Fact]
        public void OpeningOrClosingVoucherNeedsDescriptionAndDate()
        {
            NoServer();
            var frm = new FrmStartEnd();
            // yes: true answers any confirmation before the checks, so the refusal message is what
            // comes back.
            Assert.Equal("شرح سند را وارد نمایید", ReadMessage(() => Raise(frm, "btnSodorSanad_Click"), yes: true));
            Ctl<TextBoxX>(frm, "txtSanad").Text = "سند افتتاحیه";
            // The description is filled first and the date then cleared, so the second press stops
            // at the date check.
            Ctl<DateTimeSelector>(frm, "DateSanad").Text = "";
            Assert.Equal("تاریخ سند را وارد نمایید", ReadMessage(() => Raise(frm, "btnSodorSanad_Click"), yes: true));
        }

        [Fact]
        public void ClosingAccountsNeedsItsTotalAndMoeenCodes()
        {
            NoServer();
            var frm = new FrmCloseHesab();
            Assert.Equal("کد کل را برای بستن حساب مشخص نمایید", ReadMessage(() => Raise(frm, "btnSodorSanad_Click"), yes: true));
            // With the column code filled, the second press moves on to the subsidiary code check.
            Ctl<TextBoxX>(frm, "txtColCode").Text = "101";
            Assert.Equal("کد معین را برای بستن حساب مشخص نمایید", ReadMessage(() => Raise(frm, "btnSodorSanad_Click"), yes: true));
        }
    }
}
