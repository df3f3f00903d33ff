using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.CallerId
{
    // The caller ID and the SMS jobs of 004 tried as a user, logged in against SqlServerStandIn.
    public class CallerSmsTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly int callFormRes = VarPublic.CallFormRes;
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;
        private readonly string[] callerSend = (string[])VarPublic.StrCallerSendToForms.Clone();
        private readonly bool viewTableCaller = VarPublic.FlagViewTableCaller;

        public CallerSmsTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
        }

        public void Dispose()
        {
            VarPublic.CallFormRes = callFormRes;
            FrmSefareshTable.frm1 = openOrder;
            callerSend.CopyTo(VarPublic.StrCallerSendToForms, 0);
            VarPublic.FlagViewTableCaller = viewTableCaller;
            sql.Dispose();
        }

        // SMS on with the courier SMS switch (chkSmsPeyk) and its text txtDescPeyk, sent through the SMS panel.
        private void AnswerSmsSettings()
        {
            sql.Answer("From ResSmsSet", SqlServerStandIn.Cols("chkSmsOn chkSmsFactor chkSmsEshterak chkItemFactor chkCurFactor chkNameRes chkSmsPeyk chkDelFactor chkEdit", typeof(bool))
                .Concat(SqlServerStandIn.Cols("txtDescPeyk txtTimeAs txtTimeTa txtDescEshterak cmbRavesh txtDescYadavari", typeof(string))).ToArray(),
                new object[] { true, false, false, false, false, false, true, false, false, "{a} عزیز، سفارش شما تحویل پیک شد", "", "", "", "پنل پیامک", "" });
        }

        // R:mnuSabtSefaresh's order list: a courier given to the order (its menu "تعیین پیک") sends the customer the
        // courier SMS, the text of txtDescPeyk (InsertSms kind 7, the one kind that reads it). It was queued as kind 6,
        // the thanks SMS that needs four invoice values: the SMS held only the amount, or nothing.
        [Fact]
        public void CourierGivenToAnOrderQueuesTheCourierText()
        {
            AnswerSmsSettings();
            sql.Answer("cmbSemat =N'پیک موتوری'", new object[] { "CodeDriver", typeof(int), "NameDriver", typeof(string) }, new object[] { 7, "رضا" });
            string[] text = { "DateFactor", "TimeFactor", "NameMoshtari", "NamePeyk", "TimeRaftPeyk", "MizFactor", "PagerFactor", "TelMoshtari",
                "MobileMoshtari", "AddressMoshtari", "GroupWorkChap", "UserNewName" };
            string[] number = { "NumberFactor", "SumCurMenuTotal", "CurColFactor", "CurOther", "CurPoz", "CurNaghad", "CurBed", "CurBes" };
            sql.Answer("AS CurOther From Res_Sefaresh", new object[] { "IdSefaresh", typeof(int), "ChkTasvieh", typeof(bool), "FlagCloseFactor", typeof(bool) }
                .Concat(text.SelectMany(c => new object[] { c, typeof(string) })).Concat(number.SelectMany(c => new object[] { c, typeof(double) })).ToArray(),
                new object[] { 57, false, false, "1403/05/01", "12:00", "علی", "", "", "", "", "", "09121111111", "", "آشپزخانه", "مدیر",
                    3d, 250000d, 250000d, 0d, 0d, 0d, 0d, 0d });
            VarPublic.CallFormRes = 1;
            var frm = new FrmSefareshTable();
            try
            {
                Run(() => frm.Show());
                var list = Ctl<DataGridView>(frm, "GridViewFactor");
                Run(() => Raise(frm, "btnRefresh_Click"));
                list.CurrentCell = list.Rows[0].Cells["NumberFactor"];
                Ctl<Control>(frm, "NameMoshtari").Text = "علی";   // the order on screen
                Ctl<Control>(frm, "MobileMoshtari").Text = "09121111111";
                Run(() => Raise(frm, "MenuPeyk_Click"));
                Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "btnPeyk01_Click"))));
                string sms = sql.Statements.Single(t => t.Contains("Insert Into Sms_SendSave"));
                Assert.Contains("09121111111", sms);
                Assert.Contains("علی عزیز، سفارش شما تحویل پیک شد", sms);
            }
            finally { Run(() => frm.Close()); }
        }

        // The Segal caller's settings (notification off), today's calls (none) and customer 12, علی, whom any number finds.
        private void AnswerSegalCaller()
        {
            sql.Answer("from tbl_CallerSet", SqlServerStandIn.Cols("IdCallerSet cmbCompanyName1 cmbCompanyName2 cmbType1 cmbType2 txtCom1 txtCom2 cmbBit1 cmbBit2 " +
                "txtCodeLand1 txtCodeLand2 txtCity1 txtCity2 txtNum1 txtNum2", typeof(string)).Concat(new object[] { "chkNotifcation", typeof(bool) }).ToArray(),
                new object[] { "1", "اوج سگال", "", "HID", "", "", "", "", "", "", "", "", "", "", "", false });
            sql.Answer("from tbl_CallerSave", SqlServerStandIn.Cols("IdCaller DateTamas TimeTamas LineNum FlagRead TelNumber FlagSabt CodeMoshtarek " +
                "NameMoshtarek AddressMoshtarek UserSabt", typeof(string)));
            sql.Answer("from tbl_Moshtarek", SqlServerStandIn.Cols("CodeMoshtarek NameMoshtarek Address", typeof(string)), new object[] { "12", "علی", "" });
        }

        // K:btnCallerRun's Segal caller window (FrmCallerSegalHID) with "show the call notification" (chkNotifcation of
        // FrmCallerIDSet) unticked: a call from a customer shows no pop-up. Load read the switch and then set it on again.
        // The device stand-in reports no call, so the test hands the window the ring the box's callback gives.
        [Fact]
        public void SegalCallerShowsNoPopUpWhenTheNotificationIsOff()
        {
            AnswerSegalCaller();
            var frm = new FrmCallerSegalHID();
            var before = Application.OpenForms.Cast<Form>().ToArray();
            try
            {
                Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "FrmCallerSegal_Load"))));
                Assert.Equal("", string.Join("\n", Run(() => frm.CIDR_Event(1, "C09121111111,05011230"))));
                Assert.Equal("12", VarPublic.StrCallerSendToForms[6]);
                Assert.Empty(Application.OpenForms.OfType<AlertCustom>().Where(f => !before.Contains(f)));
            }
            finally
            {
                foreach (Form f in Application.OpenForms.OfType<AlertCustom>().Where(f => !before.Contains(f)).ToArray()) Run(() => f.Close());
                Run(() => frm.Dispose());
            }
        }

        // The Segal caller window: a call with the number withheld (empty) is saved with no customer. The empty number was
        // looked up with LIKE '%%', which every customer matches, and the last one was taken as the caller.
        [Fact]
        public void SegalCallWithTheNumberWithheldFindsNoCustomer()
        {
            AnswerSegalCaller();
            var frm = new FrmCallerSegalHID();
            try
            {
                Assert.Equal("", string.Join("\n", Run(() => Raise(frm, "FrmCallerSegal_Load"))));
                Assert.Equal("", string.Join("\n", Run(() => frm.CIDR_Event(1, "C,05011230"))));
                Assert.Equal("0", VarPublic.StrCallerSendToForms[6]);
                Assert.DoesNotContain(sql.Statements, t => t.Contains("INSERT INTO tbl_CallerSave") && t.Contains("علی"));
            }
            finally { Run(() => frm.Dispose()); }
        }

        // K:btnCallerRun's T-Line caller window (FrmCallerTLineHID): an incoming call (a number, no dialled number) shows the
        // number on its line. The number was shown and then overwritten with the empty dialled number. The device stand-in
        // reports no call, so the test raises the window's own HIDDataReceived handler with the record the device gives.
        [Fact]
        public void TLineCallerShowsTheIncomingNumberOnItsLine()
        {
            var frm = new FrmCallerTLineHID();
            try
            {
                var hid = Ctl<TildaCIDHID.HIDCallerID>(frm, "myHid");
                var received = (TildaCIDHID.HIDCallerID.HIDDataReceivedEvent)typeof(TildaCIDHID.HIDCallerID).GetField("HIDDataReceived",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(hid);
                Assert.Equal("", string.Join("\n", Run(() => received(new TildaCIDHID.Public.CalllogDetail
                    { LineNumber = 2, Number = "02188776655", Rings = "1", Status = "Ringing" }))));
                Assert.Equal("02188776655", Ctl<Label>(frm, "lblNumber2").Text);
            }
            finally { Run(() => frm.Dispose()); }
        }

        // K:btnFactor (KHADAMAT, ARAYESH) runs the caller ID, then the services invoice, whose Load starts its caller
        // timer: a tick lists the incoming call in the invoice's calls list, as in the other invoices (the timer had no
        // Tick handler, so no call was ever listed).
        [Fact]
        public void ServicesInvoiceListsAnIncomingCall()
        {
            VarPublic.FlagViewTableCaller = true;
            var frm = new FrmKhadamatFactor();
            try
            {
                Run(() => frm.Show());
                var timer = Ctl<Timer>(frm, "timerCaller");
                Assert.True(timer.Enabled);
                new[] { "1", "12:00", "1403/05/01", "09122222222", "علی", "", "12" }.CopyTo(VarPublic.StrCallerSendToForms, 0);
                Assert.Equal("", string.Join("\n", Run(() => typeof(Timer).GetMethod("OnTick", System.Reflection.BindingFlags.Instance |
                    System.Reflection.BindingFlags.NonPublic).Invoke(timer, new object[] { EventArgs.Empty }))));
                var calls = Ctl<DataGridView>(frm, "GridCaller");
                Assert.Equal("09122222222", calls.Rows[0].Cells["Column2"].Value);
                Assert.Equal("12", calls.Rows[0].Cells["Column7"].Value);
                Assert.Equal("", VarPublic.StrCallerSendToForms[0]);
            }
            finally { Run(() => frm.Close()); }
        }
    }
}
