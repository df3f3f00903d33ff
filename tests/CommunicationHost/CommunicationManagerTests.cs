using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BrameZa;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Peltavex.Communication.Host.Forms;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.ViewModels.Communication;
using Xunit;

namespace Tests.CommunicationHost
{
    // FrmCommunicationManager's jobs as far as they run without SQL Server. The form's constructor reads
    // the database (SetupRuleControls → LoadRuleProviders), so each test runs that constructor on the form
    // object and keeps the form as the constructor leaves it when the database step fails: the designer
    // code has laid out every tab and the field initializers have run.
    public class CommunicationManagerTests : IDisposable
    {
        // Nothing listens on port 1: every SQL step fails at once.
        private const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=BrameZa;User ID=sa;Password=x;Connect Timeout=1";
        private readonly FrmCommunicationManager frm;

        public CommunicationManagerTests()
        {
            HostContext.ConnectionString = NoServer;
            HostContext.UserName = "کاربر";
            HostContext.SoftName = "KHOSH";
            frm = (FrmCommunicationManager)FormatterServices.GetUninitializedObject(typeof(FrmCommunicationManager));
            try
            {
                typeof(FrmCommunicationManager).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            }
            catch (TargetInvocationException exp) when (exp.InnerException is System.Data.SqlClient.SqlException)
            {
            }
        }

        public void Dispose()
        {
            frm.Dispose();
        }

        private T Field<T>(string name) =>
            (T)typeof(FrmCommunicationManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        // Calls a method of the form; what it throws comes out as thrown.
        private object Call(string method, params object[] args)
        {
            try
            {
                return typeof(FrmCommunicationManager).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                    .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(frm, args);
            }
            catch (TargetInvocationException exp)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exp.InnerException).Throw();
                throw;
            }
        }

