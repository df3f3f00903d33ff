/*
 * Drives FrmCommunicationManager through its own event handlers while SqlServerStandIn answers the
 * SQL it sends, then checks the statements it issued and the fields and controls it left behind.
 * Each test sets the static HostContext to the server's connection string and a fixed user and
 * soft name, and Dispose puts the saved values back. WithForm shows the form so its Load runs.
 * Answering runs a timer that reads and closes every dialog the handlers open, so a modal box
 * never blocks the test. The event list and the queue counts are answered before any form exists,
 * because Load reads both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Peltavex.Communication.Host.Forms;
using Peltavex.Communication.Host.Infrastructure;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;

namespace Tests.CommunicationHost
{
    // The communication host's tabs as the user "برنامه نویس" uses them, against the SQL Server stand-in.
    public class CommunicationHostTests : IDisposable
    {
        /// <summary>
        /// A fresh server for each test, since xUnit builds a new instance of the class per test;
        /// Dispose releases it.
        /// </summary>
        private readonly SqlServerStandIn server = new SqlServerStandIn();
        /// <summary>
        /// Read before the constructor overwrites these process-wide values, so Dispose can restore
        /// them in the same order: connection string, user name, soft name.
        /// </summary>
        private readonly string[] hostBefore = { HostContext.ConnectionString, HostContext.UserName, HostContext.SoftName };
        /// <summary>
        /// VarPublic.ValReturnMsg is static as well, and Dispose writes this saved value back so
        /// nothing set while a test runs outlives it.
        /// </summary>
        private readonly int answerBefore = VarPublic.ValReturnMsg;

        public CommunicationHostTests()
        {
            HostContext.ConnectionString = server.ConnectionString;
            HostContext.UserName = "برنامه نویس";
            HostContext.SoftName = "KHOSH";
            // Load fills the events tab from this single active event row, and the delete test
            // later picks it as row 0.
            server.Answer("FROM CommunicationEvent", new object[] { "IdCommunicationEvent", typeof(int), "EventKey", typeof(string), "EventTitle", typeof(string),
                "Description", typeof(string), "IsActive", typeof(bool) }, new object[] { 7, "Laundry.Order.Ready", "آماده تحویل", "", true });
            // The queue's counts: SQL Server answers an aggregate with one row even on an empty table.
            server.Answer("PendingCount", new object[] { "PendingCount", typeof(int), "ProcessingCount", typeof(int), "FailedCount", typeof(int) }, new object[] { 0, 0, 0 });
        }

        public void Dispose()
        {
            server.Dispose();
            HostContext.ConnectionString = hostBefore[0];
            HostContext.UserName = hostBefore[1];
            HostContext.SoftName = hostBefore[2];
            VarPublic.ValReturnMsg = answerBefore;
        }

        // Runs the action, answering each FrmMessage (Yes where asked) and closing FrmPayam; returns the texts.
        private static List<string> Answering(Action act)
        {
            var texts = new List<string>();
            // A WinForms timer ticks through the message loop, so it still fires while the action
            // waits inside a modal dialog's loop; every 50 ms it sweeps the open forms.
            var closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                // Copied with ToList because closing a form removes it from Application.OpenForms
                // while the loop is running.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A FrmMessage that is not visible is skipped, so only a box actually on
                    // screen is read and answered.
                    if (box is FrmMessage message && message.Visible)
                    {
                        texts.Add(message.lblMessage.Text);
                        // Clicking Yes where it is offered lets a confirmation go on to its
                        // action; a box without Yes is simply closed.
                        if (message.btnYes.Visible) message.btnYes.PerformClick(); else message.Close();
                    }
                    else if (box is FrmPayam)
                        box.Close();
                }
            };
            closer.Start();
            // The timer is disposed even when the action throws, so no sweep runs after the test
            // has moved on.
            try { act(); }
            finally { closer.Dispose(); }
            // Processes the closes requested by the last tick before the collected texts are
            // returned.
            Application.DoEvents();
            return texts;
        }

        // Shows the form as the host's start does (its Load fills every tab) and hands it to the job; closes it after.
        private static void WithForm(Action<FrmCommunicationManager> job)
        {
            var frm = new FrmCommunicationManager();
            try
            {
                // Show runs Load, which may raise dialogs; DoEvents lets the load finish while
                // Answering clears them, and their texts are dropped.
                Answering(() => { frm.Show(); Application.DoEvents(); });
                job(frm);
            }
            finally
            {
                // The toast timer is stopped through its own method before Close and Dispose, so
                // it cannot tick on a closed form.
                Call(frm, "DisposeToastMessageTimer");
                frm.Close();
                frm.Dispose();
            }
        }

        [Fact]
        public void DeletingAnEventDeletesItsRow()
        {
            WithForm(frm =>
            {
                // Switches to the events page so the row click and the delete act on that tab's
                // grid and editors.
                Ctl<XtraTabControl>(frm, "tabCommoncation").SelectedTabPage = Ctl<XtraTabPage>(frm, "tabCommunicationEvents");
                // Raises the grid's row click for row 0 with a single left click; the handler
                // copies that row into the editors, and the event key check confirms it.
                Call(frm, "viewEvents_RowClick", null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0));
                Assert.Equal("Laundry.Order.Ready", Ctl<TextEdit>(frm, "txtEventKey").Text);

                // The delete asks for confirmation exactly once. Answering clicks Yes, so the
                // handler goes on to run the parameterized DELETE that is checked next.
                List<string> shown = Answering(() => Raise(frm, "btnDeleteEvent_Click"));
                Assert.Equal(new[] { "آیا از حذف رکورد انتخابی اطمینان دارید؟" }, shown);
                Assert.Contains(server.Statements, s => s.Contains("DELETE FROM CommunicationEvent WHERE IdCommunicationEvent = @Id"));
                // After the delete, the form's current event id is reset to 0.
                Assert.Equal(0, Ctl<int>(frm, "currentEventId"));
            });
        }

        [Fact]
        public void ChoosingPersonsShowsTheirCodeRangeAndLoadsThemAsRecipients()
        {
            // Answers the range query with lowest code 17, highest 18 and two persons; choosing
            // the persons source copies the two bounds into the range boxes.
            server.Answer("MIN(CodeMoshtarek)", new object[] { "MinCode", typeof(int), "MaxCode", typeof(int), "PersonCount", typeof(int) }, new object[] { 17, 18, 2 });
            // The two persons the load button reads. Only their mobiles are compared, in the order
            // the rows are given.
            server.Answer("FROM tbl_Moshtarek", new object[] { "IdMoshtarek", typeof(int), "CodeMoshtarek", typeof(int), "NameMoshtarek", typeof(string), "Mobile", typeof(string) },
                new object[] { 1, 17, "مریم", "09127770017" }, new object[] { 2, 18, "علی", "09127770018" });
            WithForm(frm =>
            {
                // The range's first box is filled while the second is still empty: that empty box counts as 0.
                Ctl<RadioGroup>(frm, "rgAdvertisingRecipientSource").EditValue = "Persons";
                Assert.Equal("17", Ctl<TextEdit>(frm, "txtAdvertisingPersonFromCode").Text);
                Assert.Equal("18", Ctl<TextEdit>(frm, "txtAdvertisingPersonToCode").Text);

                Answering(() => Raise(frm, "btnLoadAdvertisingPersons_Click"));
                Assert.Equal(new[] { "09127770017", "09127770018" },
                    Ctl<List<Peltavex.ViewModels.Communication.AdvertisingRecipientInfo>>(frm, "advertisingRecipients").Select(r => r.Mobile));
            });
        }
    }
}
