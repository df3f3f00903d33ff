using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.FormAccess;

namespace Tests.Review10
{
    // Review of the treasury jobs (the Kha* forms, the payment dialogs), logged in against SqlServerStandIn.
    public class TreasuryTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Issue24.MarsConnectionTests.LoggedIn();
        private readonly string soft = VarPublic.StrSoftName;

        public TreasuryTests()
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
            try { Issue25.OrderAndDeliveryTests.Run(() => Raise(frm, "btnPardakhtCur_Click")); }
            finally { Application.Idle -= cashier; frm.Dispose(); }
            Assert.False(leftOpen);
            Assert.Contains(sql.Statements, t => t.Contains("INSERT INTO tbl_Sandoq"));
            Assert.Equal(300000, VarPublic.ValCurDaryaftNaghd);
        }
    }
}