        // Runs the action and closes every dialog it opens (the program's FrmMessage and message boxes),
        // returning their texts.
        private static List<string> MessagesOf(Action act)
        {
            var texts = new List<string>();
            var closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (box is FrmMessage message)
                        texts.Add(message.lblMessage.Text);
                    else if (box.GetType().Name == "MessageBoxForm")
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    else if (!(box is FrmPayam))
                        continue;
                    box.Close();
                }
            };
            closer.Start();
            try { act(); }
            finally { closer.Dispose(); }
            Application.DoEvents();
            return texts;
        }

        [Fact]
        public void SettingsTabsAreShownOnlyToTheProgrammerUser()
        {
            var tabs = Field<XtraTabControl>("tabCommoncation");
            Call("ApplyCommunicationTabAccess");
            Assert.Equal(new[] { "tabQueue", "tabAdvertising", "tabSmsSettings", "tabTamplate" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));

            HostContext.UserName = "برنامه نویس";
            Call("ApplyCommunicationTabAccess");
            Assert.Equal(7, tabs.TabPages.Count);
            Assert.Equal("tabProviderSettings", tabs.TabPages[3].Name);
        }

        [Fact]
        public void ChoosingTheEventAndChannelBuildsTheTemplateKeyAndListsItsVariables()
        {
            var events = new DataTable();
            events.Columns.Add("IdCommunicationEvent", typeof(int));
            events.Columns.Add("EventKey");
            events.Columns.Add("EventTitle");
            events.Rows.Add(5, "Laundry.Order.Ready", "آماده تحویل");
            var cmbTemplateEvent = Field<LookUpEdit>("cmbTemplateEvent");
            cmbTemplateEvent.Properties.DataSource = events;
            cmbTemplateEvent.Properties.DisplayMember = "EventTitle";
            cmbTemplateEvent.Properties.ValueMember = "IdCommunicationEvent";
            var cmbTemplateChannel = Field<ComboBoxEdit>("cmbTemplateChannel");
            cmbTemplateChannel.Properties.Items.Add("SMS");

            cmbTemplateEvent.EditValue = 5;
            Assert.Equal("", Field<TextEdit>("txtTemplateKey").Text);
            cmbTemplateChannel.SelectedIndex = 0;
            Assert.Equal("Laundry.Order.Ready.SMS", Field<TextEdit>("txtTemplateKey").Text);

            var variables = Field<ListBoxControl>("lstTemplateVariables");
            Assert.Equal(new[] { "PersonName", "PersonCode", "InvoiceNumber" },
                variables.Items.Cast<Peltavex.Framework.Communication.Catalog.CommunicationVariableDefinition>().Select(v => v.Key));
            variables.SelectedIndex = 2;
            Call("lstTemplateVariables_DoubleClick", variables, EventArgs.Empty);
            Assert.Equal("{InvoiceNumber}", Field<MemoEdit>("txtBodyTemplate").Text);
        }

        [Fact]
        public void MobilesAreNormalizedAndDuplicatesAndInvalidOnesAreLeftOut()
        {
            // As the typed and Excel imports add each value (the person index comes from the database
            // and is left out here).
            string Add(string value) => Call("AddAdvertisingRecipient", value, "Manual", null, "نام").ToString();
            Assert.Equal("Added", Add("۰۹۱۲۱۱۱۲۲۳۳"));
            Assert.Equal("Duplicate", Add("+989121112233"));
            Assert.Equal("InvalidMobile", Add("12345"));
            Assert.Equal("Added", Add("9351234567"));
            var recipients = Field<List<AdvertisingRecipientInfo>>("advertisingRecipients");
            Assert.Equal(new[] { "09121112233", "09351234567" }, recipients.Select(r => r.Mobile));
            Assert.All(recipients, r => Assert.True(r.IsSelected));
        }

        [Fact]
        public void SendingStartsAndStopsOnlyWhileTheUnsentFilterIsChosen()
        {
            var filter = Field<ComboBoxEdit>("cmbQueueStatusFilter");
            var timer = Field<Timer>("timerQueue");
            // Each filter change reloads the queue from the database first.
            Assert.Throws<System.Data.SqlClient.SqlException>(() => Call("FillQueueStatusFilter"));
            Call("btnStartQueue_Click", null, EventArgs.Empty);
            Assert.True(timer.Enabled);
            Assert.False(Field<Control>("btnStartQueue").Enabled);
            Assert.True(Field<Control>("btnStopQueue").Enabled);

            Call("btnStopQueue_Click", null, EventArgs.Empty);
            Assert.False(timer.Enabled);
            Assert.True(Field<Control>("btnStartQueue").Enabled);

            Assert.Throws<System.Data.SqlClient.SqlException>(() => filter.SelectedIndex = 3);
            Call("btnStartQueue_Click", null, EventArgs.Empty);
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void ATickWithoutTheDatabaseShowsTheErrorAndKeepsTheSendingOn()
        {
            Assert.Throws<System.Data.SqlClient.SqlException>(() => Call("FillQueueStatusFilter"));
            Call("btnStartQueue_Click", null, EventArgs.Empty);
            Call("timerQueue_Tick", null, EventArgs.Empty);
            Application.DoEvents();
            Assert.True(Field<Timer>("timerQueue").Enabled);
            Assert.StartsWith("صف ارسال پیامک | خطا در پردازش صف - ", Field<GroupControl>("groupQueue").Text);
        }

        [Fact]
        public void MessageLengthShowsCharactersAndSmsParts()
        {
            Field<MemoEdit>("memAdvertisingMessage").Text = new string('س', 71);
            Assert.Equal("71", Field<LabelControl>("lblAdvertisingCharacterCount").Text);
            Assert.Equal("2", Field<LabelControl>("lblAdvertisingSmsPartCount").Text);
        }

        [Fact]
        public void PersonVariablesAreFilledPerRecipientAndPersonsWithoutMobileAreLeftOut()
        {
            var persons = Field<List<Peltavex.ViewModels.PersonInfo>>("_advertisingPersons");
            persons.Add(new Peltavex.ViewModels.PersonInfo { Name = "علی رضایی", Code = "17", TelephoneMobile = "09120000017" });
            persons.Add(new Peltavex.ViewModels.PersonInfo { Name = "بی شماره", Code = "18" });
            var source = Field<RadioGroup>("rgAdvertisingRecipientSource");
            source.Properties.Items.Clear();
            source.Properties.Items.Add(new RadioGroupItem("Manual", "ورود دستی"));
            source.Properties.Items.Add(new RadioGroupItem("Persons", "انتخاب از اشخاص"));
            // Choosing persons reads their code range from the database first.
            Assert.Throws<System.Data.SqlClient.SqlException>(() => source.EditValue = "Persons");
            Field<MemoEdit>("memAdvertisingMessage").Text = "{PersonName} عزیز، کد اشتراک شما {PersonCode}";

            var recipients = (List<AdvertisingRecipientInfo>)Call("GetCurrentAdvertisingRecipients");
            Assert.Equal("علی رضایی عزیز، کد اشتراک شما 17", recipients[0].MessageText);
            Assert.True(recipients[0].IsSelected);
            Assert.True(recipients[1].IsInvalid);
            Assert.False(recipients[1].IsSelected);
        }

        [Fact]
        public void QueueingRefusesWithoutASendRoute()
        {
            Field<MemoEdit>("memAdvertisingMessage").Text = "تخفیف ویژه";
            List<string> shown = MessagesOf(() => Call("btnQueueAdvertisingMessages_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "مسیر ارسال تبلیغاتی را انتخاب نمایید." }, shown);
        }

        [Fact]
        public void ChosenSkinIsAppliedAndSavedAndResetGoesBackToTheDefault()
        {
            Call("LoadApplicationSkins");
            var skins = Field<ComboBoxEdit>("cmbApplicationSkin");
            skins.EditValue = "Office 2010 Black";
            Assert.Equal("Office 2010 Black", UserLookAndFeel.Default.SkinName);
            MessagesOf(() => Call("btnSaveApplicationSkin_Click", null, EventArgs.Empty));
            Assert.Equal("Office 2010 Black", Peltavex.Communication.Host.Forms.Properties.Settings.Default.ApplicationSkinName);

            Call("btnResetApplicationSkin_Click", null, EventArgs.Empty);
            Assert.Equal("Office 2010 Blue", UserLookAndFeel.Default.SkinName);
            Assert.Equal("Office 2010 Blue", Peltavex.Communication.Host.Forms.Properties.Settings.Default.ApplicationSkinName);
        }

        [Fact]
        public void DatabaseErrorsOfCreateDefaultsSmsSettingsAndToastTickShowInTheMessageForm()
        {
            List<string> shown = MessagesOf(() => Call("btnCreateDefaultRules_Click", null, EventArgs.Empty));
            Assert.Single(shown);
            Assert.DoesNotContain("با موفقیت", shown[0]);

            shown = MessagesOf(() => Call("btnSaveSmsSettings_Click", null, EventArgs.Empty));
            Assert.StartsWith("خطا در ذخیره تنظیمات پیامک", Assert.Single(shown));

            shown = MessagesOf(() => Call("ToastMessageTimer_Tick", null, EventArgs.Empty));
            Assert.Equal(new[] { "خطا در اجرای تایمر" }, shown);
        }
    }
}
