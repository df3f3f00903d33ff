/*
 * Windows Forms screen for managing outgoing communication: a message queue, service providers
 * with their senders and endpoints, events, message templates, rules, bulk advertising sends and
 * SMS settings, each on its own tab. The constructor builds the controls, makes several grids
 * display-only, creates the business-layer objects and host services, and subscribes to the host
 * service's failure event. The Load handler then runs a fixed sequence: it applies tab access,
 * fills lookups, resets each editor to a blank record, starts the queue processor, and finally
 * awaits two credit lookups before applying window settings. The integer id fields hold the record
 * being edited across handlers, with 0 meaning a new record. The sender usage type is stored as a
 * text code and mapped to and from a combo index by a matching pair of methods.
 */
using Peltavex.Business.Communication;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.Communication.Host.Services;
using Peltavex.Framework;
using Peltavex.Utility;
using Peltavex.ViewModels.Communication;
using DevComponents.DotNetBar;
using DevExpress.Skins;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : ToolbarForm
    {
        /// <summary>
        /// Not initialized inline; the constructor assigns it, which a readonly field allows.
        /// </summary>
        private readonly CommunicationTemplateBLL templateBLL;
        private readonly CommunicationProviderBLL providerBLL = new CommunicationProviderBLL();
        private readonly CommunicationEventBLL eventBLL = new CommunicationEventBLL();
        /// <summary>
        /// Holds the last loaded rule-template table for reuse between rule handlers.
        /// </summary>
        private System.Data.DataTable ruleTemplatesTable;
        private readonly CommunicationQueueBLL queueBLL = new CommunicationQueueBLL();
        /// <summary>
        /// Collected advertising recipients; readonly only fixes the list instance, so the contents
        /// are cleared and refilled in place rather than the list being replaced.
        /// </summary>
        private readonly List<AdvertisingRecipientInfo> advertisingRecipients = new List<AdvertisingRecipientInfo>();
        private readonly List<string> advertisingSenderNumbers = new List<string>();
        private readonly List<AdvertisingSendRouteInfo> advertisingSendRoutes = new List<AdvertisingSendRouteInfo>();
        private readonly CommunicationHostService _hostService;
        private readonly Services.InternetConnectionService _internetConnectionService;
        private System.Windows.Forms.Timer queueRefreshTimer;
        /// <summary>
        /// Time of the next planned queue pass, kept so a countdown can be measured against it.
        /// </summary>
        private DateTime nextProcessTime;
        /// <summary>
        /// Id of the provider being edited; 0 means none selected or a new provider, and
        /// LoadProviders and the Load handler reset it to 0.
        /// </summary>
        private int currentProviderId = 0;
        /// <summary>
        /// Key of the current provider, kept alongside the id and cleared together with it.
        /// </summary>
        private string currentProviderKey = "";
        private int currentSenderId = 0;
        private int currentEventId = 0;
        /// <summary>
        /// Id of the template in the editor; NewTemplate sets it to 0 to mark the next save as an
        /// insert.
        /// </summary>
        private int idCommunicationTemplate = 0;
        /// <summary>
        /// Whether the queue processor is switched on; separate from the busy flag below, which
        /// marks a pass in progress.
        /// </summary>
        private bool queueProcessorEnabled = false;
        /// <summary>
        /// Set while a queue pass runs, so a timer tick arriving during a long pass can tell a run
        /// is already active.
        /// </summary>
        private bool queueProcessorBusy = false;
        /// <summary>
        /// Pause between queued sends, 2000 ms by default, which is two seconds per message or at
        /// most 30 messages a minute.
        /// </summary>
        private int sendIntervalMilliseconds = 2000;
        private int idCommunicationRule = 0;
        private bool showInitialCountdown;
        /// <summary>
        /// Counts consecutive failed connectivity checks; an int, so it is expected to be reset on
        /// success rather than grow without bound.
        /// </summary>
        private int internetFailureCount;
        /// <summary>
        /// Queue state starts as Stopped, matching the status the Load handler shows before it
        /// starts the processor.
        /// </summary>
        private QueueProcessorState queueProcessorState = QueueProcessorState.Stopped;
        private int currentEndpointId;
        /// <summary>
        /// Public constant name that other code can use as a key for the message-text field.
        /// </summary>
        public const string MessageText = "MessageText";
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabCommoncation;
        private DevExpress.XtraTab.XtraTabPage tabQueue;
        private DevExpress.XtraTab.XtraTabPage tabProviderSettings;
        private DevExpress.XtraEditors.TextEdit txtMessagesPerMinute;
        private DevExpress.XtraEditors.ComboBoxEdit cmbChannel;
        private DevExpress.XtraEditors.CheckEdit chkIsActive;
        private GridControl gridProviderSettings;
        private GridView viewProviderSettings;
        private DevComponents.DotNetBar.ButtonX btnDeleteProvider;
        private DevComponents.DotNetBar.ButtonX btnSaveProvider;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private GridControl gridProviderSenders;
        private GridView viewProviderSenders;
        private DevExpress.XtraEditors.LookUpEdit cmbProvider;
        private DevExpress.XtraEditors.LabelControl lblApiKey;
        private DevExpress.XtraEditors.TextEdit txtApiKey;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevComponents.DotNetBar.ButtonX btnDeleteSender;
        private DevComponents.DotNetBar.ButtonX btnSaveSender;
        private DevComponents.DotNetBar.ButtonX btnNewSender;
        private DevExpress.XtraEditors.TextEdit txtSenderNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtSenderTitle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUsageType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkSenderIsActive;
        private DevExpress.XtraEditors.CheckEdit chkSenderIsDefault;
        private DevExpress.XtraEditors.MemoEdit txtSenderDescription;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage tabCommunicationEvents;
        private DevComponents.DotNetBar.ButtonX btnDeleteEvent;
        private DevComponents.DotNetBar.ButtonX btnSaveEvent;
        private DevComponents.DotNetBar.ButtonX btnNewEvent;
        private DevExpress.XtraEditors.CheckEdit chkEventIsActive;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtEventTitle;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtEventKey;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private GridControl gridEvents;
        private GridView viewEvents;
        private GridControl gridQueue;
        private GridView viewQueue;
        private DevExpress.XtraEditors.GroupControl groupQueue;
        private DevExpress.XtraEditors.ComboBoxEdit cmbQueueStatusFilter;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Button btnStartQueue;
        private System.Windows.Forms.Button btnDeleteAllPendingQueue;
        private System.Windows.Forms.Button btnStopQueue;
        private System.Windows.Forms.Button btnDeleteQueueItem;
        private System.Windows.Forms.Button btnRetryFailedQueueItem;
        private DevExpress.XtraEditors.TextEdit txtQueueSearch;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.Button btnClearQueueFilter;
        private System.Windows.Forms.Timer timerQueue;
        private DevExpress.XtraTab.XtraTabPage tabTamplate;
        private DevComponents.DotNetBar.ButtonX btnDeleteTemplate;
        private DevComponents.DotNetBar.ButtonX btnSaveTemplate;
        private DevComponents.DotNetBar.ButtonX btnNewTemplate;
        private GridControl gridCommunicationTemplate;
        private GridView viewCommunicationTemplate;
        private ListBoxControl lstTemplateVariables;
        private LookUpEdit cmbTemplateEvent;
        private CheckEdit chkTemplateIsActive;
        private LabelControl labelControl16;
        private TextEdit txtSubjectTemplate;
        private LabelControl labelControl14;
        private ComboBoxEdit cmbTemplateChannel;
        private LabelControl labelControl15;
        private TextEdit txtTemplateTitle;
        private LabelControl labelControl18;
        private TextEdit txtTemplateKey;
        private LabelControl labelControl17;
        private MemoEdit txtBodyTemplate;
        private MemoEdit txtTemplateDescription;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private CheckEdit chkTemplateIsSystem;
        private LabelControl labelControl21;
        private DevExpress.XtraTab.XtraTabPage tabRole;
        private MemoEdit txtRuleDescription;
        private GridControl gridCommunicationRules;
        private GridView gridViewCommunicationRules;
        private LookUpEdit cmbRuleTemplate;
        private LookUpEdit cmbRuleEvent;
        private LabelControl labelControl26;
        private CheckEdit chkRuleIsActive;
        private LabelControl labelControl22;
        private TextEdit txtRuleTitle;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private ComboBoxEdit cmbRuleProvider;
        private LabelControl labelControl27;
        private LabelControl labelControl25;
        private DevComponents.DotNetBar.ButtonX btnRoleDelete;
        private DevComponents.DotNetBar.ButtonX btnRoleSave;
        private DevComponents.DotNetBar.ButtonX btnRoleNew;
        private LabelControl labelControl28;
        private SpinEdit spnRulePriority;
        private System.Windows.Forms.Button btnCreateDefaultRules;
        private DevExpress.XtraEditors.LookUpEdit cmbRuleChannel;
        private DevComponents.DotNetBar.ButtonX btnNewProvider;
        private DevExpress.XtraTab.XtraTabPage tabAdvertising;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridAdvertisingRecipients;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAdvertisingRecipients;
        private DevExpress.XtraEditors.RadioGroup rgAdvertisingRecipientSource;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridProviderEndpoints;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProviderEndpoints;
        private DevComponents.DotNetBar.ButtonX btnDeleteEndpoint;
        private DevComponents.DotNetBar.ButtonX btnNewEndpoint;
        private DevComponents.DotNetBar.ButtonX btnSaveEndpoint;
        private DevExpress.XtraEditors.MemoEdit txtEndpointDescription;
        private DevExpress.XtraEditors.SpinEdit spnEndpointPriority;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtEndpointBaseUrl;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit chkEndpointIsActive;
        private DevExpress.XtraEditors.TextEdit txtEndpointTitle;
        private DevExpress.XtraEditors.CheckEdit chkEndpointIsDefault;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Button btnSetDefaultEndpoint;
        private DevExpress.XtraEditors.PanelControl pnlAdvertisingPersons;
        private DevExpress.XtraEditors.PanelControl pnlAdvertisingExcel;
        private DevExpress.XtraEditors.PanelControl pnlAdvertisingManual;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevComponents.DotNetBar.ButtonX btnDeleteAdvertisingRecipient;
        private DevComponents.DotNetBar.ButtonX btnClearAdvertisingRecipients;
        private DevExpress.XtraEditors.LabelControl lblAdvertisingCharacterCount;
        private DevExpress.XtraEditors.LabelControl lblAdvertisingRecipientCount;
        private DevExpress.XtraEditors.LabelControl lblAdvertisingSmsPartCount;
        private DevComponents.DotNetBar.ButtonX btnDeselectAllAdvertisingRecipients;
        private DevComponents.DotNetBar.ButtonX btnSelectAllAdvertisingRecipients;
        private DevExpress.XtraEditors.MemoEdit memAdvertisingMessage;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevComponents.DotNetBar.ButtonX btnSaveSMS;
        private DevExpress.XtraEditors.MemoEdit memAdvertisingMobile;
        private DevComponents.DotNetBar.ButtonX btnQueueAdvertisingMessages;
        private DevExpress.XtraEditors.TextEdit txtProviderUsername;
        private DevExpress.XtraEditors.LabelControl lblProviderUsername;
        private DevComponents.DotNetBar.ButtonX btnImportAdvertisingExcel;
        private DevExpress.XtraEditors.LabelControl lblAdvertisingExcelFile;
        private DevExpress.XtraEditors.MemoEdit txtAdvertisingExcelPath;
        private DevExpress.XtraEditors.ComboBoxEdit cmbApplicationSkin;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private System.Windows.Forms.Button btnSaveApplicationSkin;
        private System.Windows.Forms.Button btnResetApplicationSkin;
        private DevExpress.XtraEditors.TextEdit txtAdvertisingPersonToCode;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtAdvertisingPersonFromCode;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevComponents.DotNetBar.ButtonX btnLoadAdvertisingPersons;
        private DevExpress.XtraEditors.LabelControl lblAdvertisingPersonCount;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAdvertisingSender;
        private DevExpress.XtraEditors.LabelControl lblQueueFailed;
        private DevExpress.XtraEditors.LabelControl lblQueueProcessing;
        private DevExpress.XtraEditors.LabelControl lblQueuePending;
        private DevExpress.XtraEditors.LabelControl lblHiroCredit;
        private DevExpress.XtraEditors.LabelControl lblKavenegarCredit;
        private DevExpress.XtraTab.XtraTabPage tabSmsSettings;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevComponents.DotNetBar.ButtonX btnSaveSmsSettings;
        private DevExpress.XtraEditors.GroupControl grpSmsPanel;
        private DevExpress.XtraEditors.GroupControl grpSmsGeneralSettings;
        private DevExpress.XtraEditors.CheckEdit chkSmsEnabled;
        private DevComponents.DotNetBar.LabelX lblSmsFromTime;
        private DevExpress.XtraEditors.GroupControl grpSmsActiveMessages;
        private DevExpress.XtraEditors.CheckEdit chkSmsReminder;
        private DevExpress.XtraEditors.CheckEdit chkSmsThanks;
        private DevExpress.XtraEditors.CheckEdit chkSmsBirthday;
        private DevExpress.XtraEditors.CheckEdit chkSmsDelivery;
        private DevExpress.XtraEditors.CheckEdit chkSmsInvoice;
        private DevExpress.XtraEditors.CheckEdit chkSmsPersonCreated;
        private DevExpress.XtraEditors.TimeEdit txtSmsToTime;
        private DevComponents.DotNetBar.LabelX lblSmsToTime;
        private DevExpress.XtraEditors.TimeEdit txtSmsFromTime;
        private DevExpress.XtraEditors.SpinEdit txtSmsReminderDays;
        private DevComponents.DotNetBar.LabelX lblSmsReminderDays;
        private DevComponents.DotNetBar.LabelX lblSmsPanelUserTitle;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkSmsPanel;
        private DevExpress.XtraEditors.TextEdit txtSmsPanelUserName;
        private DevExpress.XtraEditors.TextEdit txtSmsPanelPassword;
        private DevComponents.DotNetBar.LabelX lblSmsPanelPasswordTitle;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit txtSmsPanelUserNameKaveh;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkSmsPanelKaveh;
        private DevComponents.DotNetBar.LabelX lblSmsPanelUserTitleKaveh;
        private DevExpress.XtraEditors.CheckEdit chkSmsOrderReady;
        private LabelControl lblAdvertisingPersonCode;
        private LabelControl lblAdvertisingPersonName;

        /// <summary>
        /// Builds the form, then sets grid and editor options in code so they hold no matter what
        /// the designer stored.
        /// </summary>
        public FrmCommunicationManager() : base()
        {
            // Must run first: every control touched below is created here, and touching one
            // earlier would throw a null reference.
            this.InitializeComponent();
            // Makes the form follow the application-wide default look and feel, so a skin chosen
            // in the skin combo takes effect on this form too.
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            // Handler attached in code rather than in the designer; attaching it twice would run
            // the skin change twice per edit.
            this.cmbApplicationSkin.EditValueChanged += this.cmbApplicationSkin_EditValueChanged;

            SetupRuleControls();

            // The senders grid is a read-only list: no group panel, no row indicator, fixed column
            // widths, no in-place editing and no focused-cell highlight, so a click only selects a
            // row for the editors beside it.
            viewProviderSenders.OptionsView.ShowGroupPanel = false;

            viewProviderSenders.OptionsView.ShowIndicator = false;

            viewProviderSenders.OptionsView.ColumnAutoWidth = false;

            viewProviderSenders.OptionsBehavior.Editable = false;

            viewProviderSenders.OptionsBehavior.ReadOnly = true;

            viewProviderSenders.OptionsSelection.EnableAppearanceFocusedCell = false;

            viewProviderSenders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;

            // Same display-only setup for the provider settings grid.
            viewProviderSettings.OptionsView.ShowGroupPanel = false;

            viewProviderSettings.OptionsView.ShowIndicator = false;

            viewProviderSettings.OptionsView.ColumnAutoWidth = false;

            viewProviderSettings.OptionsBehavior.Editable = false;

            viewProviderSettings.OptionsBehavior.ReadOnly = true;

            viewProviderSettings.OptionsSelection.EnableAppearanceFocusedCell = false;

            viewProviderSettings.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;

            // HideTextEditor makes these combos pick-only, so the user cannot type a value outside
            // the list; GetSenderUsageType depends on that because it reads only SelectedIndex.
            cmbUsageType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            cmbChannel.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cmbProvider.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            // Events grid gets the same read-only display settings as the provider grids.
            viewEvents.OptionsView.ShowGroupPanel = false;
            viewEvents.OptionsView.ShowIndicator = false;
            viewEvents.OptionsView.ColumnAutoWidth = false;

            viewEvents.OptionsBehavior.Editable = false;

            viewEvents.OptionsBehavior.ReadOnly = true;

            viewEvents.OptionsSelection.EnableAppearanceFocusedCell = false;

            viewEvents.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;

            // Assigned here rather than inline; its place after the grid setup has no effect on
            // those settings.
            templateBLL = new CommunicationTemplateBLL();

            // The template key is generated rather than typed, so it is read-only and skipped when
            // tabbing.
            txtTemplateKey.Properties.ReadOnly = true;
            txtTemplateKey.TabStop = false;

            // Status filter is pick-only so the filter value always comes from the list it is
            // filled with.
            cmbQueueStatusFilter.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            // Host and connectivity services are created once per form and live as long as it
            // does.
            _hostService = new CommunicationHostService();
            _internetConnectionService = new Services.InternetConnectionService();

            // Subscribed before the form loads, so a failure raised once the queue processor
            // starts during Load is already handled.
            _hostService.Failed += this.HostService_Failed;
            // Person code range boxes accept numbers only; the n0 mask allows no decimals and is
            // also used for display, so a typed 1500 is shown with the culture's group separator.
            txtAdvertisingPersonFromCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtAdvertisingPersonFromCode.Properties.Mask.EditMask = "n0";
            txtAdvertisingPersonFromCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtAdvertisingPersonToCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtAdvertisingPersonToCode.Properties.Mask.EditMask = "n0";
            txtAdvertisingPersonToCode.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Event keys, like template keys, are not editable by hand.
            txtEventKey.Properties.ReadOnly = true;
            txtEventKey.TabStop = false;

            // Forces left-to-right layout for the whole form even though its captions are Persian
            // text.
            this.RightToLeft = RightToLeft.No;
            this.RightToLeftLayout = false;
        }


        /// <summary>
        /// Fills the usage-type combo and sets sender editor defaults; the item order must stay the
        /// same as the index cases in GetSenderUsageType and SetSenderUsageType, or saved codes
        /// will not match what is shown.
        /// </summary>
        private void InitializeSenderControls()
        {
            // Clearing first keeps a repeated call from adding the four items a second time.
            cmbUsageType.Properties.Items.Clear();

            cmbUsageType.Properties.Items.Add("خدماتی");
            cmbUsageType.Properties.Items.Add("تبلیغاتی");
            cmbUsageType.Properties.Items.Add("رمز یک‌بار مصرف");
            cmbUsageType.Properties.Items.Add("اطلاع‌رسانی");

            // Index 0 is the first item, which GetSenderUsageType turns into "Service", so a new
            // sender defaults to that code.
            cmbUsageType.SelectedIndex = 0;

            chkSenderIsActive.Checked = true;
        }

        /// <summary>
        /// Binds the provider lookup to the provider table and leaves it with no selection.
        /// </summary>
        private void LoadProviders()
        {
            // A local instance rather than the providerBLL field; the call result is the same
            // either way.
            var providerBLL = new CommunicationProviderBLL();
            var dt = providerBLL.GetCommunicationProviders(HostContext.ConnectionString);

            // Shows the ProviderTitle column and returns IdCommunicationProvider as EditValue, so
            // these names must match the columns of the returned table.
            cmbProvider.Properties.DataSource = dt;
            cmbProvider.Properties.DisplayMember = "ProviderTitle";
            cmbProvider.Properties.ValueMember = "IdCommunicationProvider";

            // Columns are cleared before adding, so a reload does not show the title column twice.
            cmbProvider.Properties.Columns.Clear();
            cmbProvider.Properties.Columns.Add(
                new LookUpColumnInfo("ProviderTitle", "ارائه‌دهنده سرویس"));

            cmbProvider.Properties.NullText = "انتخاب ارائه‌دهنده سرویس";
            cmbProvider.Properties.ShowHeader = false;
            cmbProvider.Properties.ShowFooter = false;
            cmbProvider.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

            // Clearing EditValue shows the NullText prompt, and resetting the id and key keeps the
            // editors from pointing at a provider that is no longer selected.
            cmbProvider.EditValue = null;
            currentProviderId = 0;
            currentProviderKey = string.Empty;
        }
        /// <summary>
        /// Hides the provider, event and rule tabs unless the signed-in user name equals a fixed
        /// literal; the other tabs are not changed here.
        /// </summary>
        private void ApplyCommunicationTabAccess()
        {
            // The match is ordinal and ignores case, so only a name of the same characters passes.
            bool canAccessCommunicationSettings = string.Equals(
                HostContext.UserName,
                "برنامه نویس",
                StringComparison.OrdinalIgnoreCase);

            // When a debugger is attached, access is granted whatever the user name.
            if (Debugger.IsAttached)
                canAccessCommunicationSettings = true;

            this.tabProviderSettings.PageVisible = canAccessCommunicationSettings;
            this.tabCommunicationEvents.PageVisible = canAccessCommunicationSettings;
            this.tabRole.PageVisible = canAccessCommunicationSettings;
        }

        /// <summary>
        /// async void because it is an event handler; after the first await the form can show and
        /// respond while the credit lookups run.
        /// </summary>
        private async void FrmCommunicationManager_Load(object sender, EventArgs e)
        {
            // Appends the display version to the caption; since Load runs once per form, the
            // version is added once.
            this.Text += " " + ApplicationVersionHelper.GetDisplayVersion();
            // Tab access is applied before any data loads, so hidden tabs still get filled but are
            // not shown.
            ApplyCommunicationTabAccess();
            LoadAdvertisingSenders();

            // Ids are reset before the editors are filled so no handler sees a leftover provider.
            currentProviderId = 0;
            currentProviderKey = "";

            LoadTemplates();

            // Channels and events must be filled before NewTemplate, which picks channel index 0
            // only when the list has items and clears the event lookup.
            FillChannels();
            FillEvents();
            NewTemplate();

            // The usage-type list is set up before providers load so the sender editors have valid
            // defaults when a provider is chosen.
            InitializeSenderControls();
            LoadProviders();
            UpdateProviderSettingUI();


            NewEvent();
            LoadEvents();
            // Shows Stopped first, then StartQueueProcessor moves the state on; the filter and
            // grid are loaded in between so the first pass has a grid to refresh.
            UpdateQueueStatus(QueueProcessorState.Stopped, null);
            FillQueueStatusFilter();
            LoadQueueGrid();
            StartQueueProcessor();

            FillTemplateVariables();
            // Rule lookups for events and templates are bound before FillRules and NewRule, which
            // rely on them.
            LoadRuleEvents();
            LoadRuleTemplates();
            FillRules();
            NewRule();
            // The radio item values Manual, Excel and Persons are the keys passed to
            // ShowAdvertisingSourcePanel, so the initial value and the panel call must use the
            // same string.
            rgAdvertisingRecipientSource.Properties.Items.Clear();
            rgAdvertisingRecipientSource.Properties.Items.Add(new RadioGroupItem("Manual", "ورود دستی"));
            rgAdvertisingRecipientSource.Properties.Items.Add(new RadioGroupItem("Excel", "خواندن از اکسل"));
            rgAdvertisingRecipientSource.Properties.Items.Add(new RadioGroupItem("Persons", "انتخاب از اشخاص"));
            rgAdvertisingRecipientSource.EditValue = "Manual";
            ShowAdvertisingSourcePanel("Manual");
            LoadApplicationSkins();
            // The refresh timer starts after the queue grid and processor are set up.
            InitializeQueueRefreshTimer();
            LoadSmsSettings();
            LoadSmsBase();
            LoadKavenegarPanelSettings();
            // The two credit lookups run one after the other; the second starts only when the
            // first completes.
            await LoadKavenegarCredit();
            await LoadHiroCredit();
            // ===== تنظیمات فرم =====
            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = false;
            this.ShowInTaskbar = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            ApplySmsSettingVisibility();
        }
        /// <summary>
        /// Binds the template event lookup to the events table with a single title column and no
        /// initial selection.
        /// </summary>
        private void FillEvents()
        {
            // A new event BLL instance rather than the eventBLL field; both query through
            // HostContext.ConnectionString.
            var bll = new CommunicationEventBLL();
            var dt = bll.GetEvents(HostContext.ConnectionString);

            cmbTemplateEvent.Properties.DataSource = dt;
            cmbTemplateEvent.Properties.DisplayMember = "EventTitle";
            // EditValue will be IdCommunicationEvent while EventTitle is shown; an empty NullText
            // leaves the box blank when nothing is chosen.
            cmbTemplateEvent.Properties.ValueMember = "IdCommunicationEvent";
            cmbTemplateEvent.Properties.NullText = "";

            cmbTemplateEvent.Properties.Columns.Clear();
            // The title column is 250 wide inside a 300-wide popup, with up to 10 rows visible
            // before scrolling.
            cmbTemplateEvent.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EventTitle", "عنوان رویداد", 250));
            cmbTemplateEvent.Properties.ShowHeader = false;
            cmbTemplateEvent.Properties.ShowFooter = false;
            cmbTemplateEvent.Properties.ShowLines = false;
            cmbTemplateEvent.Properties.DropDownRows = 10;
            cmbTemplateEvent.Properties.PopupWidth = 300;

            cmbTemplateEvent.EditValue = null;
        }

        /// <summary>
        /// Fills the fixed channel codes SMS, EMAIL, WHATSAPP and PUSH; the text itself is the
        /// value, so it must match what the rest of the code compares against.
        /// </summary>
        private void FillChannels()
        {
            cmbTemplateChannel.Properties.Items.Clear();
            cmbTemplateChannel.Properties.Items.Add("SMS");
            cmbTemplateChannel.Properties.Items.Add("EMAIL");
            cmbTemplateChannel.Properties.Items.Add("WHATSAPP");
            cmbTemplateChannel.Properties.Items.Add("PUSH");
            // SMS, the first item, is the default channel.
            cmbTemplateChannel.SelectedIndex = 0;
            cmbTemplateChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        }
        /// <summary>
        /// Resets the template editor to a blank new record: id 0, empty texts, no event, the first
        /// channel, active and not a system template.
        /// </summary>
        private void NewTemplate()
        {
            idCommunicationTemplate = 0;

            txtTemplateTitle.Text = string.Empty;
            txtSubjectTemplate.Text = string.Empty;
            txtBodyTemplate.Text = string.Empty;
            txtTemplateDescription.Text = string.Empty;

            cmbTemplateEvent.EditValue = null;

            // Guards against an empty channel list, where setting index 0 would fail; after
            // FillChannels there are four items.
            if (cmbTemplateChannel.Properties.Items.Count > 0)
                cmbTemplateChannel.SelectedIndex = 0;

            chkTemplateIsActive.Checked = true;
            chkTemplateIsSystem.Checked = false;

            // A fresh key is generated for each new template and kept read-only so it cannot be
            // edited.
            txtTemplateKey.Properties.ReadOnly = true;
            GenerateTemplateKey();
            // Focus goes to the title so the user can start typing the new template at once.
            txtTemplateTitle.Focus();
        }

        /// <summary>
        /// Turns the selected usage-type index into the stored code: 0 Service, 1 Advertising, 2
        /// OTP, 3 Notification; e.g. index 2 returns "OTP".
        /// </summary>
        private string GetSenderUsageType()
        {
            switch (cmbUsageType.SelectedIndex)
            {
                case 0:
                    return "Service";
                case 1:
                    return "Advertising";
                case 2:
                    return "OTP";
                case 3:
                    return "Notification";
                // Any other index, including -1 when nothing is selected, falls back to "Service".
                default:
                    return "Service";
            }
        }

        /// <summary>
        /// Reverse of GetSenderUsageType: selects the combo index for a stored code, so
        /// "Notification" selects 3, and reading it back returns "Notification" again.
        /// </summary>
        private void SetSenderUsageType(string usageType)
        {
            // The match is case-sensitive, so "otp" does not match; it, a null value and any other
            // unknown code select index 0, which reads back as "Service".
            switch (usageType)
            {
                case "Advertising":
                    cmbUsageType.SelectedIndex = 1;
                    break;

                case "OTP":
                    cmbUsageType.SelectedIndex = 2;
                    break;

                case "Notification":
                    cmbUsageType.SelectedIndex = 3;
                    break;

                case "Service":
                default:
                    cmbUsageType.SelectedIndex = 0;
                    break;
            }
        }

    }
}
