using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;

namespace Tests.Restaurant
{
    // The restaurant order form FrmSefareshTable as FrmMasterRes opens it (mnuSabtSefaresh: CallFormRes 1,
    // buttonItem15: CallFormRes 2, then new FrmSefareshTable().Show()), the scale and caller-ID readings that
    // reach it, the stand's card payment and the tablet's save refusals.
    public class OrderFormLoadTests : IDisposable
    {
        // The static fields these tests set, given back after each test.
        private readonly int callFormRes = VarPublic.CallFormRes;
        private readonly string softName = VarPublic.StrSoftName;
        private readonly bool viewTableCaller = VarPublic.FlagViewTableCaller, cancelDaryaft = VarPublic.FlagCancelDaryaft;
        private readonly double curFactor = VarPublic.ValCurFactor;
        private readonly string[] callerSend = (string[])VarPublic.StrCallerSendToForms.Clone();
        private readonly FrmSefareshTable openOrder = FrmSefareshTable.frm1;   // the order form's Load takes this place

        public void Dispose()
        {
            VarPublic.CallFormRes = callFormRes;
            VarPublic.StrSoftName = softName;
            VarPublic.FlagViewTableCaller = viewTableCaller;
            VarPublic.FlagCancelDaryaft = cancelDaryaft;
            VarPublic.ValCurFactor = curFactor;
            FrmSefareshTable.frm1 = openOrder;
            callerSend.CopyTo(VarPublic.StrCallerSendToForms, 0);
        }

        static FrmSefareshTable Open(int callFormRes, List<Exception> errors)
        {
            VarPublic.CallFormRes = callFormRes;
            var frm = new FrmSefareshTable();
            NoServerStep.Run(() => frm.Show(), errors);
            return frm;
        }

        // Load lists the menu groups of the caller's mode: with no server, FillGridDasteh's first query (the grid's
        // or the buttons' font, before the groups) fails on the connection the login opens. The form keeps its
        // designer size and is the order that scale readings reach.
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void OrderFormOpensAtItsSizeAndAsksForTheMenuGroups(int callFormRes)
        {
            var errors = new List<Exception>();
            var frm = Open(callFormRes, errors);
            try
            {
                Assert.Equal(new Size(1008, 570), frm.ClientSize);
                Assert.Equal(9.75f, frm.Font.Size);
                Assert.Contains(errors, e => e.StackTrace.Contains("FrmSefareshTable.FillGridDasteh"));
                Assert.Same(frm, FrmSefareshTable.frm1);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // With the caller table on (FlagViewTableCaller), an incoming call is listed in the open order.
        [Fact]
        public void IncomingCallIsListedInTheOpenOrder()
        {
            VarPublic.FlagViewTableCaller = true;
            string[] call = { "09120000001", "1", "1403/05/01", "12:00", "", "", "0" };
            var frm = Open(1, null);
            try
            {
                // Load starts the caller timer; its tick is run here, as the timer's own tick may come late on a
                // loaded machine, or go to another open form polling the same shared fields.
                Assert.True(FormAccess.Ctl<Timer>(frm, "timerCaller").Enabled);
                call.CopyTo(VarPublic.StrCallerSendToForms, 0);
                NoServerStep.Run(() => FormAccess.Raise(frm, "timerCaller_Tick"));
                var grid = FormAccess.Ctl<DataGridView>(frm, "GridCaller");
                Assert.Equal("09120000001", grid.Rows[0].Cells[3].Value);
            }
            finally { NoServerStep.Run(() => frm.Close()); }
        }

        // R:btnScaleSet opens FrmMahak; a restaurant sale from the scale goes to the open order (its filter panel
        // closes as AddRowGridFromScale starts), not to the hidden order form FrmMahak makes on load.
        [Fact]
        public void ScaleReadingReachesTheOpenOrder()
        {
            VarPublic.StrSoftName = "RES";
            var order = Open(1, new List<Exception>());
            var scale = new FrmMahak();
            try
            {
                NoServerStep.Run(() => scale.Show());
                var filter = FormAccess.Ctl<Control>(order, "pnlFilter");
                filter.Visible = true;
                var sale = new List<object[]> { new object[] { 1, "1230", 1, "2001", 0, 0, 0, "1.5", 0, 0, 0, 0, 0, 0, 0 } };
                NoServerStep.Run(() => FormAccess.Call(scale, "AppendSale_ReceiveHandler", sale));
                Assert.False(filter.Visible);
            }
            finally { NoServerStep.Run(() => { scale.Close(); order.Close(); }); }
        }

        // The stand's card dialog (FrmStandMenu.btnPardakht) sends the total to the POS account's reader and books
        // nothing: it opens no POS sender and leaves the total for the stand's own InsertRecInBank. The reader
        // (stand-in) approves nothing, so the save stays cancelled with the reader's answer shown.
        [Fact]
        public void StandCardDialogAsksTheReaderAndLeavesTheBookingToTheStand()
        {
            using (var sql = new SqlServerStandIn())
            {
                sql.Answer("From KhaHesab", new object[] { "CodeHesab", typeof(int), "NamePozH", typeof(string), "DefaultBank", typeof(string),
                    "IP", typeof(string), "TerminalId", typeof(string), "TimeOut", typeof(int), "TextOnBill", typeof(string),
                    "PosId", typeof(string), "PortNumber", typeof(string), "AcceptorId", typeof(string) },
                    new object[] { 4, "پوز ۱", "ملت", "", "T1", 60, "", "", "", "" });
                VarPublic.StrConnection = sql.ConnectionString;
                VarPublic.ValCurFactor = 120000;
                VarPublic.FlagCancelDaryaft = false;
                var dlg = new FrmStandSelectType();
                string text = FormDriver.ReadMessage(() => FormAccess.Raise(dlg, "btnPoz_Click"));
                Assert.StartsWith("پرداخت با شکست مواجه شد", text);
                Assert.Equal(120000d, VarPublic.ValCurFactor);
                Assert.True(VarPublic.FlagCancelDaryaft);
                Assert.DoesNotContain(sql.Statements, t => t.Contains("INSERT"));
                dlg.Dispose();
            }
        }

        // The tablet refuses a save with no table chosen, then one with no lines, before it reads the server.
        [Fact]
        public void TabletRefusesASaveWithoutTableOrLines()
        {
            var frm = new FrmTablet();
            Assert.Equal("میز سفارش انتخاب نشده است", FormDriver.ReadMessage(() => FormAccess.Raise(frm, "btnSave_Click")));
            FormAccess.Ctl<Control>(frm, "txtIdMizSelect").Text = "12";
            Assert.Equal("اقلام فاکتور برای ثبت تعیین نشده است", FormDriver.ReadMessage(() => FormAccess.Raise(frm, "btnSave_Click")));
            frm.Dispose();
        }
    }
}
