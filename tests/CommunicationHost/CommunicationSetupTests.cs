/*
 * Runs the host's Program.Main against a SqlServerStandIn and checks two things: its first eleven
 * statements create the Communication tables in a fixed order, and only then does the manager form
 * send its provider query. It then drives CommunicationWorker.ProcessPending over one canned queue
 * row that sends to an SmsPanelServer, and checks the queue status update and the CommunicationLog
 * INSERT for both an accepted and a refused message. The constructor points HostContext at the
 * test server. Dispose restores the three HostContext values captured when the instance was built,
 * so other tests see these statics unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrameZa;
using Peltavex.Business.Communication;
using Peltavex.Communication.Host.Forms;
using Peltavex.Communication.Host.Infrastructure;
using SmsPanel;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.CommunicationHost
{
    // The communication host on a new database (Program's start creates the Communication* tables), and the
    // sending worker's SMS lines in CommunicationLog, against the SQL Server and SMS-panel stand-ins.
    public class CommunicationSetupTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every Fact gets its own server and its own
        /// statement log.
        /// </summary>
        private readonly SqlServerStandIn server = new SqlServerStandIn();
        /// <summary>
        /// Field initialisers run before the constructor body, so these are the values from before
        /// ConnectionString is overwritten; Dispose puts all three back.
        /// </summary>
        private readonly string[] hostBefore = { HostContext.ConnectionString, HostContext.UserName, HostContext.SoftName };

        public CommunicationSetupTests()
        {
            HostContext.ConnectionString = server.ConnectionString;
        }

        /// <summary>
        /// The server goes first; then the captured values are written back in the order they were
        /// read.
        /// </summary>
        public void Dispose()
        {
            server.Dispose();
            HostContext.ConnectionString = hostBefore[0];
            HostContext.UserName = hostBefore[1];
            HostContext.SoftName = hostBefore[2];
        }

        /// <summary>
        /// Main runs on the test thread and shows the manager form; the Idle handler below is what
        /// closes it, and it also hands the form out for the asserts.
        /// </summary>
        [Fact]
        public void StartCreatesTheTablesBeforeTheFormsFirstQueryAndOpensTheForm()
        {
            // The stand-in has no tables: every statement is answered with no rows, as the form's reads on a new database are.
            string config = Path.Combine(Application.StartupPath, "ConfigDatabase.txt");
            // The five lines are server, database, authentication mode, user and password, the
            // same order FrmLogin.ConnectionString takes them in the other tests.
            File.WriteAllLines(config, new[] { server.Server, "BrameZa", "SQL Server Authentication", "sa", "x" });
            // A private static of Application is read through reflection so the finally can write
            // it back, and a setting made during Main does not carry into later tests in the same
            // process.
            FieldInfo compatible = typeof(Application).GetField("use_compatible_text_rendering", BindingFlags.NonPublic | BindingFlags.Static);
            object compatibleBefore = compatible.GetValue(null);
            FrmCommunicationManager opened = null;
            EventHandler idle = (s, e) =>
            {
                // Message boxes raised during start-up (FrmMessage, or the framework's
                // MessageBoxForm found by type name) are closed on every idle pass so none blocks
                // the loop; ToArray copies the list because closing a form changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f is FrmMessage || f.GetType().Name == "MessageBoxForm").ToArray())
                    box.Close();
                // Only a visible manager counts; on a pass before it is shown, the handler returns
                // and waits for the next idle pass.
                opened = Application.OpenForms.OfType<FrmCommunicationManager>().FirstOrDefault(f => f.Visible);
                if (opened == null)
                    return;
                // Closing stops the queue timers; the toast timer is stopped by hand, as closing leaves it running.
                Call(opened, "DisposeToastMessageTimer");
                opened.Close();
            };
            // The handler is removed in the finally so a later test's message loop never runs it.
            Application.Idle += idle;
            try
            {
                // Main is non-public, so it is reached through reflection, with the two strings
                // passed as its argument array.
                typeof(Peltavex.Communication.Host.Forms.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "کاربر", "KHOSH" } });
            }
            finally
            {
                Application.Idle -= idle;
                // The config file sits in Application.StartupPath, so it is deleted even when Main
                // throws.
                File.Delete(config);
                compatible.SetValue(null, compatibleBefore);
            }

            // Null means no idle pass ever saw a visible FrmCommunicationManager.
            Assert.NotNull(opened);
            // The regex captures the table name of a create-if-missing statement and yields "" for
            // anything else, so an extra statement or a changed order among the first eleven fails
            // the comparison.
            Assert.Equal(new[] { "CommunicationProvider", "CommunicationProviderSetting", "CommunicationSender", "CommunicationProviderEndpoint",
                "CommunicationEvent", "CommunicationTemplate", "CommunicationRule", "CommunicationQueue", "CommunicationStatus", "ToastMessage",
                "CommunicationLog" }, server.Statements.Take(11).Select(s => Regex.Match(s, @"IF OBJECT_ID\('(\w+)'\) IS NULL CREATE TABLE").Groups[1].Value));
            // The form's first query: the rule tab's providers, read while it is built.
            Assert.Contains("FROM CommunicationProvider ORDER BY", server.Statements[11]);
        }

        // One pending queue row of the Kavenegar provider, whose endpoint is an SMS panel stand-in with the given credit;
        // the worker sends it and the CommunicationLog INSERT it sends is returned.
        private string SendOneQueueRow(long credit, out SmsPanelServer panel)
        {
            // Port 0 lets the system choose a free loopback port; the listener is stopped straight
            // away so the panel can bind that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            panel = new SmsPanelServer(address, credit);
            panel.Start();
            // Answer pairs a statement pattern with columns and rows: the statement with OUTPUT
            // inserted returns this single queue row (id 5, rule 4, template 9), addressed to
            // 09121112233 under that provider key.
            server.Answer("OUTPUT inserted.*", new object[] { "IdCommunicationQueue", typeof(long), "RuleId", typeof(int), "TemplateId", typeof(int),
                "EventKey", typeof(string), "ProviderKey", typeof(string), "RecipientAddress", typeof(string), "Body", typeof(string) },
                new object[] { 5L, 4, 9, "Laundry.Order.Ready", "Kavenegar", "09121112233", "سفارش آماده است" });
            server.Answer("FROM CommunicationProvider WHERE ProviderKey", new object[] { "IdCommunicationProvider", typeof(int), "ProviderKey", typeof(string) },
                new object[] { 1, "Kavenegar" });
            // The endpoint's BaseUrl is the panel's address, which is how the worker's send
            // reaches SmsPanelServer.
            server.Answer("FROM CommunicationProviderEndpoint WHERE", new object[] { "IdCommunicationProvider", typeof(int), "BaseUrl", typeof(string),
                "IsActive", typeof(bool) }, new object[] { 1, address, true });
            server.Answer("SELECT TOP 1 SettingValue", new object[] { "SettingValue", typeof(string) }, new object[] { "api-key" });
            // One active default sender number is returned, so the worker has a sender for the
            // message.
            server.Answer("FROM CommunicationSender WHERE", new object[] { "SenderNumber", typeof(string), "IsActive", typeof(bool), "IsDefault", typeof(bool) },
                new object[] { "30001234", true, true });
            try
            {
                // The test reads server.Statements right after this call returns, so everything it
                // checks must have been sent by then.
                new CommunicationWorker(server.ConnectionString).ProcessPending(1);
            }
            finally
            {
                // The panel is stopped in the finally so its port is freed even when the worker
                // throws.
                panel.Stop();
            }
            // Single requires exactly one CommunicationLog INSERT and throws on none or on
            // several.
            return server.Statements.Single(s => s.Contains("INSERT INTO CommunicationLog"));
        }

        [Fact]
        public void SentSmsLeavesAnSmsLogLineWithThePanelsMessageIdAndTheRecipient()
        {
            // Credit 10 lets the panel accept the message; it records one entry, whose first field
            // is taken as the message id the log must carry.
            string log = SendOneQueueRow(10, out SmsPanelServer panel);
            string messageId = panel.Messages.Single()[0];
            Assert.Contains(server.Statements, s => s.Contains("UPDATE CommunicationQueue SET Status = @Sent"));
            foreach (string value in new[] { "SMS", "09121112233", "SmsSent", "Kavenegar", messageId })
                Assert.Contains(value, log);
        }

        [Fact]
        public void RefusedSmsLeavesAFailedLineWithThePanelsReason()
        {
            // With credit 0 the panel records nothing, and its refusal text "402 not enough
            // credit" must appear in the failed log line.
            string log = SendOneQueueRow(0, out SmsPanelServer panel);
            Assert.Empty(panel.Messages);
            Assert.Contains(server.Statements, s => s.Contains("UPDATE CommunicationQueue SET Status = @Failed"));
            foreach (string value in new[] { "SMS", "09121112233", "SmsFailed", "Kavenegar", "402 not enough credit" })
                Assert.Contains(value, log);
        }
    }
}
