/*
 * Drives KhaFrmNoePardakht, frmSendAmountToPos and SaleFrmFactorBarcode through their handlers
 * with no terminal and, for the invoice, no server. Form stores the invoice amount in
 * VarPublic.ValCurFactor before building the payment dialog and sets chkCurKamel, the full-amount
 * mode. The tests type amounts, raise the Leave or click handlers, and read the boxes, statics and
 * messages.
 */
using BrameZa;
using DevComponents.DotNetBar.Controls;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Treasury
{
    // KhaFrmNoePardakht: an invoice settled partly by card terminal and partly in cash; frmSendAmountToPos: the terminal.
    public class PaymentRulesTests
    {
        private static KhaFrmNoePardakht Form(double curFactor, bool kamel)
        {
            VarPublic.ValCurFactor = curFactor;
            var frm = new KhaFrmNoePardakht();
            Ctl<CheckBoxX>(frm, "chkCurKamel").Checked = kamel;
            return frm;
        }

        [Fact]
        public void FullAmountSplitsTheRemainderToTheOtherPart()
        {
            // In full mode on 1,000,000, a card part of 400,000 leaves 1,000,000 − 400,000 =
            // 600,000 in cash.
            var frm = Form(1000000, true);
            Ctl<TextBoxX>(frm, "txtCurPozT").Text = "400000";
            Raise(frm, "txtCurPozT_Leave");
            Assert.Equal("400,000", Ctl<TextBoxX>(frm, "txtCurPozT").Text);
            Assert.Equal("600,000", Ctl<TextBoxX>(frm, "txtCurNaghadT").Text);

            // A cash part of 1,500,000 is capped at the invoice's 1,000,000, leaving 0 for the
            // card part.
            Ctl<TextBoxX>(frm, "txtCurNaghadT").Text = "1500000";
            Raise(frm, "txtCurNaghadT_Leave");
            Assert.Equal("1,000,000", Ctl<TextBoxX>(frm, "txtCurNaghadT").Text);
            Assert.Equal("0", Ctl<TextBoxX>(frm, "txtCurPozT").Text);
        }

        [Fact]
        public void SettlementAboveTheInvoiceOrZeroIsRefused()
        {
            // Outside full mode both parts are kept as typed. 700,000 + 400,000 = 1,100,000
            // exceeds 1,000,000 and is refused, and then 0 + 0 is refused as a zero settlement.
            var frm = Form(1000000, false);
            Ctl<TextBoxX>(frm, "txtCurPozT").Text = "700000";
            Ctl<TextBoxX>(frm, "txtCurNaghadT").Text = "400000";
            Assert.Equal("مبلغ تسویه نمی تواند بزرگتر از مبلغ فاکتور باشد", ReadMessage(() => Raise(frm, "btnTasviyehPoz_Click")));

            Ctl<TextBoxX>(frm, "txtCurPozT").Text = "0";
            Ctl<TextBoxX>(frm, "txtCurNaghadT").Text = "0";
            Assert.Equal("مبلغ صفر قابل تسویه نمی باشد", ReadMessage(() => Raise(frm, "btnTasviyehPoz_Click")));
        }

        [Fact]
        public void CardTerminalPaymentIsNotApprovedWithoutATerminal()
        {
            VarPublic.FlagSendDirectShpping = 0;
            // Set to true first so that the false after the click shows the failed payment cleared
            // it.
            VarPublic.PozIsOkForCur = true;
            var frm = new frmSendAmountToPos();
            Ctl<TextBoxX>(frm, "BaseCur").Text = "1,250,000";
            Raise(frm, "btnPoz01_1_Click");
            Assert.False(VarPublic.PozIsOkForCur);
            Assert.StartsWith("پرداخت با شکست مواجه شد", Ctl<TextBoxX>(frm, "txtPosResult").Text);
            // A failed payment leaves the terminal form open with its result shown.
            Assert.False(frm.IsDisposed);
            frm.Dispose();
        }
    

        [Fact]
        public void InvoicePaymentOpensThePaymentFormOnlyForASavedInvoice()
        {
            NoServer();
            var frm = new SaleFrmFactorBarcode();
            // With no invoice id the payment click stops at its message. Once the id, number and
            // amount 1,250,000 are set, it opens KhaFrmNoePardakht.
            Assert.Equal("شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد", ReadMessage(() => Raise(frm, "btnPardakhtCur_Click")));

            Ctl<TextBoxX>(frm, "txtIdFactor").Text = "5";
            Ctl<TextBoxX>(frm, "txtNumFactor").Text = "12";
            Ctl<TextBoxX>(frm, "txtCurFactor").Text = "1250000";
            Assert.True(Opens(frm, "btnPardakhtCur_Click", "KhaFrmNoePardakht"));
            // Nothing was paid in it, so the whole invoice stays due.
            Assert.Equal(1250000, VarPublic.ValCurFactor);
            Assert.Equal("1,250,000", Ctl<TextBoxX>(frm, "txtCurMandeh").Text);
            frm.Dispose();
        }
    }
}
