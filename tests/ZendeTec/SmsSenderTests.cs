/*
 * Drives FrmSendSmsWeb's private handlers by reflection against a local SMS panel server, and
 * checks what reaches the panel, what the form shows and which message boxes appear. The
 * constructor takes a free loopback port, points SMSPANEL_URL at it, starts the panel with a
 * credit of 12345, sets a connection string that fails at once and moves the working directory to
 * a temp folder; Dispose undoes these. Field, Set and Run reach the form's non-public instance
 * members, Queue gives the grid one pending row, and MessagesOf returns the boxes a step raised,
 * so a box count tells how many SQL steps ran.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using SmsPanel;
using Xunit;
using ZendeTec;

namespace Tests.ZendeTec
{
    // FrmSendSmsWeb's jobs against the local SMS-panel stand-in. The queue lives in SQL Server, which is
    // not here: the grid is given the queued rows, and the SQL steps take the form's own error path.
    public class SmsSenderTests : IDisposable
    {
        /// <summary>
        /// The value put into StrRaveshErsaleSMS for the Kavenegar path; the Hiro tests put "پنل
        /// پیامک" there instead.
        /// </summary>
        private const string Kavenegar = "کاوه نگار";
        private readonly SmsPanelServer panel;
        private readonly FrmSendSmsWeb frm = new FrmSendSmsWeb();
        private readonly string cwd = Environment.CurrentDirectory;

        public SmsSenderTests()
        {
            // Binding port 0 lets the system pick a free port; it is stopped again so the panel
            // server can bind that same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            Environment.SetEnvironmentVariable("SMSPANEL_URL", address);
            // 12345 is the credit the panel reports, which the credit test expects back formatted
            // with "#,#".
            panel = new SmsPanelServer(address, 12345);
            panel.Start();
            // Nothing listens on port 1: each SQL step fails at once with a SqlException.
            VarPublic.StrConnection = "Data Source=127.0.0.1,1;Initial Catalog=BrameZa;User ID=sa;Password=x;Connect Timeout=1";
            Field<CheckBox>("chkNoInternetChecked").Checked = true;
            // Load makes C:\TempSh (a folder of that name here): keep it out of the repository.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zendetec-tests")).FullName;
        }

        /// <summary>
        /// Setting SMSPANEL_URL to null removes the variable, so no later test sees this instance's
        /// port.
        /// </summary>
        public void Dispose()
        {
            frm.Dispose();
            Environment.CurrentDirectory = cwd;
            panel.Stop();
            Environment.SetEnvironmentVariable("SMSPANEL_URL", null);
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt name fails here with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        private T Field<T>(string name) => (T)typeof(FrmSendSmsWeb).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        /// <summary>
        /// Writes the field itself, so "txtApiKey" and the other names set here are plain string
        /// fields, not controls.
        /// </summary>
        private void Set(string name, object value) => typeof(FrmSendSmsWeb).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, value);

        /// <summary>
        /// The handler gets a null sender; any exception it throws comes back wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private void Run(string handler) =>
            typeof(FrmSendSmsWeb).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

        // Runs the action and closes every message box it opens, returning their texts; the program's
        // own question (FrmMessage) is answered Yes or Cancel.
        private static List<string> MessagesOf(Action act, bool yes = false)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks only while messages are pumped, which happens inside the
            // modal loop of the box the action opens, so each box is closed from within its own
            // loop.
            var closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                // The program's own question is answered first; its Yes or Cancel decides whether
                // the handler goes on to its SQL.
                foreach (FrmMessage question in Application.OpenForms.OfType<FrmMessage>().ToList())
                    (yes ? question.btnYes : question.btnCancel).PerformClick();
                // The library's message box form is matched by its type name and its text read
                // from a private field, as neither is public.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            // The timer is disposed even when the action throws, so no later test's boxes get
            // closed by it.
            try { act(); }
            finally { closer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Adds the four columns each time, so it is called at most once per test.
        /// </summary>
        private void Queue(string number, string text)
        {
            var grid = Field<DataGridView>("GridListSms");
            foreach (string column in new[] { "IdSmsSend", "NumberSMS", "DescSMS", "IsKhadamat" })
                grid.Columns.Add(column, column);
            grid.Rows.Add(7, number, text, false);
            // The panel number reaches the panel as the sender, second after the credential.
            Field<TextBox>("txtNumberPanel").Text = "30001234";
        }

        [Fact]
        public void TimerSendsThroughKavenegarToThePanelAndGoesOnToStoreItsId()
        {
            Set("StrRaveshErsaleSMS", Kavenegar);
            Set("txtApiKey", "api-key-1");
            Queue("09120000001", "فاکتور شما ثبت شد");
            List<string> shown = MessagesOf(() => Run("timerSendOne_Tick"));
            // The first entry of each recorded message is skipped; the rest are credential (API
            // key here, user name for Hiro), sender, receiver and text.
            Assert.Equal(new[] { "api-key-1", "30001234", "09120000001", "فاکتور شما ثبت شد" }, panel.Messages.Single().Skip(1));
            // The reply's id was read and went on to be stored in Sms_SendSave, then the grid was refreshed:
            // two SQL steps, each showing the host's error here. A refused send shows none.
            Assert.Equal(2, shown.Count);
        }

        [Fact]
        public void TimerSendsThroughHiroToThePanelAndGoesOnToStoreItsId()
        {
            Set("StrRaveshErsaleSMS", "پنل پیامک");
            Set("StrPassSite", "pass");
            Field<TextBox>("UserName").Text = "hiro-user";
            Queue("09120000002", "نوبت شما فردا است");
            List<string> shown = MessagesOf(() => Run("timerSendOne_Tick"));
            Assert.Equal(new[] { "hiro-user", "30001234", "09120000002", "نوبت شما فردا است" }, panel.Messages.Single().Skip(1));
            // As above; a failed send would show its own two messages before the refresh's.
            Assert.Equal(2, shown.Count);
            Assert.DoesNotContain("ارسال پیامک با خطا", Field<Control>("grpMaster").Text);
        }

        [Fact]
        public void HiroReplyOfAnErrorCodeStopsSendingAndShowsTheError()
        {
            Set("StrPassSite", "pass");
            Field<TextBox>("UserName").Text = "hiro-user";
            // An empty text makes the form report the error without any message reaching the
            // panel.
            Queue("09120000003", "");
            // The timer is switched on first so the test can see the tick switch it off.
            Field<Timer>("timerSendOne").Enabled = true;
            Assert.Empty(MessagesOf(() => Run("timerSendOne_Tick")));
            Assert.Empty(panel.Messages);
            Assert.False(Field<Timer>("timerSendOne").Enabled);
            Assert.Equal("ارسال پیامک با خطا موجه شد: متن پیام خالی است", Field<Control>("grpMaster").Text);
        }

        [Fact]
        public void KavenegarRefusalStopsSendingAndShowsIt()
        {
            Set("StrRaveshErsaleSMS", Kavenegar);
            Set("txtApiKey", "api-key-3");
            Queue("09120000005", "");
            Field<Timer>("timerSendOne").Enabled = true;
            Assert.Empty(MessagesOf(() => Run("timerSendOne_Tick")));
            Assert.Empty(panel.Messages);
            Assert.False(Field<Timer>("timerSendOne").Enabled);
            Assert.Equal("Message : no text", Field<Control>("grpMaster").Text);
        }

        [Fact]
        public void CreditShowsThePanelsFigureForBothProviders()
        {
            Set("StrRaveshErsaleSMS", Kavenegar);
            Set("txtApiKey", "api-key-2");
            Run("btnEtebarNew_Click");
            Assert.Equal(12345.ToString("#,#"), Field<TextBox>("txtEtebar").Text);
            // Cleared so the second provider's figure cannot pass on the first one's leftover
            // text.
            Field<TextBox>("txtEtebar").Text = "";
            Set("StrRaveshErsaleSMS", "پنل پیامک");
            Field<TextBox>("UserName").Text = "hiro-user";
            Run("btnEtebarNew_Click");
            Assert.Equal(12345.ToString("#,#"), Field<TextBox>("txtEtebar").Text);
        }

        [Fact]
        public void DeleteMarksTheRowOnlyAfterYes()
        {
            Queue("09120000004", "پیام");
            // Cancel touches nothing; Yes runs the soft delete's SQL (and Delete all also the refresh).
            Assert.Empty(MessagesOf(() => Run("btnDel_Click")));
            // Yes lets the soft delete run, and its failing SQL shows exactly one box; Delete all
            // shows two.
            Assert.Single(MessagesOf(() => Run("btnDel_Click"), yes: true));
            Assert.Equal(2, MessagesOf(() => Run("btnDelAll_Click"), yes: true).Count);
        }

        [Fact]
        public void ListingSentMessagesStopsSendingAndDisablesDelete()
        {
            // Show runs Load, whose boxes are swallowed here, so that only the box from the radio
            // button's handler is counted next.
            MessagesOf(() => frm.Show());
            Field<Timer>("timerSendOne").Enabled = true;
            Assert.Single(MessagesOf(() => Field<RadioButton>("optErsalYes").Checked = true));
            Assert.False(Field<Timer>("timerSendOne").Enabled);
            Assert.False(Field<Control>("btnDel").Enabled);
            Assert.False(Field<Control>("btnDelAll").Enabled);
        }

        [Fact]
        public void LoadWithoutConfigDatabaseShowsTheFormsMessage()
        {
            // Load shows exactly this one box, and the panel number stays empty.
            Assert.Equal(new[] { "فایل پیکربندی اتصال به دیتابیس پیدا نشده است" }, MessagesOf(() => frm.Show()));
            Assert.Equal("", Field<TextBox>("txtNumberPanel").Text);
        }
    }
}
