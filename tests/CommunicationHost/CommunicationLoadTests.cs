/*
 * Checks the steps the form's load adds, and the services those steps reach, while
 * SqlServerStandIn records every statement and answers the queries it has been given. One test
 * builds the form and replaces the answers. It then runs OnLoad directly and reads three things:
 * the order of the statements, the filtered queue grid and the toast timer. The other tests call
 * ToastMessageService, SendSmsService and ActiveMessageBackgroundService without any form.
 * AnswerSettingsAndRules registers the SMS settings, one rule, one due invoice and its person, so
 * the two queueing tests differ only in whether SMS is switched on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Peltavex.Business.BusinessLogic.Communication;
using Peltavex.Business.BusinessLogic.Queue;
using Peltavex.Communication.Host.Forms;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.ViewModels;
using Peltavex.ViewModels.Communication;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.CommunicationHost
{
    // The steps FrmCommunicationManager.Services.cs adds to the form's load, and the services they reach, against
    // the SQL Server stand-in.
    public class CommunicationLoadTests : IDisposable
    {
        /// <summary>
        /// A new server per test; Dispose releases it before restoring HostContext.
        /// </summary>
        private readonly SqlServerStandIn server = new SqlServerStandIn();
        /// <summary>
        /// The static HostContext values as they were before this test, written back in Dispose.
        /// </summary>
        private readonly string[] hostBefore = { HostContext.ConnectionString, HostContext.UserName, HostContext.SoftName };

        public CommunicationLoadTests()
        {
            HostContext.ConnectionString = server.ConnectionString;
            HostContext.UserName = "کاربر";
            HostContext.SoftName = "KHOSH";
        }

        public void Dispose()
        {
            server.Dispose();
            HostContext.ConnectionString = hostBefore[0];
            HostContext.UserName = hostBefore[1];
            HostContext.SoftName = hostBefore[2];
        }

        /// <summary>
        /// Column names and types in pairs, the shape Answer takes: the eight queue columns. The
        /// rows below leave RuleId and TemplateId as DBNull.
        /// </summary>
        private static readonly object[] QueueColumns =
        {
            "IdCommunicationQueue", typeof(long), "RuleId", typeof(int), "TemplateId", typeof(int), "RecipientAddress", typeof(string),
            "Body", typeof(string), "Status", typeof(int), "RetryCount", typeof(int), "CreatedAt", typeof(DateTime)
        };

        [Fact]
        public void LoadBackfillsNumbersListsTheQueueThroughTheSearchBoxAndStartsTheToastTimer()
        {
            // The rule tab's providers are read while the form is built; the Load itself then finds none,
            // so the provider lookup fills without choosing one.
            server.Answer("FROM CommunicationProvider ORDER BY", new object[] { "IdCommunicationProvider", typeof(int), "ProviderKey", typeof(string),
                "ProviderTitle", typeof(string), "ChannelKey", typeof(string), "MessagesPerMinute", typeof(int), "IsActive", typeof(bool) },
                new object[] { 1, "Kavenegar", "کاوه نگار", "SMS", 30, true });
            using (var frm = new FrmCommunicationManager())
            {
                // Only the answers registered after this line are seen by Load and the queue
                // listing.
                server.ClearAnswers();
                // Two unsent rows, the higher id first. Only the first recipient begins with the
                // search text, so the grid is expected to keep that row alone.
                server.Answer("SELECT TOP (@Top) * FROM CommunicationQueue", QueueColumns,
                    new object[] { 2L, DBNull.Value, DBNull.Value, "09121112233", "سفارش آماده است", 0, 0, DateTime.Now },
                    new object[] { 1L, DBNull.Value, DBNull.Value, "09350000000", "تخفیف ویژه", 0, 0, DateTime.Now });
                server.Answer("PendingCount", new object[] { "PendingCount", typeof(int), "ProcessingCount", typeof(int), "FailedCount", typeof(int) },
                    new object[] { 2, 0, 0 });
                // Set before Load, so the queue's first listing already goes through this filter.
                Ctl<TextEdit>(frm, "txtQueueSearch").Text = "0912";
                try
                {
                    // OnLoad is called through reflection instead of showing the form, so Load
                    // runs once, with no window and no dialog sweep.
                    Call(frm, "OnLoad", EventArgs.Empty);

                    // The older Load ran before .Services' steps, up to its SMS panel login (Sms_Base).
                    int smsBase = server.Statements.FindIndex(s => s.Contains("FROM Sms_Base"));
                    // FindIndex gives -1 for a missing statement. The InRange check from 0 to
                    // backfill - 1 therefore fails if Sms_Base is never read and also if it is
                    // read after the backfill.
                    int backfill = server.Statements.FindIndex(s => s.Contains("UPDATE q SET q.RecipientAddress = l.Recipient"));
                    Assert.InRange(smsBase, 0, backfill - 1);
                    // The grid is bound to a List<QueuedSmsInfo>, so the cast reads back exactly
                    // the rows left after the search filter.
                    var shown = (List<QueuedSmsInfo>)Ctl<GridControl>(frm, "gridQueue").DataSource;
                    Assert.Equal(new[] { "09121112233" }, shown.Select(q => q.PhoneNumber));
                    // Load leaves the toast timer running; the finally block stops it.
                    Assert.True(Ctl<Timer>(frm, "_toastMessageTimer").Enabled);
                }
                finally
                {
                    // The form is never shown: its timers are stopped as closing would, the toast timer by hand.
                    Call(frm, "DisposeToastMessageTimer");
                    // The closing and closed handlers are called directly with null event args,
                    // since no real close ever happens on this form.
                    Call(frm, "FrmCommunicationManager_FormClosing", frm, null);
                    Call(frm, "FrmCommunicationManager_FormClosed", frm, null);
                }
            }
        }

        [Fact]
        public void ToastTemplateComesBackWithTheVariablesOfItsInvoiceFilled()
        {
            // The toast's reference names an invoice table and id; the invoice read then returns
            // the invoice number, person code and name.
            server.Answer("FROM ToastMessage WHERE", new object[] { "ReferenceTypeKey", typeof(string), "ReferenceId", typeof(string) },
                new object[] { "Laundry_Factor", "7" });
            server.Answer("FROM Laundry_Factor WHERE FactorID", new object[] { "InvoiceNumber", typeof(int), "PersonCode", typeof(int), "PersonName", typeof(string) },
                new object[] { 12, 17, "مریم" });
            // Each placeholder is replaced by the matching column of the invoice row: PersonName,
            // PersonCode and InvoiceNumber.
            Assert.Equal("مریم عزیز (17)، سفارش فاکتور 12 آماده تحویل است.",
                new ToastMessageService().RenderTemplate(3, "{PersonName} عزیز ({PersonCode})، سفارش فاکتور {InvoiceNumber} آماده تحویل است."));
        }

        [Theory]
        [InlineData("17", 1)]
        [InlineData("12345678901234567890", 2)]
        public void SmsPartsAreCountedWithTheNumberFilledIn(string number, int parts)
        {
            // 60 Persian characters and the placeholder: 72 characters (two parts) as typed.
            string text = new string('س', 60) + "{PersonCode}";
            // Parts are counted after the number replaces {PersonCode}. With the two-digit number
            // the text is 62 characters and fits in one part; with the twenty-digit one it is 80
            // characters and needs two.
            Assert.Equal(parts, new SendSmsService().GetSmsSegments(text, number));
        }

        private void AnswerSettingsAndRules(bool smsOn)
        {
            // One settings row: smsOn sets chkSmsOn, the other switches are on, and txtDayYadavari
            // is 3, the day count the reminder cutoff uses.
            server.Answer("FROM ResSmsSet", new object[] { "IdSmsSet", typeof(int), "chkSmsOn", typeof(bool), "chkSmsPeyk", typeof(bool),
                "chkThanks", typeof(bool), "chkYadavari", typeof(bool), "txtDayYadavari", typeof(int) }, new object[] { 1, smsOn, true, true, true, 3 });
            // One rule joined to its template; its body uses PersonName and InvoiceNumber, both
            // filled from the invoice answer below.
            server.Answer("FROM CommunicationRule r", new object[] { "IdCommunicationRule", typeof(int), "ProviderKey", typeof(string), "Priority", typeof(int),
                "IdCommunicationTemplate", typeof(int), "BodyTemplate", typeof(string) },
                new object[] { 4, "Kavenegar", 1, 9, "{PersonName} عزیز، سفارش فاکتور {InvoiceNumber} آماده تحویل است." });
            // The same invoice row answers the due-invoice query for both the ready message and
            // the reminder, which is why two messages are queued.
            server.Answer("SELECT f.FactorID, f.CustomerMobile FROM Laundry_Factor f", new object[] { "FactorID", typeof(int), "CustomerMobile", typeof(string) },
                new object[] { 7, "09121112233" });
            server.Answer("FROM Laundry_Factor WHERE FactorID", new object[] { "InvoiceNumber", typeof(int), "PersonCode", typeof(int), "PersonName", typeof(string) },
                new object[] { 12, 17, "مریم" });
        }

        [Fact]
        public void ReadyAndReminderSmsAreQueuedFromTheRuleAndTheInvoiceMarked()
        {
            AnswerSettingsAndRules(true);
            // The return value is the number of messages queued: one ready message and one
            // reminder.
            Assert.Equal(2, new ActiveMessageBackgroundService().EnqueueDueActiveMessages());

            List<string> inserts = server.Statements.Where(s => s.Contains("INSERT INTO CommunicationQueue")).ToList();
            Assert.Equal(2, inserts.Count);
            Assert.All(inserts, s => Assert.Contains("مریم عزیز، سفارش فاکتور 12 آماده تحویل است.", s));
            // The ready message is inserted before the reminder, and each insert carries its own
            // event key.
            Assert.Contains("Laundry.Order.Ready", inserts[0]);
            Assert.Contains("Laundry.Order.UncollectedReminder", inserts[1]);
            // Every queued message marks its invoice as sent with today's date, which gives two
            // updates.
            Assert.Equal(2, server.Statements.Count(s => s.Contains("UPDATE Laundry_Factor SET FlagSendSMS = 1, DateLastSms = @Today")));
            // Reminders go to invoices whose last SMS is txtDayYadavari (3) days old.
            DateTime lastSms = DateTime.Now.AddDays(-3);
            // The recorded statement carries the cutoff as MiladiToSamsi writes the date three
            // days back, so the check builds that string with the same arguments.
            Assert.Contains(server.Statements, s => s.Contains("f.DateLastSms <= @LastSms") &&
                s.Contains(BrameZa.DatePersianToday.MiladiToSamsi(lastSms.Year, lastSms.Month, lastSms.Day, 1)));
        }

        [Fact]
        public void NothingIsQueuedWhileSmsIsSwitchedOff()
        {
            AnswerSettingsAndRules(false);
            // With chkSmsOn off the service returns 0 before any rule is read, so no statement
            // mentions CommunicationRule.
            Assert.Equal(0, new ActiveMessageBackgroundService().EnqueueDueActiveMessages());
            Assert.DoesNotContain(server.Statements, s => s.Contains("CommunicationRule"));
        }
    }
}
