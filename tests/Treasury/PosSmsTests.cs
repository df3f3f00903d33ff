using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Treasury
{
    // The card terminals and the SMS sender, through the program's own forms, logged in against SqlServerStandIn.
    public class PosSmsTests : IDisposable
    {
        private readonly SqlServerStandIn sql = Tests.Database.MarsConnectionTests.LoggedIn();
        private readonly string soft = VarPublic.StrSoftName;

        public PosSmsTests()
        {
            Assert.True(VarPublic.ClassConnectionPublic());
        }

        public void Dispose()
        {
            VarPublic.StrSoftName = soft;
            sql.Dispose();
        }

        // A sales invoice settled in the payment dialog's split mode (card 200,000 and cash 100,000 of 300,000): the card
        // reader (stand-in) declines the card part, which the cashier closes; the cash part is not booked then, and the
        // invoice keeps no card payment.
        [Fact]
        public void SplitPaymentWhoseCardPartIsDeclinedBooksNothing()
        {
            // Cols builds name-and-type pairs from a space-separated list. The row's values follow
            // the same order, ending with CodeHesab 4, TimeOut 60, chkPoz true and HesabMasdod
            // false.
            sql.Answer("KhaHesab", Cols("NameMarkz NamePozH DefaultBank IP TerminalId TextOnBill PosId PortNumber AcceptorId cmbNoeSend", typeof(string))
                .Concat(Cols("CodeHesab TimeOut", typeof(int))).Concat(Cols("chkPoz HesabMasdod", typeof(bool))).ToArray(),
                new object[] { "ملت", "پوز ۱", "ملت", "", "T1", "", "", "", "", "مستقیم به بانک", 4, 60, true, false });
            VarPublic.StrSoftName = "SALE";
            VarPublic.FlagSendDirectShpping = 0;
            var frm = new SaleFrmFactorBarcode();
            // Each entry is a box name and its text, split at the space.
            foreach (var box in new[] { "txtIdFactor 5", "txtNumFactor 12", "txtCurFactor 300000", "txtNameKh علی", "txtCodeKh 3" })
                Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
            string declined = null;
            // Application.Idle also fires inside the message loops of modal dialogs, so this
            // handler answers the dialogs that btnPardakhtCur_Click opens while that call is still
            // blocked.
            EventHandler cashier = (s, e) =>
            {
                // The terminal form is handled first, since it can be open on top of the payment
                // dialog while that dialog's settle click has not yet returned.
                foreach (var f in Application.OpenForms.OfType<frmSendAmountToPos>().ToArray())
                {
                    Ctl<ButtonX>(f, "btnPoz01_1").PerformClick();
                    declined = Ctl<Control>(f, "txtPosResult").Text;
                    f.Close();
                }
                foreach (var f in Application.OpenForms.OfType<KhaFrmNoePardakht>().Where(f => f.Tag == null).ToArray())
                {
                    // The dialog is marked before its buttons are clicked, because idle ticks can
                    // run while it is still open inside its own clicks, and an unmarked dialog
                    // would be driven a second time.
                    f.Tag = "paid";
                    // Split mode, then card 200,000 and cash 100,000, which together make the
                    // invoice's 300,000.
                    Ctl<ButtonX>(f, "btnTarkib01").PerformClick();
                    Ctl<Control>(f, "txtCurPozT").Text = "200000";
                    Ctl<Control>(f, "txtCurNaghadT").Text = "100000";
                    Ctl<ButtonX>(f, "btnTasviyehPoz").PerformClick();
                    if (!f.IsDisposed) f.Close();
                }
            };
            Application.Idle += cashier;
            try { Tests.Restaurant.OrderAndDeliveryTests.Run(() => Raise(frm, "btnPardakhtCur_Click")); }
            finally { Application.Idle -= cashier; frm.Dispose(); }
            Assert.StartsWith("پرداخت با شکست مواجه شد", declined);
            // The declined card part leaves no card amount and no cash-box or deposit insert, yet
            // the invoice's paid-amount update is still sent.
            Assert.Equal(0, VarPublic.ValCurDaryaftPoz);
            Assert.DoesNotContain(sql.Statements, t => t.Contains("INSERT INTO tbl_Sandoq") || t.Contains("INSERT INTO KhaVarizHesab"));
            Assert.Contains(sql.Statements, t => t.Contains("Update Sale_tbl_Factor Set txtCurPardakhti"));
        }
    
        // ZendeTec as README Start runs it: ConfigDatabase.txt beside the program names the server, Load reads the method
        // (ResSmsSet), the panel account (Sms_Base) and the queue (Sms_SendSave); the timer sends the queued SMS through the
        // SMS-panel stand-in and marks its row sent with the panel's id.
        [Fact]
        public void SmsSenderReadsTheQueueSendsThroughThePanelAndMarksTheRowSent()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the
            // panel server can bind that address.
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((System.Net.IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            // The panel address is handed over through SMSPANEL_URL and cleared in finally.
            Environment.SetEnvironmentVariable("SMSPANEL_URL", address);
            var panel = new SmsPanel.SmsPanelServer(address, 50);
            panel.Start();
            string config = System.IO.Path.Combine(Application.StartupPath, "ConfigDatabase.txt");
            // Five lines are written: server, database, authentication mode, user and password.
            // The file sits beside the program and is deleted in finally.
            System.IO.File.WriteAllLines(config, new[] { sql.Server, "BrameZa", "SQL Server Authentication", "sa", "x" });
            sql.Answer("From ResSmsSet", Cols("cmbRavesh", typeof(string)), new object[] { "پنل پیامک" });
            sql.Answer("From Sms_Base", Cols("NumberPanel UserName Password AddressPanel NumberKhadamati txtApiKey", typeof(string)),
                new object[] { "3000", "user1", "pw", "", "", "" });
            // One queued message with IdSmsSend 7, which the timer must send and then mark as
            // sent.
            sql.Answer("From Sms_SendSave", Cols("IdSmsSend", typeof(int)).Concat(Cols("NumberSMS DescSMS DateSend TimeSend", typeof(string)))
                .Concat(Cols("IsKhadamat", typeof(bool))).ToArray(), new object[] { 7, "09120000001", "سلام", "1403/01/01", "10:00:00", true });
            var frm = new global::ZendeTec.FrmSendSmsWeb();
            try
            {
                frm.Show();
                // Load has read the queue into one grid row before the timer is raised.
                Assert.Equal(1, Ctl<DataGridView>(frm, "GridListSms").RowCount);
                Raise(frm, "timerSendOne_Tick");
                // The panel received one message carrying the account's user name and panel
                // number, the recipient and the text.
                Assert.Equal(new[] { "100000", "user1", "3000", "09120000001", "سلام" }, panel.Messages.Single());
                Assert.Contains(sql.Statements, t => t.Contains("Update Sms_SendSave Set FlagSend = 1"));
            }
            finally
            {
                frm.Dispose();
                System.IO.File.Delete(config);
                panel.Stop();
                Environment.SetEnvironmentVariable("SMSPANEL_URL", null);
            }
        }
    }
}
