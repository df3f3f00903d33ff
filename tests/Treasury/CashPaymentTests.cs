using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.Treasury
{
    // Invoices settled in cash in the payment dialogs, logged in against SqlServerStandIn.
    public class CashPaymentTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly string soft = VarPublic.StrSoftName;

        public CashPaymentTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
        }

        public void Dispose()
        {
            VarPublic.StrSoftName = soft;
            VarPublic.FlagSendDirectShpping = 0;
            sql.Dispose();
        }

        // A sales invoice settled in cash by its shortcut (F9: FlagSendDirectShpping 1) in a shop with no card-terminal
        // account: the payment dialog books the cash and closes, as it does where an account exists (its Load left before
        // the amount labels and the shortcut when no account has chkPoz).
        [Fact]
        public void CashShortcutIsBookedWithoutACardTerminalAccount()
        {
            VarPublic.StrSoftName = "SALE";
            var frm = new SaleFrmFactorBarcode();
            foreach (var box in new[] { "txtIdFactor 5", "txtNumFactor 12", "txtCurFactor 300000", "txtNameKh علی", "txtCodeKh 3" })
                Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
            bool leftOpen = false;
            EventHandler cashier = (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<KhaFrmNoePardakht>().ToArray()) { leftOpen = true; f.Close(); }
            };
            VarPublic.FlagSendDirectShpping = 1;
            Application.Idle += cashier;
            try { Tests.Restaurant.OrderAndDeliveryTests.Run(() => Raise(frm, "btnPardakhtCur_Click")); }
            finally { Application.Idle -= cashier; frm.Dispose(); }
            Assert.False(leftOpen);
            Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO tbl_Sandoq"));
            Assert.Equal(300000, VarPublic.ValCurDaryaftNaghd);
        }

        // A sales invoice of 300,000 in the payment dialog's split mode: card 200,000 + cash 100,000, the card reader
        // (stand-in) declines the card; the cashier then settles card 0 + cash 300,000. The invoice takes the cash only:
        // the declined card amount was counted as paid (200,000 by card, 500,000 received).
        [Fact]
        public void SplitSettledInCashAfterADeclinedCardCountsNoCard()
        {
            sql.Answer("KhaHesab", SqlServerStandIn.Cols("NameMarkz NamePozH DefaultBank IP TerminalId TextOnBill PosId PortNumber AcceptorId cmbNoeSend", typeof(string))
                .Concat(SqlServerStandIn.Cols("CodeHesab TimeOut", typeof(int))).Concat(SqlServerStandIn.Cols("chkPoz HesabMasdod", typeof(bool))).ToArray(),
                new object[] { "ملت", "پوز ۱", "ملت", "", "T1", "", "", "", "", "مستقیم به بانک", 4, 60, true, false });
            VarPublic.StrSoftName = "SALE";
            var frm = new SaleFrmFactorBarcode();
            foreach (var box in new[] { "txtIdFactor 5", "txtNumFactor 12", "txtCurFactor 300000", "txtNameKh علی", "txtCodeKh 3" })
                Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
            EventHandler cashier = (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<frmSendAmountToPos>().ToArray())
                {
                    Ctl<Button>(f, "btnPoz01_1").PerformClick();
                    f.Close();
                }
                foreach (var f in Application.OpenForms.OfType<KhaFrmNoePardakht>().Where(f => f.Tag == null).ToArray())
                {
                    f.Tag = "paid";
                    Ctl<Button>(f, "btnTarkib01").PerformClick();
                    foreach (var parts in new[] { new[] { "200000", "100000" }, new[] { "0", "300000" } })
                    {
                        Ctl<Control>(f, "txtCurPozT").Text = parts[0];
                        Ctl<Control>(f, "txtCurNaghadT").Text = parts[1];
                        Ctl<Button>(f, "btnTasviyehPoz").PerformClick();
                    }
                    if (!f.IsDisposed) f.Close();
                }
            };
            Application.Idle += cashier;
            try { FormDriver.ReadMessage(() => Raise(frm, "btnPardakhtCur_Click")); }
            finally { Application.Idle -= cashier; frm.Dispose(); }
            Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO tbl_Sandoq"));
            Assert.Equal(0, VarPublic.ValCurDaryaftPoz);
            Assert.Equal(300000, VarPublic.ValCurDaryaftFactor);
        }

        // A sales invoice of 300,000: the cashier opens the split panel, closes it again (its close button gives the
        // single-method buttons back) and takes the whole invoice in cash: the cash row carries 300,000 (it took the
        // split panel's cash box, 0, as split mode stayed on).
        [Fact]
        public void CashAfterTheSplitPanelIsClosedTakesTheWholeInvoice()
        {
            VarPublic.StrSoftName = "SALE";
            var frm = new SaleFrmFactorBarcode();
            foreach (var box in new[] { "txtIdFactor 5", "txtNumFactor 12", "txtCurFactor 300000", "txtNameKh علی", "txtCodeKh 3" })
                Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
            EventHandler cashier = (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<KhaFrmNoePardakht>().Where(f => f.Tag == null).ToArray())
                {
                    f.Tag = "paid";
                    foreach (string button in new[] { "btnTarkib01", "btnHideTasviyeh", "btnCash01" }) Ctl<Button>(f, button).PerformClick();
                    if (!f.IsDisposed) f.Close();
                }
            };
            Application.Idle += cashier;
            try { FormDriver.ReadMessage(() => Raise(frm, "btnPardakhtCur_Click")); }
            finally { Application.Idle -= cashier; frm.Dispose(); }
            string cash = sql.Statements.Single(t => t.Contains("INSERT INTO tbl_Sandoq"));
            Assert.Equal(300000, BitConverter.ToDouble(Tests.Accounting.AccountingTests.Value(cash, "@txtCurDaryaft", 8), 0));
        }
    }
}
