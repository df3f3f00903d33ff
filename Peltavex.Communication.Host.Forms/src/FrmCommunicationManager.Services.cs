using DevComponents.DotNetBar;
using Peltavex.Business.BusinessLogic.Communication;
using Peltavex.ViewModels;
using Peltavex.ViewModels.Communication;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Peltavex.Business.BusinessLogic.Queue;
using Peltavex.Business.BusinessLogic.Report;
using Peltavex.Communication.Host.Services;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        #region Properties
        private readonly CommunicationAggregateService _aggregateService = new CommunicationAggregateService();
        private readonly CommunicationTemplateService _templateService = new CommunicationTemplateService();
        private readonly CommunicationRuleService _ruleService = new CommunicationRuleService();
        private readonly ProviderService _providerService = new ProviderService();
        private readonly SettingService _settingService = new SettingService();
        private readonly SendSmsService _sendSmsService = new SendSmsService();
        private readonly SmsUsageService _smsUsageService = new SmsUsageService();
        private readonly ActiveMessageBackgroundService _activeMessageService = new ActiveMessageBackgroundService();
        private readonly QueuedSmsService _queuedSmsService = new QueuedSmsService();
        private readonly ApplicationSkinService _applicationSkinService = new ApplicationSkinService();
        private readonly ToastMessageService _toastMessageService = new ToastMessageService();
        private readonly SystemReportGetBillTypeCountService _reportGetBillTypeCountService = new SystemReportGetBillTypeCountService();

        /// <summary>
        /// The status-filtered list from the last load. The grid may show a smaller, text-searched
        /// subset.
        /// </summary>
        private List<QueuedSmsInfo> _queueItems = new List<QueuedSmsInfo>();
        private List<PersonInfo> _advertisingPersons = new List<PersonInfo>();
        // Nothing fills this list: the bulk-SMS code fills advertisingRecipients, which .Services' readers use.
        private List<AdvertisingRecipientInfo> _advertisingRecipients = new List<AdvertisingRecipientInfo>();
        private List<SettingInfo> _smsSettings = new List<SettingInfo>();
        private List<ProviderInfo> _providers = new List<ProviderInfo>();
        private List<ProviderEndpointInfo> _providerEndpoints = new List<ProviderEndpointInfo>();
        private List<ProviderSenderInfo> _providerSenders = new List<ProviderSenderInfo>();
        private List<SettingInfo> _providerSettings = new List<SettingInfo>();
        /// <summary>
        /// Kept in the same order as the cmbApplicationSkin items.
        /// </summary>
        private List<ApplicationSkinOptionInfo> _applicationSkins = new List<ApplicationSkinOptionInfo>();
        private string _savedApplicationSkinName = string.Empty;
        private int _guideId;
        private int _guideRegionId;
        /// <summary>
        /// Set in UTC by LoadQueueData.
        /// </summary>
        private DateTime _lastQueueRefreshOn = DateTime.MinValue;
        private DateTime _lastToastCheckOn = DateTime.MinValue;
        private bool _isQueueRefreshing;
        /// <summary>
        /// Guards against overlapping toast ticks.
        /// </summary>
        private bool _isToastChecking;
        private bool _queueRefreshLocked;
        private System.Windows.Forms.Timer _toastMessageTimer;
        private bool _isCustomerBalanceChecking;
        /// <summary>
        /// While true, toast ticks are skipped.
        /// </summary>
        private bool _suspendBalanceCountReload;
        /// <summary>
        /// One client reused for the life of the form.
        /// </summary>
        private readonly HttpClient _hiroSmsReportHttpClient = new HttpClient();

        /// <summary>
        /// Holds only what a toast needs while processing: the message ID and the template body.
        /// </summary>
        private class ToastMessageRenderJob
        {
            public int ToastMessageID { get; set; }
            public string TemplateBody { get; set; }
        }

        /// <summary>
        /// Feeds _advertisingPersons to callers of IPersonFetcher. The list reference is taken once
        /// at construction, so replacing the field later is not seen, but changes made to the same
        /// list are.
        /// </summary>
        private class AdvertisingPersonFetcher : IPersonFetcher
        {
            private readonly List<PersonInfo> _source;

            public AdvertisingPersonFetcher(FrmCommunicationManager host)
            {
                _source = host._advertisingPersons ?? new List<PersonInfo>();
            }

            public List<PersonInfo> GetPersons()
            {
                // Canceled persons and those without Mobile1 are left out.
                return _source
                    .Where(x => !x.IsCanceled && (!string.IsNullOrWhiteSpace(x.Mobile1) || !string.IsNullOrWhiteSpace(x.Mobile1)))
                    .ToList();
            }
        }
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            tabCommoncation = new DevExpress.XtraTab.XtraTabControl();
            tabQueue = new DevExpress.XtraTab.XtraTabPage();
            groupQueue = new DevExpress.XtraEditors.GroupControl();
            txtQueueSearch = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            cmbQueueStatusFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            lblQueueFailed = new DevExpress.XtraEditors.LabelControl();
            lblQueueProcessing = new DevExpress.XtraEditors.LabelControl();
            lblHiroCredit = new DevExpress.XtraEditors.LabelControl();
            lblKavenegarCredit = new DevExpress.XtraEditors.LabelControl();
            lblQueuePending = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            btnStartQueue = new System.Windows.Forms.Button();
            btnDeleteAllPendingQueue = new System.Windows.Forms.Button();
            btnClearQueueFilter = new System.Windows.Forms.Button();
            btnStopQueue = new System.Windows.Forms.Button();
            btnDeleteQueueItem = new System.Windows.Forms.Button();
            btnRetryFailedQueueItem = new System.Windows.Forms.Button();
            gridQueue = new DevExpress.XtraGrid.GridControl();
            viewQueue = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabAdvertising = new DevExpress.XtraTab.XtraTabPage();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            cmbAdvertisingSender = new DevExpress.XtraEditors.ComboBoxEdit();
            cmbApplicationSkin = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            btnResetApplicationSkin = new System.Windows.Forms.Button();
            btnSaveApplicationSkin = new System.Windows.Forms.Button();
            lblAdvertisingRecipientCount = new DevExpress.XtraEditors.LabelControl();
            memAdvertisingMessage = new DevExpress.XtraEditors.MemoEdit();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            lblAdvertisingSmsPartCount = new DevExpress.XtraEditors.LabelControl();
            lblAdvertisingPersonCode = new DevExpress.XtraEditors.LabelControl();
            lblAdvertisingPersonName = new DevExpress.XtraEditors.LabelControl();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            pnlAdvertisingManual = new DevExpress.XtraEditors.PanelControl();
            memAdvertisingMobile = new DevExpress.XtraEditors.MemoEdit();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            lblAdvertisingCharacterCount = new DevExpress.XtraEditors.LabelControl();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            pnlAdvertisingPersons = new DevExpress.XtraEditors.PanelControl();
            txtAdvertisingPersonToCode = new DevExpress.XtraEditors.TextEdit();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            txtAdvertisingPersonFromCode = new DevExpress.XtraEditors.TextEdit();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            lblAdvertisingPersonCount = new DevExpress.XtraEditors.LabelControl();
            btnLoadAdvertisingPersons = new DevComponents.DotNetBar.ButtonX();
            rgAdvertisingRecipientSource = new DevExpress.XtraEditors.RadioGroup();
            pnlAdvertisingExcel = new DevExpress.XtraEditors.PanelControl();
            txtAdvertisingExcelPath = new DevExpress.XtraEditors.MemoEdit();
            lblAdvertisingExcelFile = new DevExpress.XtraEditors.LabelControl();
            btnImportAdvertisingExcel = new DevComponents.DotNetBar.ButtonX();
            btnSaveSMS = new DevComponents.DotNetBar.ButtonX();
            gridAdvertisingRecipients = new DevExpress.XtraGrid.GridControl();
            viewAdvertisingRecipients = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnQueueAdvertisingMessages = new DevComponents.DotNetBar.ButtonX();
            btnDeselectAllAdvertisingRecipients = new DevComponents.DotNetBar.ButtonX();
            btnSelectAllAdvertisingRecipients = new DevComponents.DotNetBar.ButtonX();
            btnDeleteAdvertisingRecipient = new DevComponents.DotNetBar.ButtonX();
            btnClearAdvertisingRecipients = new DevComponents.DotNetBar.ButtonX();
            tabSmsSettings = new DevExpress.XtraTab.XtraTabPage();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnSaveSmsSettings = new DevComponents.DotNetBar.ButtonX();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            txtSmsPanelUserNameKaveh = new DevExpress.XtraEditors.TextEdit();
            lnkSmsPanelKaveh = new DevExpress.XtraEditors.HyperlinkLabelControl();
            lblSmsPanelUserTitleKaveh = new DevComponents.DotNetBar.LabelX();
            grpSmsPanel = new DevExpress.XtraEditors.GroupControl();
            txtSmsPanelPassword = new DevExpress.XtraEditors.TextEdit();
            txtSmsPanelUserName = new DevExpress.XtraEditors.TextEdit();
            lblSmsPanelPasswordTitle = new DevComponents.DotNetBar.LabelX();
            lnkSmsPanel = new DevExpress.XtraEditors.HyperlinkLabelControl();
            lblSmsPanelUserTitle = new DevComponents.DotNetBar.LabelX();
            grpSmsActiveMessages = new DevExpress.XtraEditors.GroupControl();
            txtSmsReminderDays = new DevExpress.XtraEditors.SpinEdit();
            chkSmsReminder = new DevExpress.XtraEditors.CheckEdit();
            chkSmsOrderReady = new DevExpress.XtraEditors.CheckEdit();
            chkSmsThanks = new DevExpress.XtraEditors.CheckEdit();
            lblSmsReminderDays = new DevComponents.DotNetBar.LabelX();
            chkSmsBirthday = new DevExpress.XtraEditors.CheckEdit();
            chkSmsDelivery = new DevExpress.XtraEditors.CheckEdit();
            chkSmsInvoice = new DevExpress.XtraEditors.CheckEdit();
            chkSmsPersonCreated = new DevExpress.XtraEditors.CheckEdit();
            grpSmsGeneralSettings = new DevExpress.XtraEditors.GroupControl();
            txtSmsToTime = new DevExpress.XtraEditors.TimeEdit();
            lblSmsToTime = new DevComponents.DotNetBar.LabelX();
            txtSmsFromTime = new DevExpress.XtraEditors.TimeEdit();
            lblSmsFromTime = new DevComponents.DotNetBar.LabelX();
            chkSmsEnabled = new DevExpress.XtraEditors.CheckEdit();
            tabProviderSettings = new DevExpress.XtraTab.XtraTabPage();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            txtSenderDescription = new DevExpress.XtraEditors.MemoEdit();
            cmbUsageType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtSenderNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtSenderTitle = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            chkSenderIsActive = new DevExpress.XtraEditors.CheckEdit();
            chkSenderIsDefault = new DevExpress.XtraEditors.CheckEdit();
            btnDeleteSender = new DevComponents.DotNetBar.ButtonX();
            btnSaveSender = new DevComponents.DotNetBar.ButtonX();
            btnNewSender = new DevComponents.DotNetBar.ButtonX();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            cmbProvider = new DevExpress.XtraEditors.LookUpEdit();
            cmbChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            txtProviderUsername = new DevExpress.XtraEditors.TextEdit();
            txtMessagesPerMinute = new DevExpress.XtraEditors.TextEdit();
            chkIsActive = new DevExpress.XtraEditors.CheckEdit();
            lblProviderUsername = new DevExpress.XtraEditors.LabelControl();
            lblApiKey = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtApiKey = new DevExpress.XtraEditors.TextEdit();
            btnSaveProvider = new DevComponents.DotNetBar.ButtonX();
            btnNewProvider = new DevComponents.DotNetBar.ButtonX();
            btnDeleteProvider = new DevComponents.DotNetBar.ButtonX();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            btnSetDefaultEndpoint = new System.Windows.Forms.Button();
            txtEndpointDescription = new DevExpress.XtraEditors.MemoEdit();
            spnEndpointPriority = new DevExpress.XtraEditors.SpinEdit();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            gridProviderEndpoints = new DevExpress.XtraGrid.GridControl();
            viewProviderEndpoints = new DevExpress.XtraGrid.Views.Grid.GridView();
            txtEndpointBaseUrl = new DevExpress.XtraEditors.TextEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            chkEndpointIsActive = new DevExpress.XtraEditors.CheckEdit();
            txtEndpointTitle = new DevExpress.XtraEditors.TextEdit();
            chkEndpointIsDefault = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnDeleteEndpoint = new DevComponents.DotNetBar.ButtonX();
            btnNewEndpoint = new DevComponents.DotNetBar.ButtonX();
            btnSaveEndpoint = new DevComponents.DotNetBar.ButtonX();
            gridProviderSenders = new DevExpress.XtraGrid.GridControl();
            viewProviderSenders = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridProviderSettings = new DevExpress.XtraGrid.GridControl();
            viewProviderSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabCommunicationEvents = new DevExpress.XtraTab.XtraTabPage();
            gridEvents = new DevExpress.XtraGrid.GridControl();
            viewEvents = new DevExpress.XtraGrid.Views.Grid.GridView();
            chkEventIsActive = new DevExpress.XtraEditors.CheckEdit();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtEventTitle = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtEventKey = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            btnDeleteEvent = new DevComponents.DotNetBar.ButtonX();
            btnSaveEvent = new DevComponents.DotNetBar.ButtonX();
            btnNewEvent = new DevComponents.DotNetBar.ButtonX();
            tabTamplate = new DevExpress.XtraTab.XtraTabPage();
            txtTemplateDescription = new DevExpress.XtraEditors.MemoEdit();
            txtBodyTemplate = new DevExpress.XtraEditors.MemoEdit();
            gridCommunicationTemplate = new DevExpress.XtraGrid.GridControl();
            viewCommunicationTemplate = new DevExpress.XtraGrid.Views.Grid.GridView();
            lstTemplateVariables = new DevExpress.XtraEditors.ListBoxControl();
            chkTemplateIsSystem = new DevExpress.XtraEditors.CheckEdit();
            cmbTemplateEvent = new DevExpress.XtraEditors.LookUpEdit();
            chkTemplateIsActive = new DevExpress.XtraEditors.CheckEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            txtTemplateTitle = new DevExpress.XtraEditors.TextEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            txtTemplateKey = new DevExpress.XtraEditors.TextEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            txtSubjectTemplate = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            cmbTemplateChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            btnDeleteTemplate = new DevComponents.DotNetBar.ButtonX();
            btnSaveTemplate = new DevComponents.DotNetBar.ButtonX();
            btnNewTemplate = new DevComponents.DotNetBar.ButtonX();
            tabRole = new DevExpress.XtraTab.XtraTabPage();
            btnCreateDefaultRules = new System.Windows.Forms.Button();
            spnRulePriority = new DevExpress.XtraEditors.SpinEdit();
            txtRuleDescription = new DevExpress.XtraEditors.MemoEdit();
            gridCommunicationRules = new DevExpress.XtraGrid.GridControl();
            gridViewCommunicationRules = new DevExpress.XtraGrid.Views.Grid.GridView();
            cmbRuleTemplate = new DevExpress.XtraEditors.LookUpEdit();
            cmbRuleChannel = new DevExpress.XtraEditors.LookUpEdit();
            cmbRuleEvent = new DevExpress.XtraEditors.LookUpEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            chkRuleIsActive = new DevExpress.XtraEditors.CheckEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            txtRuleTitle = new DevExpress.XtraEditors.TextEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            cmbRuleProvider = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            btnRoleDelete = new DevComponents.DotNetBar.ButtonX();
            btnRoleSave = new DevComponents.DotNetBar.ButtonX();
            btnRoleNew = new DevComponents.DotNetBar.ButtonX();
            timerQueue = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabCommoncation)).BeginInit();
            tabCommoncation.SuspendLayout();
            tabQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupQueue)).BeginInit();
            groupQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtQueueSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbQueueStatusFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewQueue)).BeginInit();
            tabAdvertising.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbAdvertisingSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbApplicationSkin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memAdvertisingMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlAdvertisingManual)).BeginInit();
            pnlAdvertisingManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(memAdvertisingMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlAdvertisingPersons)).BeginInit();
            pnlAdvertisingPersons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtAdvertisingPersonToCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAdvertisingPersonFromCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rgAdvertisingRecipientSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlAdvertisingExcel)).BeginInit();
            pnlAdvertisingExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtAdvertisingExcelPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridAdvertisingRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewAdvertisingRecipients)).BeginInit();
            tabSmsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSmsPanelUserNameKaveh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpSmsPanel)).BeginInit();
            grpSmsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSmsPanelPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSmsPanelUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpSmsActiveMessages)).BeginInit();
            grpSmsActiveMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSmsReminderDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsOrderReady.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsThanks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsPersonCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpSmsGeneralSettings)).BeginInit();
            grpSmsGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSmsToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSmsFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSmsEnabled.Properties)).BeginInit();
            tabProviderSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSenderDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbUsageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSenderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSenderTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSenderIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSenderIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtProviderUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMessagesPerMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtApiKey.Properties)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtEndpointDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spnEndpointPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridProviderEndpoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewProviderEndpoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEndpointBaseUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkEndpointIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEndpointTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkEndpointIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridProviderSenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewProviderSenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridProviderSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewProviderSettings)).BeginInit();
            tabCommunicationEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkEventIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEventTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtEventKey.Properties)).BeginInit();
            tabTamplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTemplateDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBodyTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridCommunicationTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewCommunicationTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lstTemplateVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkTemplateIsSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTemplateEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkTemplateIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTemplateTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTemplateKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSubjectTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTemplateChannel.Properties)).BeginInit();
            tabRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spnRulePriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRuleDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridCommunicationRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewCommunicationRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRuleTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRuleChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRuleEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkRuleIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRuleTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRuleProvider.Properties)).BeginInit();
            SuspendLayout();
            // 
            // toolbarFormControl1
            // 
            toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            toolbarFormControl1.Manager = toolbarFormManager1;
            toolbarFormControl1.Name = "toolbarFormControl1";
            toolbarFormControl1.Size = new System.Drawing.Size(1035, 31);
            toolbarFormControl1.TabIndex = 0;
            toolbarFormControl1.TabStop = false;
            toolbarFormControl1.ToolbarForm = this;
            // 
            // toolbarFormManager1
            // 
            toolbarFormManager1.DockControls.Add(barDockControlTop);
            toolbarFormManager1.DockControls.Add(barDockControlBottom);
            toolbarFormManager1.DockControls.Add(barDockControlLeft);
            toolbarFormManager1.DockControls.Add(barDockControlRight);
            toolbarFormManager1.Form = this;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 31);
            barDockControlTop.Manager = toolbarFormManager1;
            barDockControlTop.Size = new System.Drawing.Size(1035, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 572);
            barDockControlBottom.Manager = toolbarFormManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1035, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            barDockControlLeft.Manager = toolbarFormManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 541);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1035, 31);
            barDockControlRight.Manager = toolbarFormManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 541);
            // 
            // tabCommoncation
            // 
            tabCommoncation.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCommoncation.Location = new System.Drawing.Point(0, 31);
            tabCommoncation.Name = "tabCommoncation";
            tabCommoncation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tabCommoncation.SelectedTabPage = tabQueue;
            tabCommoncation.Size = new System.Drawing.Size(1035, 541);
            tabCommoncation.TabIndex = 1;
            tabCommoncation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            tabQueue,
            tabAdvertising,
            tabSmsSettings,
            tabProviderSettings,
            tabCommunicationEvents,
            tabTamplate,
            tabRole});
            tabCommoncation.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabCommunicationManager_SelectedPageChanged);
            // 
            // tabQueue
            // 
            tabQueue.Controls.Add(groupQueue);
            tabQueue.Controls.Add(gridQueue);
            tabQueue.Name = "tabQueue";
            tabQueue.Size = new System.Drawing.Size(1033, 516);
            tabQueue.Text = "مدیریت صف ارسال پیامک";
            // 
            // groupQueue
            // 
            groupQueue.Controls.Add(txtQueueSearch);
            groupQueue.Controls.Add(labelControl13);
            groupQueue.Controls.Add(cmbQueueStatusFilter);
            groupQueue.Controls.Add(lblQueueFailed);
            groupQueue.Controls.Add(lblQueueProcessing);
            groupQueue.Controls.Add(lblHiroCredit);
            groupQueue.Controls.Add(lblKavenegarCredit);
            groupQueue.Controls.Add(lblQueuePending);
            groupQueue.Controls.Add(labelControl10);
            groupQueue.Controls.Add(btnStartQueue);
            groupQueue.Controls.Add(btnDeleteAllPendingQueue);
            groupQueue.Controls.Add(btnClearQueueFilter);
            groupQueue.Controls.Add(btnStopQueue);
            groupQueue.Controls.Add(btnDeleteQueueItem);
            groupQueue.Controls.Add(btnRetryFailedQueueItem);
            groupQueue.Location = new System.Drawing.Point(3, 3);
            groupQueue.Name = "groupQueue";
            groupQueue.Size = new System.Drawing.Size(1027, 100);
            groupQueue.TabIndex = 8;
            groupQueue.Text = "صف ارسال";
            // 
            // txtQueueSearch
            // 
            txtQueueSearch.Location = new System.Drawing.Point(742, 65);
            txtQueueSearch.Name = "txtQueueSearch";
            txtQueueSearch.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtQueueSearch.Properties.Appearance.Options.UseFont = true;
            txtQueueSearch.Size = new System.Drawing.Size(186, 26);
            txtQueueSearch.TabIndex = 39;
            // 
            // labelControl13
            // 
            labelControl13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl13.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(934, 68);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(88, 19);
            labelControl13.TabIndex = 40;
            labelControl13.Text = "جستجو/فیلتر";
            // 
            // cmbQueueStatusFilter
            // 
            cmbQueueStatusFilter.Location = new System.Drawing.Point(742, 33);
            cmbQueueStatusFilter.MenuManager = toolbarFormManager1;
            cmbQueueStatusFilter.Name = "cmbQueueStatusFilter";
            cmbQueueStatusFilter.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            cmbQueueStatusFilter.Properties.Appearance.Options.UseFont = true;
            cmbQueueStatusFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbQueueStatusFilter.Size = new System.Drawing.Size(186, 26);
            cmbQueueStatusFilter.TabIndex = 37;
            cmbQueueStatusFilter.SelectedIndexChanged += new System.EventHandler(cmbQueueStatusFilter_SelectedIndexChanged);
            // 
            // lblQueueFailed
            // 
            lblQueueFailed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblQueueFailed.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblQueueFailed.Appearance.Options.UseFont = true;
            lblQueueFailed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblQueueFailed.Location = new System.Drawing.Point(8, 76);
            lblQueueFailed.Name = "lblQueueFailed";
            lblQueueFailed.Size = new System.Drawing.Size(131, 19);
            lblQueueFailed.TabIndex = 38;
            lblQueueFailed.Text = "-";
            // 
            // lblQueueProcessing
            // 
            lblQueueProcessing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblQueueProcessing.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblQueueProcessing.Appearance.Options.UseFont = true;
            lblQueueProcessing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblQueueProcessing.Location = new System.Drawing.Point(8, 54);
            lblQueueProcessing.Name = "lblQueueProcessing";
            lblQueueProcessing.Size = new System.Drawing.Size(131, 19);
            lblQueueProcessing.TabIndex = 38;
            lblQueueProcessing.Text = "-";
            // 
            // lblHiroCredit
            // 
            lblHiroCredit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHiroCredit.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblHiroCredit.Appearance.Options.UseFont = true;
            lblHiroCredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblHiroCredit.Location = new System.Drawing.Point(163, 66);
            lblHiroCredit.Name = "lblHiroCredit";
            lblHiroCredit.Size = new System.Drawing.Size(203, 19);
            lblHiroCredit.TabIndex = 38;
            lblHiroCredit.Text = "-";
            // 
            // lblKavenegarCredit
            // 
            lblKavenegarCredit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblKavenegarCredit.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblKavenegarCredit.Appearance.Options.UseFont = true;
            lblKavenegarCredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblKavenegarCredit.Location = new System.Drawing.Point(163, 41);
            lblKavenegarCredit.Name = "lblKavenegarCredit";
            lblKavenegarCredit.Size = new System.Drawing.Size(203, 19);
            lblKavenegarCredit.TabIndex = 38;
            lblKavenegarCredit.Text = "-";
            // 
            // lblQueuePending
            // 
            lblQueuePending.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblQueuePending.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblQueuePending.Appearance.Options.UseFont = true;
            lblQueuePending.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblQueuePending.Location = new System.Drawing.Point(8, 29);
            lblQueuePending.Name = "lblQueuePending";
            lblQueuePending.Size = new System.Drawing.Size(131, 19);
            lblQueuePending.TabIndex = 38;
            lblQueuePending.Text = "-";
            // 
            // labelControl10
            // 
            labelControl10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl10.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(934, 36);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(88, 19);
            labelControl10.TabIndex = 38;
            labelControl10.Text = "وضعیت";
            // 
            // btnStartQueue
            // 
            btnStartQueue.Location = new System.Drawing.Point(513, 31);
            btnStartQueue.Name = "btnStartQueue";
            btnStartQueue.Size = new System.Drawing.Size(107, 28);
            btnStartQueue.TabIndex = 6;
            btnStartQueue.Text = "شروع ارسال پیام\u200Cها";
            btnStartQueue.UseVisualStyleBackColor = true;
            btnStartQueue.Click += new System.EventHandler(btnStartQueue_Click);
            // 
            // btnDeleteAllPendingQueue
            // 
            btnDeleteAllPendingQueue.Location = new System.Drawing.Point(372, 67);
            btnDeleteAllPendingQueue.Name = "btnDeleteAllPendingQueue";
            btnDeleteAllPendingQueue.Size = new System.Drawing.Size(138, 28);
            btnDeleteAllPendingQueue.TabIndex = 6;
            btnDeleteAllPendingQueue.Text = "حذف پیام\u200Cهای ارسال\u200Cنشده";
            btnDeleteAllPendingQueue.UseVisualStyleBackColor = true;
            btnDeleteAllPendingQueue.Click += new System.EventHandler(btnDeleteAllPendingQueue_Click);
            // 
            // btnClearQueueFilter
            // 
            btnClearQueueFilter.Location = new System.Drawing.Point(622, 67);
            btnClearQueueFilter.Name = "btnClearQueueFilter";
            btnClearQueueFilter.Size = new System.Drawing.Size(115, 28);
            btnClearQueueFilter.TabIndex = 6;
            btnClearQueueFilter.Text = "پاک\u200Cکردن جست\u200Cوجو";
            btnClearQueueFilter.UseVisualStyleBackColor = true;
            btnClearQueueFilter.Click += new System.EventHandler(btnClearQueueFilter_Click);
            // 
            // btnStopQueue
            // 
            btnStopQueue.Location = new System.Drawing.Point(513, 67);
            btnStopQueue.Name = "btnStopQueue";
            btnStopQueue.Size = new System.Drawing.Size(107, 28);
            btnStopQueue.TabIndex = 6;
            btnStopQueue.Text = "توقف ارسال پیام\u200Cها";
            btnStopQueue.UseVisualStyleBackColor = true;
            btnStopQueue.Click += new System.EventHandler(btnStopQueue_Click);
            // 
            // btnDeleteQueueItem
            // 
            btnDeleteQueueItem.Location = new System.Drawing.Point(372, 31);
            btnDeleteQueueItem.Name = "btnDeleteQueueItem";
            btnDeleteQueueItem.Size = new System.Drawing.Size(138, 28);
            btnDeleteQueueItem.TabIndex = 6;
            btnDeleteQueueItem.Text = "حذف پیام انتخاب\u200Cشده";
            btnDeleteQueueItem.UseVisualStyleBackColor = true;
            btnDeleteQueueItem.Click += new System.EventHandler(btnDeleteQueueItem_Click);
            // 
            // btnRetryFailedQueueItem
            // 
            btnRetryFailedQueueItem.Location = new System.Drawing.Point(622, 31);
            btnRetryFailedQueueItem.Name = "btnRetryFailedQueueItem";
            btnRetryFailedQueueItem.Size = new System.Drawing.Size(115, 28);
            btnRetryFailedQueueItem.TabIndex = 6;
            btnRetryFailedQueueItem.Text = "ارسال مجدد خطادارها";
            btnRetryFailedQueueItem.UseVisualStyleBackColor = true;
            btnRetryFailedQueueItem.Click += new System.EventHandler(btnRetryFailedQueueItem_Click);
            // 
            // gridQueue
            // 
            gridQueue.Location = new System.Drawing.Point(3, 109);
            gridQueue.MainView = viewQueue;
            gridQueue.MenuManager = toolbarFormManager1;
            gridQueue.Name = "gridQueue";
            gridQueue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridQueue.Size = new System.Drawing.Size(1027, 404);
            gridQueue.TabIndex = 7;
            gridQueue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            viewQueue});
            // 
            // viewQueue
            // 
            viewQueue.GridControl = gridQueue;
            viewQueue.Name = "viewQueue";
            viewQueue.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(viewQueue_RowStyle);
            viewQueue.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(viewQueue_CustomColumnDisplayText);
            // 
            // tabAdvertising
            // 
            tabAdvertising.Controls.Add(groupControl3);
            tabAdvertising.Controls.Add(gridAdvertisingRecipients);
            tabAdvertising.Controls.Add(btnQueueAdvertisingMessages);
            tabAdvertising.Controls.Add(btnDeselectAllAdvertisingRecipients);
            tabAdvertising.Controls.Add(btnSelectAllAdvertisingRecipients);
            tabAdvertising.Controls.Add(btnDeleteAdvertisingRecipient);
            tabAdvertising.Controls.Add(btnClearAdvertisingRecipients);
            tabAdvertising.Name = "tabAdvertising";
            tabAdvertising.Size = new System.Drawing.Size(1033, 516);
            tabAdvertising.Text = "ارسال پیام تبلیغاتی";
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.Controls.Add(cmbAdvertisingSender);
            groupControl3.Controls.Add(cmbApplicationSkin);
            groupControl3.Controls.Add(labelControl34);
            groupControl3.Controls.Add(btnResetApplicationSkin);
            groupControl3.Controls.Add(btnSaveApplicationSkin);
            groupControl3.Controls.Add(lblAdvertisingRecipientCount);
            groupControl3.Controls.Add(memAdvertisingMessage);
            groupControl3.Controls.Add(labelControl38);
            groupControl3.Controls.Add(lblAdvertisingSmsPartCount);
            groupControl3.Controls.Add(lblAdvertisingPersonCode);
            groupControl3.Controls.Add(lblAdvertisingPersonName);
            groupControl3.Controls.Add(labelControl37);
            groupControl3.Controls.Add(pnlAdvertisingManual);
            groupControl3.Controls.Add(lblAdvertisingCharacterCount);
            groupControl3.Controls.Add(labelControl33);
            groupControl3.Controls.Add(pnlAdvertisingPersons);
            groupControl3.Controls.Add(rgAdvertisingRecipientSource);
            groupControl3.Controls.Add(pnlAdvertisingExcel);
            groupControl3.Controls.Add(btnSaveSMS);
            groupControl3.Location = new System.Drawing.Point(546, 3);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(484, 510);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "ارسال پیامک های تبلیغاتی براساس شماره های موجود در سیستم و یا فایل اکسل و دستی";
            // 
            // cmbAdvertisingSender
            // 
            cmbAdvertisingSender.Location = new System.Drawing.Point(295, 354);
            cmbAdvertisingSender.Name = "cmbAdvertisingSender";
            cmbAdvertisingSender.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            cmbAdvertisingSender.Properties.Appearance.Options.UseFont = true;
            cmbAdvertisingSender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbAdvertisingSender.Size = new System.Drawing.Size(181, 26);
            cmbAdvertisingSender.TabIndex = 48;
            cmbAdvertisingSender.SelectedIndexChanged += new System.EventHandler(cmbApplicationSkin_SelectedIndexChanged);
            cmbAdvertisingSender.EditValueChanged += new System.EventHandler(cmbApplicationSkin_EditValueChanged);
            // 
            // cmbApplicationSkin
            // 
            cmbApplicationSkin.Location = new System.Drawing.Point(295, 411);
            cmbApplicationSkin.MenuManager = toolbarFormManager1;
            cmbApplicationSkin.Name = "cmbApplicationSkin";
            cmbApplicationSkin.Properties.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            cmbApplicationSkin.Properties.Appearance.Options.UseFont = true;
            cmbApplicationSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbApplicationSkin.Size = new System.Drawing.Size(181, 26);
            cmbApplicationSkin.TabIndex = 48;
            cmbApplicationSkin.SelectedIndexChanged += new System.EventHandler(cmbApplicationSkin_SelectedIndexChanged);
            cmbApplicationSkin.EditValueChanged += new System.EventHandler(cmbApplicationSkin_EditValueChanged);
            // 
            // labelControl34
            // 
            labelControl34.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl34.Appearance.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl34.Appearance.Options.UseFont = true;
            labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl34.Location = new System.Drawing.Point(358, 386);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new System.Drawing.Size(118, 19);
            labelControl34.TabIndex = 49;
            labelControl34.Text = "انتخاب ظاهر نرم\u200Cافزار";
            // 
            // btnResetApplicationSkin
            // 
            btnResetApplicationSkin.Location = new System.Drawing.Point(314, 474);
            btnResetApplicationSkin.Name = "btnResetApplicationSkin";
            btnResetApplicationSkin.Size = new System.Drawing.Size(150, 28);
            btnResetApplicationSkin.TabIndex = 47;
            btnResetApplicationSkin.Text = "بازگردانی ظاهر پیش\u200Cفرض";
            btnResetApplicationSkin.UseVisualStyleBackColor = true;
            btnResetApplicationSkin.Click += new System.EventHandler(btnResetApplicationSkin_Click);
            // 
            // btnSaveApplicationSkin
            // 
            btnSaveApplicationSkin.Location = new System.Drawing.Point(314, 443);
            btnSaveApplicationSkin.Name = "btnSaveApplicationSkin";
            btnSaveApplicationSkin.Size = new System.Drawing.Size(150, 28);
            btnSaveApplicationSkin.TabIndex = 47;
            btnSaveApplicationSkin.Text = "ذخیره ظاهر";
            btnSaveApplicationSkin.UseVisualStyleBackColor = true;
            btnSaveApplicationSkin.Click += new System.EventHandler(btnSaveApplicationSkin_Click);
            // 
            // lblAdvertisingRecipientCount
            // 
            lblAdvertisingRecipientCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblAdvertisingRecipientCount.Location = new System.Drawing.Point(308, 321);
            lblAdvertisingRecipientCount.Name = "lblAdvertisingRecipientCount";
            lblAdvertisingRecipientCount.Size = new System.Drawing.Size(169, 27);
            lblAdvertisingRecipientCount.TabIndex = 45;
            lblAdvertisingRecipientCount.Text = "تعداد شماره های آماده ارسال";
            // 
            // memAdvertisingMessage
            // 
            memAdvertisingMessage.Location = new System.Drawing.Point(46, 165);
            memAdvertisingMessage.MenuManager = toolbarFormManager1;
            memAdvertisingMessage.Name = "memAdvertisingMessage";
            memAdvertisingMessage.Size = new System.Drawing.Size(434, 96);
            memAdvertisingMessage.TabIndex = 2;
            memAdvertisingMessage.EditValueChanged += new System.EventHandler(memAdvertisingMessage_EditValueChanged);
            // 
            // labelControl38
            // 
            labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl38.Location = new System.Drawing.Point(416, 296);
            labelControl38.Name = "labelControl38";
            labelControl38.Size = new System.Drawing.Size(61, 27);
            labelControl38.TabIndex = 45;
            labelControl38.Text = "تعداد بخش";
            // 
            // lblAdvertisingSmsPartCount
            // 
            lblAdvertisingSmsPartCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblAdvertisingSmsPartCount.Location = new System.Drawing.Point(349, 296);
            lblAdvertisingSmsPartCount.Name = "lblAdvertisingSmsPartCount";
            lblAdvertisingSmsPartCount.Size = new System.Drawing.Size(61, 27);
            lblAdvertisingSmsPartCount.TabIndex = 45;
            lblAdvertisingSmsPartCount.Text = "0";
            // 
            // lblAdvertisingPersonCode
            // 
            lblAdvertisingPersonCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblAdvertisingPersonCode.Appearance.ForeColor = System.Drawing.Color.Blue;
            lblAdvertisingPersonCode.Appearance.Options.UseFont = true;
            lblAdvertisingPersonCode.Appearance.Options.UseForeColor = true;
            lblAdvertisingPersonCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblAdvertisingPersonCode.Cursor = System.Windows.Forms.Cursors.Hand;
            lblAdvertisingPersonCode.Location = new System.Drawing.Point(5, 266);
            lblAdvertisingPersonCode.Name = "lblAdvertisingPersonCode";
            lblAdvertisingPersonCode.Size = new System.Drawing.Size(146, 19);
            lblAdvertisingPersonCode.TabIndex = 45;
            lblAdvertisingPersonCode.Text = "{PersonCode} کد اشتراک";
            lblAdvertisingPersonCode.ToolTip = "با کلیک روی {PersonName} یا {PersonCode}، متغیر مستقیماً در محل Cursor داخل متن پیام درج شود";
            lblAdvertisingPersonCode.Click += new System.EventHandler(lblAdvertisingPersonCode_Click);
            // 
            // lblAdvertisingPersonName
            // 
            lblAdvertisingPersonName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lblAdvertisingPersonName.Appearance.ForeColor = System.Drawing.Color.Blue;
            lblAdvertisingPersonName.Appearance.Options.UseFont = true;
            lblAdvertisingPersonName.Appearance.Options.UseForeColor = true;
            lblAdvertisingPersonName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblAdvertisingPersonName.Cursor = System.Windows.Forms.Cursors.Hand;
            lblAdvertisingPersonName.Location = new System.Drawing.Point(157, 267);
            lblAdvertisingPersonName.Name = "lblAdvertisingPersonName";
            lblAdvertisingPersonName.Size = new System.Drawing.Size(142, 17);
            lblAdvertisingPersonName.TabIndex = 45;
            lblAdvertisingPersonName.Text = "{PersonName} نام شخص";
            lblAdvertisingPersonName.ToolTip = "با کلیک روی {PersonName} یا {PersonCode}، متغیر مستقیماً در محل Cursor داخل متن پیام درج شود";
            lblAdvertisingPersonName.Click += new System.EventHandler(lblAdvertisingPersonName_Click);
            // 
            // labelControl37
            // 
            labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion

        #region SMS & New Communication Methods
        /// <summary>
        /// Load order matters here. The form's Load runs the older FrmCommunicationManager_Load
        /// first and this handler right after it. Phone numbers are backfilled before the explicit
        /// LoadQueueData, so that load already sees them. The toast timer starts last, so its ticks
        /// begin only after the queue is loaded.
        /// </summary>
        private void CommunicationManager_Load(object sender, EventArgs e)
        {
            tabCommoncation.SelectedTabPage = tabQueue;
            // The older Load's FillQueueStatusFilter has already set index 0 and loaded the queue,
            // so this assignment raises no change event.
            cmbQueueStatusFilter.SelectedIndex = 0;
            // These display-text handlers are attached here, not in the designer.
            viewCommunicationTemplate.CustomColumnDisplayText += dgvTemplate_CustomColumnDisplayText;
            gridViewCommunicationRules.CustomColumnDisplayText += dgvRules_CustomColumnDisplayText;

            _queuedSmsService.BackfillPhoneNumbersFromSmsLog();
            LoadQueueData();
            // The lock is cleared only after the first queue load has finished.
            _queueRefreshLocked = false;
            // The lookups of LoadSmsSendChannelPanels and the skin list of LoadApplicationSkinSettings
            // are loaded by the older Load (FillChannels, FillEvents, LoadProviders, FillTemplateVariables,
            // LoadRuleEvents, LoadRuleTemplates, the constructor's SetupRuleControls; LoadApplicationSkins).
            // Run again here they would bind the rule tab's lists to models its code cannot read and
            // apply the first skin instead of the saved one.
            CommunicationPermissionService.ApplyFeatureButtonAccess(this, tabCommoncation, VisualCommunicationFeatureEnum.SmsAndCommunication);
            // Due active messages are queued once per form load, not on every tick.
            _activeMessageService.EnqueueDueActiveMessages();
            InitializeToastMessageTimer();
        }

        /// <summary>
        /// Fills every lookup used by the provider, template and rule tabs. In cmbRuleProvider,
        /// position 0 is the no-provider placeholder and position i is _providers[i - 1].
        /// GetRuleProviderIDFromSelection depends on that order.
        /// </summary>
        private void LoadSmsSendChannelPanels()
        {
            cmbChannel.Properties.Items.Clear();
            lstTemplateVariables.Items.Clear();
            LoadTemplateMessageVariables(lstTemplateVariables);
            // Elsewhere the channel combo index is cast directly to and from
            // CommunicationChannelEnum. The list position must therefore equal the enum value.
            cmbChannel.Properties.Items.AddRange(EnumHep.ReturnCommunicationChannelEnumList(true));
            if (cmbChannel.Properties.Items.Count > 0)
            {
                cmbChannel.SelectedIndex = 0;
            }

            // Only SMS providers are listed.
            _providers = _providerService.GetProviders(false, CommunicationChannelEnum.Sms);
            cmbProvider.Properties.DataSource = BindingProviderList(_providers);
            cmbProvider.Properties.DisplayMember = "Title";
            cmbProvider.Properties.ValueMember = "ProviderID";

            cmbTemplateEvent.Properties.DataSource = BindingCommunicationEventList(_templateService.GetEvents(false));
            cmbTemplateEvent.Properties.DisplayMember = "Title";
            cmbTemplateEvent.Properties.ValueMember = "CommunicationEventID";
            cmbTemplateChannel.Properties.Items.Clear();
            cmbTemplateChannel.Properties.Items.AddRange(EnumHep.ReturnCommunicationChannelEnumList(true));
            cmbRuleEvent.Properties.DataSource = BindingCommunicationEventList(_templateService.GetEvents(false));
            cmbRuleEvent.Properties.DisplayMember = "Title";
            cmbRuleEvent.Properties.ValueMember = "CommunicationEventID";
            cmbRuleChannel.Properties.DataSource = EnumHep.ReturnCommunicationChannelEnumList(true);
            cmbRuleTemplate.Properties.DataSource = BindingDataSource(_templateService.GetTemplates(false));
            cmbRuleTemplate.Properties.DisplayMember = "TemplateTitle";
            cmbRuleTemplate.Properties.ValueMember = "CommunicationTemplateID";
            cmbRuleProvider.Properties.Items.Clear();
            // This placeholder must stay first. Any entry placed before the providers shifts the
            // index-to-provider mapping.
            cmbRuleProvider.Properties.Items.Add("<بدون ارائهدهنده>");
            foreach (ProviderInfo _objProvider in _providers)
            {
                cmbRuleProvider.Properties.Items.Add(_objProvider.Title);
            }
            cmbRuleProvider.SelectedIndex = 0;
        }

#if REPEATS_OF_OLD_PIECES // repeat of .Rules (those copies are built)
        /// <summary>
        /// Each tab reloads its data from the services on every visit, so edits made elsewhere show
        /// up on return.
        /// </summary>
        private void TabCommunicationManager_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch ((e.Page ?? xtraTabPage2).Name)
            {
                case "tabRole":
                    LoadCommunicationRules();
                    break;
                case "tabTamplate":
                    LoadCommunicationTemplates();
                    break;
                case "tabCommunicationEvents":
                    LoadCommunicationEvents();
                    break;
                case "tabProviderSettings":
                    LoadProviderSettings();
                    break;
                case "tabSmsSettings":
                    LoadSmsSettings();
                    break;
                case "tabQueue":
                    LoadQueueData();
                    break;
                // The advertising tab also holds the skin picker, so the skin list is reloaded
                // with it.
                case "tabAdvertising":
                    LoadAdvertisingPersons();
                    LoadApplicationSkinSettings();
                    break;
            }
        }
#endif
        #endregion

        #region Queue
        /// <summary>
        /// The selection is captured before the data source is replaced and restored after. It is
        /// restored by row handle, not by QueuedSmsID, so a row that moved after the refresh can
        /// leave a different item selected.
        /// </summary>
        private void LoadQueueData()
        {
            var _selectionState = GetQueueSelectionState();
            _queueItems = _queuedSmsService.GetQueuedSmsList(_selectedQueueStatus);
            ApplyQueueSearchFilter();
            RestoreQueueSelection(_selectionState);
            UpdateQueueSummaryLabels();
            // Recorded in UTC after every load, including loads triggered by the status filter.
            _lastQueueRefreshOn = DateTime.UtcNow;
        }

        /// <summary>
        /// The text search narrows the status-filtered list. A blank pattern shows the whole list,
        /// and a null list binds as empty.
        /// </summary>
        private void ApplyQueueSearchFilter()
        {
            List<QueuedSmsInfo> _filteredQueueItems = _queueItems ?? new List<QueuedSmsInfo>();
            string _searchPattern = (txtQueueSearch.Text ?? string.Empty).Trim();
            if (!string.IsNullOrWhiteSpace(_searchPattern))
            {
                _filteredQueueItems = _filteredQueueItems.Where(item => IsQueueSearchMatched(item, _searchPattern)).ToList();
            }

            gridQueue.DataSource = _filteredQueueItems;
            viewQueue.RefreshData();
        }

        /// <summary>
        /// Matches a queue row when any readable public property, turned into text, contains the
        /// search pattern, ignoring case. Properties that are null or not of a simple type are
        /// skipped.
        /// </summary>
        private bool IsQueueSearchMatched(object item, string searchPattern)
        {
            foreach (System.Reflection.PropertyInfo _property in item.GetType().GetProperties())
            {
                if (!_property.CanRead)
                {
                    continue;
                }
                object _value = _property.GetValue(item, null);
                if (_value == null)
                {
                    continue;
                }
                // A nullable int or long with a value boxes to its underlying type, so it is
                // searched. Decimal, double and nested objects are never searched.
                bool _isSimpleValue = _value is string || _value is int || _value is long || _value is bool || _value is DateTime || _value.GetType().IsEnum;
                if (!_isSimpleValue)
                {
                    continue;
                }
                // Convert.ToString uses the current culture, so dates match in their displayed
                // culture format. Enums match by member name, so "fail" matches a status of
                // Failed, and bools match "True" or "False".
                string _stringValue = Convert.ToString(_value).Trim();
                if (_stringValue.IndexOf(searchPattern, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The counts come from _queueItems, which already has the status filter applied but not
        /// the text search. Example: with the filter on Pending, the processing and failed counts
        /// both show zero.
        /// </summary>
        private void UpdateQueueSummaryLabels()
        {
            lblQueuePending.Text = "ارسال‌نشده: " + (_queueItems ?? new List<QueuedSmsInfo>()).Count(item => item.QueueStatus == QueuedSmsStatusEnum.Pending);
            lblQueueProcessing.Text = "در حال ارسال: " + (_queueItems ?? new List<QueuedSmsInfo>()).Count(item => item.QueueStatus == QueuedSmsStatusEnum.Processing);
            lblQueueFailed.Text = "خطادار: " + (_queueItems ?? new List<QueuedSmsInfo>()).Count(item => item.QueueStatus == QueuedSmsStatusEnum.Failed);
        }

        private QueueSelectionState GetQueueSelectionState()
        {
            QueueSelectionState _queueSelectionState = new QueueSelectionState();
            _queueSelectionState.SelectedRows = new List<int>();
            foreach (int _rowIndex in viewQueue.GetSelectedRows())
            {
                _queueSelectionState.SelectedRows.Add(_rowIndex);
            }
            _queueSelectionState.FocusedRowHandle = viewQueue.FocusedRowHandle;
            _queueSelectionState.TopRowIndex = viewQueue.TopRowIndex;
            return _queueSelectionState;
        }

        private void RestoreQueueSelection(QueueSelectionState queueSelectionState)
        {
            if (queueSelectionState == null)
            {
                return;
            }
            if (queueSelectionState.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                viewQueue.FocusedRowHandle = queueSelectionState.FocusedRowHandle;
            }
            if (queueSelectionState.TopRowIndex >= 0)
            {
                viewQueue.TopRowIndex = queueSelectionState.TopRowIndex;
            }
            // Handles are reselected in ascending order. Handles past the new row count are passed
            // to SelectRow as they are.
            foreach (int _rowIndex in (queueSelectionState.SelectedRows ?? new List<int>()).OrderBy(handle => handle))
            {
                viewQueue.SelectRow(_rowIndex);
            }
        }

#if REPEATS_OF_OLD_PIECES // repeat of .QueueProcessor, .Rules, .RecipientsSettings (those copies are built)
        /// <summary>
        /// The combo position maps to a status: 0 shows all (None), 1 Pending, 2 Processing, 3
        /// Failed. The combo items must stay in that order.
        /// </summary>
        private void cmbQueueStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbQueueStatusFilter.SelectedIndex == -1) return;
            switch (cmbQueueStatusFilter.SelectedIndex)
            {
                case 0:
                    _selectedQueueStatus = QueuedSmsStatusEnum.None;
                    break;
                case 1:
                    _selectedQueueStatus = QueuedSmsStatusEnum.Pending;
                    break;
                case 2:
                    _selectedQueueStatus = QueuedSmsStatusEnum.Processing;
                    break;
                case 3:
                    _selectedQueueStatus = QueuedSmsStatusEnum.Failed;
                    break;
            }
            LoadQueueData();
        }

        /// <summary>
        /// Only the QueueStatus column is relabelled. Values other than Pending, Processing and
        /// Failed keep their default text.
        /// </summary>
        private void viewQueue_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == null || e.Column.FieldName != "QueueStatus") return;

            switch ((QueuedSmsStatusEnum)e.Value)
            {
                case QueuedSmsStatusEnum.Pending:
                    e.DisplayText = "ارسال‌نشده";
                    break;
                case QueuedSmsStatusEnum.Processing:
                    e.DisplayText = "در حال ارسال";
                    break;
                case QueuedSmsStatusEnum.Failed:
                    e.DisplayText = "خطا دار";
                    break;
            }
        }

        /// <summary>
        /// GetSelectedQueueId returns -1 when no row is selected. The check also rejects zero IDs.
        /// </summary>
        private void btnDeleteQueueItem_Click(object sender, EventArgs e)
        {
            int _queuedSmsID = GetSelectedQueueId();
            if (_queuedSmsID <= 0) return;
            if (clsUIHep.ShowLocalMessage("آیا از حذف پیامک انتخاب‌شده از صف ارسال اطمینان دارید؟", _header, XtraMessageBoxButtons.YesNo, DevExpress.Utils.DefaultBoolean.True) == DialogResult.No) return;
            _queuedSmsService.RemoveQueuedSmsByID(_queuedSmsID);
            LoadQueueData();
        }

        /// <summary>
        /// The service returns the number of rows it retried. When that is zero, the grid is left
        /// as it was and a notice is shown.
        /// </summary>
        private void btnRetryFailedQueueItem_Click(object sender, EventArgs e)
        {
            if (_queuedSmsService.RetryFailedQueuedSms() == 0)
            {
                MessageBox.Show("پیامک خطادار برای ارسال مجدد وجود ندارد.");
                return;
            }

            LoadQueueData();
        }

        private void btnDeleteAllPendingQueue_Click(object sender, EventArgs e)
        {
            if (_queuedSmsService.RemoveAllPendingQueuedSms() == 0)
            {
                MessageBox.Show("پیامک ارسال‌نشده‌ای برای حذف وجود ندارد.");
                return;
            }

            LoadQueueData();
        }

        /// <summary>
        /// The grid refresh comes from the SelectedIndexChanged handler, which fires only when the
        /// index actually changes.
        /// </summary>
        private void btnClearQueueFilter_Click(object sender, EventArgs e)
        {
            txtQueueSearch.Text = string.Empty;
            cmbQueueStatusFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Tags each row's appearance with Failed or Processing. Every other status is tagged null.
        /// Colours are not set here.
        /// </summary>
        private void viewQueue_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are group and special rows, which have no QueuedSmsInfo behind
            // them.
            if (e.RowHandle < 0) return;
            QueuedSmsInfo _queuedSmsInfo = viewQueue.GetRow(e.RowHandle) as QueuedSmsInfo;
            if (_queuedSmsInfo == null) return;
            switch (_queuedSmsInfo.QueueStatus)
            {
                case QueuedSmsStatusEnum.Failed:
                    e.Appearance.Tag = QueuedSmsStatusEnum.Failed;
                    break;
                case QueuedSmsStatusEnum.Processing:
                    e.Appearance.Tag = QueuedSmsStatusEnum.Processing;
                    break;
                default:
                    e.Appearance.Tag = null;
                    break;
            }
        }

        /// <summary>
        /// The notice is shown whatever Start does. It does not confirm that sending began.
        /// </summary>
        private void btnStartQueue_Click(object sender, EventArgs e)
        {
            SmsQueueBackgroundService.Start();
            clsUIHep.ShowAppMessage("ارسال پیام‌ها از صف آغاز گردید.", XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
        }

        private void btnStopQueue_Click(object sender, EventArgs e)
        {
            SmsQueueBackgroundService.Stop();
            clsUIHep.ShowAppMessage("ارسال پیام‌ها از صف متوقف شد.", XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
        }
#endif

        private int GetSelectedQueueId()
        {
            QueuedSmsInfo _selectedQueuedSms = GetSelectedRow(gridQueue, viewQueue, "QueuedSmsID") as QueuedSmsInfo;
            if (_selectedQueuedSms == null) return -1;
            return _selectedQueuedSms.QueuedSmsID;
        }
        #endregion

        #region Advertising
        /// <summary>
        /// Ensures the feature is enabled, then resets the source to existing persons on each
        /// visit. The person count shows whatever _advertisingPersons already holds; this method
        /// fetches no persons.
        /// </summary>
        private void LoadAdvertisingPersons()
        {
            CommunicationPermissionService.EnsureFeatureEnabled(VisualCommunicationFeatureEnum.SmsAndCommunication);
            cmbAdvertisingSender.Properties.Items.Clear();
            SetAdvertisingRecipientSource(CommunicationRecipientSourceEnum.ExistingPerson);
            List<PersonInfo> _personInfos = _advertisingPersons ?? new List<PersonInfo>();
            lblAdvertisingPersonCount.Text = "تعداد اشخاص: " + _personInfos.Count;
            // Sender numbers come back as plain strings and are added as combo items.
            List<string> _sender = _providerService.GetSenders(true, CommunicationChannelEnum.Sms);
            foreach (string _objSender in _sender)
            {
                cmbAdvertisingSender.Properties.Items.Add(_objSender);
            }
            if (cmbAdvertisingSender.Properties.Items.Count > 0)
            {
                cmbAdvertisingSender.SelectedIndex = 0;
            }
            UpdateApplicationSkinSelectionState();
            UpdateAdvertisingCounters();
            ApplyAdvertisingPermissions();
            cmbApplicationSkin.Focus();
        }

        /// <summary>
        /// Combo items and _applicationSkins are filled in the same order, so a combo index is also
        /// a list index. The first option is selected, not the saved skin.
        /// </summary>
        private void LoadApplicationSkinSettings()
        {
            _savedApplicationSkinName = _applicationSkinService.GetCurrentSkinName();
            cmbApplicationSkin.Properties.Items.Clear();
            _applicationSkins = new List<ApplicationSkinOptionInfo>();

            List<ApplicationSkinOptionInfo> _skinOptions = _applicationSkinService.GetSkinOptions();
            foreach (ApplicationSkinOptionInfo _skinOption in _skinOptions)
            {
                cmbApplicationSkin.Properties.Items.Add(_skinOption.SkinCaption);
                _applicationSkins.Add(_skinOption);
            }

            if (cmbApplicationSkin.Properties.Items.Count > 0)
            {
                cmbApplicationSkin.SelectedIndex = 0;
            }

            UpdateApplicationSkinSelectionState();
        }

#if REPEATS_OF_OLD_PIECES // repeat of .RecipientsSettings (those copies are built)
        private void cmbApplicationSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateApplicationSkinSelectionState();
        }

        private void cmbApplicationSkin_EditValueChanged(object sender, EventArgs e)
        {
            UpdateApplicationSkinSelectionState();
        }
#endif

        /// <summary>
        /// Save is enabled only when the chosen option is not the current skin. Reset is enabled
        /// only when a saved name exists and differs from the default, ignoring case.
        /// </summary>
        private void UpdateApplicationSkinSelectionState()
        {
            ApplicationSkinOptionInfo _selectedApplicationSkin = GetSelectedApplicationSkin();
            btnSaveApplicationSkin.Enabled = _selectedApplicationSkin != null && !_selectedApplicationSkin.IsCurrent;
            btnResetApplicationSkin.Enabled = !string.IsNullOrWhiteSpace(_savedApplicationSkinName) &&
                !string.Equals(_savedApplicationSkinName, _applicationSkinService.GetDefaultSkinName(), StringComparison.OrdinalIgnoreCase);
        }

#if REPEATS_OF_OLD_PIECES // repeat of .RecipientsSettings (those copies are built)
        private void btnSaveApplicationSkin_Click(object sender, EventArgs e)
        {
            ApplicationSkinOptionInfo _selectedApplicationSkin = GetSelectedApplicationSkin();
            if (_selectedApplicationSkin == null)
            {
                MessageBox.Show("یک ظاهر را انتخاب کنید.", "پیام سیستم", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _applicationSkinService.SaveCurrentSkin(_selectedApplicationSkin.SkinName);
            // The saved name is kept locally so the reset button state is right without reloading
            // the skin list.
            _savedApplicationSkinName = _selectedApplicationSkin.SkinName;
            UpdateApplicationSkinSelectionState();
            clsUIHep.ShowLocalMessage("ظاهر انتخاب شده ذخیره شد و در اجراهای بعدی نیز اعمال می شود.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
        }

        /// <summary>
        /// Finds the default skin in the loaded list, ignoring case. If it is missing, nothing is
        /// saved.
        /// </summary>
        private void btnResetApplicationSkin_Click(object sender, EventArgs e)
        {
            string _defaultSkinName = _applicationSkinService.GetDefaultSkinName();
            int _defaultSkinIndex = -1;
            for (int _index = 0; _index < _applicationSkins.Count; _index++)
            {
                if (string.Equals(_applicationSkins[_index].SkinName, _defaultSkinName, StringComparison.OrdinalIgnoreCase))
                {
                    _defaultSkinIndex = _index;
                    break;
                }
            }

            if (_defaultSkinIndex < 0)
            {
                MessageBox.Show("ظاهر پیش فرض در لیست ظاهرهای معتبر برنامه یافت نشد.", "پیام سیستم", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Selecting the default first raises the combo handlers. The button states are set
            // again after the save.
            cmbApplicationSkin.SelectedIndex = _defaultSkinIndex;
            _applicationSkinService.SaveCurrentSkin(_defaultSkinName);
            _savedApplicationSkinName = _defaultSkinName;
            UpdateApplicationSkinSelectionState();
            clsUIHep.ShowLocalMessage("ظاهر به حالت پیش فرض بازگردانی شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
        }
#endif

        /// <summary>
        /// Returns null when the combo index falls outside _applicationSkins, for example before
        /// the list is loaded.
        /// </summary>
        private ApplicationSkinOptionInfo GetSelectedApplicationSkin()
        {
            if (cmbApplicationSkin.SelectedIndex < 0 || cmbApplicationSkin.SelectedIndex >= _applicationSkins.Count)
            {
                return null;
            }

            return _applicationSkins[cmbApplicationSkin.SelectedIndex];
        }

        /// <summary>
        /// Shows only the panel for the chosen source. Only the existing-person source resets the
        /// code range and detaches the recipient grid.
        /// </summary>
        private void SetAdvertisingRecipientSource(CommunicationRecipientSourceEnum recipientSource)
        {
            if (GetSelectedAdvertisingRecipientSource() != recipientSource)
            {
                rgAdvertisingRecipientSource.SelectedIndex = recipientSource == CommunicationRecipientSourceEnum.ExistingPerson ? 2 : recipientSource == CommunicationRecipientSourceEnum.ExcelFile ? 1 : 0;
            }
            pnlAdvertisingPersons.Visible = recipientSource == CommunicationRecipientSourceEnum.ExistingPerson;
            pnlAdvertisingExcel.Visible = recipientSource == CommunicationRecipientSourceEnum.ExcelFile;
            pnlAdvertisingManual.Visible = recipientSource == CommunicationRecipientSourceEnum.ManualInput;
            btnImportAdvertisingExcel.Visible = recipientSource == CommunicationRecipientSourceEnum.ExcelFile;
            if (recipientSource == CommunicationRecipientSourceEnum.ExistingPerson)
            {
                EnsureDefaultAdvertisingPersonRange();
                DetachAdvertisingRecipientsDataSource(recipientSource);
            }
        }

#if REPEATS_OF_OLD_PIECES // repeat of .Advertising, .RecipientsSettings, .SmsProviders (those copies are built)
        private void rgAdvertisingRecipientSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAdvertisingRecipientSource(GetSelectedAdvertisingRecipientSource());
            UpdateAdvertisingCounters();
            ApplyAdvertisingPermissions();
        }

        private void memAdvertisingMessage_EditValueChanged(object sender, EventArgs e)
        {
            UpdateAdvertisingCounters();
        }

        private void lblAdvertisingPersonCode_Click(object sender, EventArgs e)
        {
            // The padding spaces keep the placeholder apart from the surrounding words.
            InsertAdvertisingVariableToMessage(" {PersonCode} ");
        }

        private void lblAdvertisingPersonName_Click(object sender, EventArgs e)
        {
            InsertAdvertisingVariableToMessage(" {PersonName} ");
        }
#endif

        /// <summary>
        /// Replaces the current selection with the variable and puts the caret after it. Example:
        /// in "Hello world" with start 6 and length 5, inserting " {PersonCode} " (14 characters)
        /// gives "Hello  {PersonCode} " with the caret at 20.
        /// </summary>
        private void InsertAdvertisingVariableToMessage(string variableText)
        {
            // Math.Max keeps a negative start or length from reaching Remove.
            int _selectionStart = Math.Max(memAdvertisingMessage.SelectionStart, 0);
            int _selectionLength = Math.Max(memAdvertisingMessage.SelectionLength, 0);
            string _text = memAdvertisingMessage.Text ?? string.Empty;
            string _insertText = variableText ?? string.Empty;
            memAdvertisingMessage.Text = _text.Remove(_selectionStart, _selectionLength).Insert(_selectionStart, _insertText);
            memAdvertisingMessage.SelectionStart = _selectionStart + _insertText.Length;
            memAdvertisingMessage.SelectionLength = 0;
            memAdvertisingMessage.Focus();
        }

#if REPEATS_OF_OLD_PIECES // repeat of .Advertising (those copies are built)
        /// <summary>
        /// BeginUpdate and EndUpdate in finally repaint the grid once and release it even if a row
        /// throws. Only rows visible in the view are walked, and invalid recipients are never
        /// selected.
        /// </summary>
        private void btnSelectAllAdvertisingRecipients_Click(object sender, EventArgs e)
        {
            gridAdvertisingRecipients.BeginUpdate();
            try
            {
                for (int _rowIndex = 0; _rowIndex < viewAdvertisingRecipients.RowCount; _rowIndex++)
                {
                    AdvertisingRecipientInfo _objAdvertisingRecipientInfo = viewAdvertisingRecipients.GetRow(_rowIndex) as AdvertisingRecipientInfo;
                    if (_objAdvertisingRecipientInfo == null || !GetIsValidAdvertisingRecipient(_objAdvertisingRecipientInfo)) continue;
                    _objAdvertisingRecipientInfo.IsSelected = true;
                }
            }
            finally
            {
                gridAdvertisingRecipients.EndUpdate();
            }
        }

        /// <summary>
        /// Clears the flag on the whole backing list, including rows hidden by a grid filter.
        /// </summary>
        private void btnDeselectAllAdvertisingRecipients_Click(object sender, EventArgs e)
        {
            foreach (AdvertisingRecipientInfo _objAdvertisingRecipientInfo in advertisingRecipients ?? new List<AdvertisingRecipientInfo>())
            {
                _objAdvertisingRecipientInfo.IsSelected = false;
            }
        }

        /// <summary>
        /// Only selected recipients that pass validation are removed. Removal is by reference, and
        /// then the grid is rebound.
        /// </summary>
        private void btnDeleteAdvertisingRecipient_Click(object sender, EventArgs e)
        {
            List<AdvertisingRecipientInfo> _selectedAdvertisingRecipients = GetSelectedAdvertisingRecipients();
            if (_selectedAdvertisingRecipients.Count == 0)
            {
                MessageBox.Show("هیچ گیرنده ای انتخاب نشده است.");
                return;
            }
            foreach (AdvertisingRecipientInfo _objAdvertisingRecipientInfo in _selectedAdvertisingRecipients)
            {
                advertisingRecipients.Remove(_objAdvertisingRecipientInfo);
            }
            BindAdvertisingRecipients();
        }

        private void btnClearAdvertisingRecipients_Click(object sender, EventArgs e)
        {
            advertisingRecipients.Clear();
            BindAdvertisingRecipients();
        }
#endif
        #endregion

        #region Advertising Sms
        private List<AdvertisingRecipientInfo> GetSelectedAdvertisingRecipients()
        {
            return (advertisingRecipients ?? new List<AdvertisingRecipientInfo>())
                .Where(x => x.IsSelected && GetIsValidAdvertisingRecipient(x))
                .ToList();
        }

        /// <summary>
        /// A recipient counts as valid only when it is not a duplicate, not marked invalid, has
        /// message text, and its segment total is within the maximum-character-count value held in
        /// _smsSettings, where that setting is held. A null recipient is never valid.
        /// </summary>
        private bool GetIsValidAdvertisingRecipient(AdvertisingRecipientInfo recipient)
        {
            if (recipient == null) return false;
            int _smsPartCount = 1;
            if (!string.IsNullOrWhiteSpace(recipient.MessageText))
            {
                _smsPartCount = 0;
                foreach (string _segmentText in memAdvertisingMessage.Text.Split(new[] { '\n', '\r', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    _smsPartCount += GetAdvertisingCharacterCount(recipient.MessageText, _segmentText);
                }
            }
            SettingInfo _maximumCharacterCount = _smsSettings.FindFirst((x) => x.SettingKey == SettingKeyEnum.SmsSettingMaximumCharacterCount);
            return !recipient.IsDuplicate
                && !recipient.IsInvalid
                && !string.IsNullOrWhiteSpace(recipient.MessageText)
                && (_maximumCharacterCount == null || _smsPartCount <= _maximumCharacterCount.AsInt());
        }

        /// <summary>
        /// Builds recipients for the chosen source. Excel and manual input return null when their
        /// input box is blank, so callers must handle null.
        /// </summary>
        private List<AdvertisingRecipientInfo> GetCurrentAdvertisingRecipients()
        {
            CommunicationRecipientSourceEnum _advertisingSource = GetSelectedAdvertisingRecipientSource();
            switch (_advertisingSource)
            {
                case CommunicationRecipientSourceEnum.ExistingPerson:
                    return _advertisingPersons
                        .Select(item =>
                        {
                            string _messageText = memAdvertisingMessage.Text ?? string.Empty;
                            // Replace is ordinal and case-sensitive, so "{personname}" is left as
                            // typed. A null Name or Code removes the placeholder. Example: "Dear
                            // {PersonName}, code {PersonCode}" with Name "N1" and Code "1001"
                            // becomes "Dear N1, code 1001".
                            _messageText = _messageText.Replace("{PersonName}", item.Name);
                            _messageText = _messageText.Replace("{PersonCode}", item.Code);
                            AdvertisingRecipientInfo recipient = new AdvertisingRecipientInfo
                            {
                                Name = item.Name,
                                Number = item.TelephoneMobile,
                                PersonCode = item.Code,
                                PersonViewID = item.ObjectID,
                                MessageText = _messageText,
                                Source = CommunicationRecipientSourceEnum.ExistingPerson
                            };
                            // A person without a mobile number is marked invalid and left
                            // unselected. Everyone else starts selected.
                            recipient.ValidationMessage = string.IsNullOrWhiteSpace(recipient.Number) ? "شماره همراه ندارد" : string.Empty;
                            recipient.IsInvalid = !string.IsNullOrWhiteSpace(recipient.ValidationMessage);
                            recipient.IsSelected = !recipient.IsInvalid;
                            return recipient;
                        })
                        .ToList();
                case CommunicationRecipientSourceEnum.ExcelFile:
                    // The memo text is passed to the service as the file path.
                    if (string.IsNullOrWhiteSpace(txtAdvertisingExcelPath.Text)) return null;
                    List<AdvertisingRecipientInfo> _objAdvertisingRecipientInfos = _sendSmsService.ReadManualRecipients(
                        txtAdvertisingExcelPath.Text,
                        CommunicationRecipientSourceEnum.ExcelFile,
                        memAdvertisingMessage.Text);
                    return _objAdvertisingRecipientInfos;
                case CommunicationRecipientSourceEnum.ManualInput:
                    if (string.IsNullOrWhiteSpace(memAdvertisingMobile.Text)) return null;
                    return _sendSmsService.ReadManualRecipients(
                        memAdvertisingMobile.Text,
                        CommunicationRecipientSourceEnum.ManualInput,
                        memAdvertisingMessage.Text);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Despite its name, this returns the service's segment count, not a character count.
        /// </summary>
        private int GetAdvertisingCharacterCount(string messageText, string replaceNumberPattern)
        {
            return _sendSmsService.GetSmsSegments(messageText, replaceNumberPattern);
        }
        #endregion

        #region Seetting
#if REPEATS_OF_OLD_PIECES // repeat of .RecipientsSettings (those copies are built)
        /// <summary>
        /// Keeps only the SMS keys listed here. A key missing from the store leaves its control
        /// showing whatever it had before.
        /// </summary>
        private void LoadSmsSettings()
        {
            _smsSettings = _settingService.GetSettings()
                .FindAll(setting =>
                    setting.SettingKey == SettingKeyEnum.IsSmsEnabled ||
                    setting.SettingKey == SettingKeyEnum.SmsProviderUserName ||
                    setting.SettingKey == SettingKeyEnum.SmsProviderPassword ||
                    setting.SettingKey == SettingKeyEnum.IsSmsOrderReadyEnabled ||
                    setting.SettingKey == SettingKeyEnum.IsSmsThanksEnabled ||
                    setting.SettingKey == SettingKeyEnum.IsSmsReminderEnabled ||
                    setting.SettingKey == SettingKeyEnum.IsSmsBirthdayEnabled ||
                    setting.SettingKey == SettingKeyEnum.IsSmsDeliveryEnabled ||
                    setting.SettingKey == SettingKeyEnum.IsSmsInvoiceEnabled ||
                    setting.SettingKey == SettingKeyEnum.IsSmsPersonCreatedEnabled ||
                    setting.SettingKey == SettingKeyEnum.SmsIndefiniteSendFromTime ||
                    setting.SettingKey == SettingKeyEnum.SmsIndefiniteSendToTime ||
                    setting.SettingKey == SettingKeyEnum.SmsReminderStartDay);
            foreach (SettingInfo _objSetting in _smsSettings)
            {
                BindSmsSettingToControls(_objSetting);
            }
        }
#endif

        private void BindSmsSettingToControls(SettingInfo setting)
        {
            if (setting == null) return;
            switch (setting.SettingKey)
            {
                case SettingKeyEnum.IsSmsEnabled:
                    chkSmsEnabled.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.SmsProviderUserName:
                    txtSmsPanelUserName.Text = setting.Value;
                    break;
                case SettingKeyEnum.SmsProviderPassword:
                    txtSmsPanelPassword.Text = setting.Value;
                    break;
                case SettingKeyEnum.IsSmsOrderReadyEnabled:
                    chkSmsOrderReady.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.IsSmsThanksEnabled:
                    chkSmsThanks.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.IsSmsReminderEnabled:
                    chkSmsReminder.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.IsSmsBirthdayEnabled:
                    chkSmsBirthday.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.IsSmsDeliveryEnabled:
                    chkSmsDelivery.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.IsSmsInvoiceEnabled:
                    chkSmsInvoice.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.IsSmsPersonCreatedEnabled:
                    chkSmsPersonCreated.Checked = setting.AsBoolean();
                    break;
                case SettingKeyEnum.SmsIndefiniteSendFromTime:
                    txtSmsFromTime.Text = setting.Value;
                    break;
                case SettingKeyEnum.SmsIndefiniteSendToTime:
                    txtSmsToTime.Text = setting.Value;
                    break;
                case SettingKeyEnum.SmsReminderStartDay:
                    txtSmsReminderDays.Text = setting.Value;
                    break;
            }
        }

        /// <summary>
        /// The inverse of BindSmsSettingToControls. It returns null for any key it does not handle.
        /// </summary>
        private SettingInfo ReadSmsSettingFromControls(SettingKeyEnum key)
        {
            switch (key)
            {
                case SettingKeyEnum.IsSmsEnabled:
                    return CreateBooleanSetting(key, chkSmsEnabled.Checked);
                case SettingKeyEnum.SmsProviderUserName:
                    return CreateTextSetting(key, txtSmsPanelUserName.Text);
                case SettingKeyEnum.SmsProviderPassword:
                    return CreateTextSetting(key, txtSmsPanelPassword.Text);
                case SettingKeyEnum.IsSmsOrderReadyEnabled:
                    return CreateBooleanSetting(key, chkSmsOrderReady.Checked);
                case SettingKeyEnum.IsSmsThanksEnabled:
                    return CreateBooleanSetting(key, chkSmsThanks.Checked);
                case SettingKeyEnum.IsSmsReminderEnabled:
                    return CreateBooleanSetting(key, chkSmsReminder.Checked);
                case SettingKeyEnum.IsSmsBirthdayEnabled:
                    return CreateBooleanSetting(key, chkSmsBirthday.Checked);
                case SettingKeyEnum.IsSmsDeliveryEnabled:
                    return CreateBooleanSetting(key, chkSmsDelivery.Checked);
                case SettingKeyEnum.IsSmsInvoiceEnabled:
                    return CreateBooleanSetting(key, chkSmsInvoice.Checked);
                case SettingKeyEnum.IsSmsPersonCreatedEnabled:
                    return CreateBooleanSetting(key, chkSmsPersonCreated.Checked);
                case SettingKeyEnum.SmsIndefiniteSendFromTime:
                    return CreateTextSetting(key, txtSmsFromTime.Text);
                case SettingKeyEnum.SmsIndefiniteSendToTime:
                    return CreateTextSetting(key, txtSmsToTime.Text);
                case SettingKeyEnum.SmsReminderStartDay:
                    // When the spin edit text is blank, the value falls back to EditValue.
                    return CreateTextSetting(key, string.IsNullOrWhiteSpace(txtSmsReminderDays.Text) ? txtSmsReminderDays.EditValue.XToString() : txtSmsReminderDays.Text);
            }
            return null;
        }
        #endregion

        #region Provider
#if REPEATS_OF_OLD_PIECES // repeat of .Providers (those copies are built)
        /// <summary>
        /// The settings grid shows every setting, not just SMS ones. Provider details load only
        /// when a provider is already chosen.
        /// </summary>
        private void LoadProviderSettings()
        {
            _providers = _providerService.GetProviders(false, CommunicationChannelEnum.Sms);
            cmbRuleProvider.Properties.Items.Clear();
            cmbRuleProvider.Properties.Items.Add("<بدون ارائهدهنده>");
            foreach (ProviderInfo _objRuleProvider in _providers)
            {
                cmbRuleProvider.Properties.Items.Add(_objRuleProvider.Title);
            }
            cmbRuleProvider.SelectedIndex = 0;
            _providerSettings = _settingService.GetSettings();
            gridProviderSettings.DataSource = _providerSettings;
            viewProviderSettings.RefreshData();
            cmbProvider.Properties.DataSource = _providers;
            if (_providers.Count > 0 && cmbProvider.EditValue != null) LoadSelectedProvider();
        }
#endif

        private void LoadSelectedProvider()
        {
            ProviderInfo _objProvider = cmbProvider.GetSelectedDataRow() as ProviderInfo;
            if (_objProvider == null) return;
            // The channel combo position is set from the enum value, so list order must match the
            // enum.
            cmbChannel.SelectedIndex = (int)_objProvider.BoundChannel;
            txtProviderUsername.Text = _objProvider.UserName;
            txtApiKey.Text = _objProvider.ApiKey;
            txtMessagesPerMinute.Text = _objProvider.MessagesPerMinute.XToString();
            chkIsActive.Checked = _objProvider.IsActive;
            LoadProviderEndpoints();
            LoadProviderSenders();
        }

#if REPEATS_OF_OLD_PIECES // repeat of .Rules, .Advertising (those copies are built)
        private void LoadProviderEndpoints()
        {
            ProviderInfo _objProvider = cmbProvider.GetSelectedDataRow() as ProviderInfo;
            if (_objProvider == null) return;
            _providerEndpoints = _providerService.GetEndpoints(_objProvider.ProviderID, false);
            gridProviderEndpoints.DataSource = _providerEndpoints;
            viewProviderEndpoints.RefreshData();
            if (_providerEndpoints.Count > 0) LoadSelectedEndpoint();
        }

        private void LoadSelectedEndpoint()
        {
            ProviderEndpointInfo _objProviderEndpoint = GetSelectedRow(gridProviderEndpoints, viewProviderEndpoints, "ProviderEndpointID") as ProviderEndpointInfo;
            if (_objProviderEndpoint == null) return;
            txtEndpointTitle.Text = _objProviderEndpoint.Title;
            txtEndpointBaseUrl.Text = _objProviderEndpoint.BaseUrl;
            spnEndpointPriority.EditValue = _objProviderEndpoint.Priority.XToString();
            chkEndpointIsDefault.Checked = _objProviderEndpoint.IsDefault;
            chkEndpointIsActive.Checked = _objProviderEndpoint.IsActive;
            txtEndpointDescription.Text = _objProviderEndpoint.Description;
        }
#endif

        private void LoadProviderSenders()
        {
            ProviderInfo _objProvider = cmbProvider.GetSelectedDataRow() as ProviderInfo;
            if (_objProvider == null) return;
            _providerSenders = _providerService.GetSenders(_objProvider.ProviderID, false, _objProvider.BoundChannel);
            gridProviderSenders.DataSource = _providerSenders;
            viewProviderSenders.RefreshData();
            if (_providerSenders.Count > 0) LoadSelectedProviderSender();
        }

        private void LoadSelectedProviderSender()
        {
            ProviderSenderInfo _objProviderSender = GetSelectedRow(gridProviderSenders, viewProviderSenders, "ProviderSenderID") as ProviderSenderInfo;
            if (_objProviderSender == null) return;
            txtSenderTitle.Text = _objProviderSender.Title;
            txtSenderNumber.Text = _objProviderSender.SenderNumber;
            // The usage type index and the SenderUsageTypeEnum value must line up. The save paths
            // cast the index back.
            cmbUsageType.SelectedIndex = (int)_objProviderSender.UsageType;
            chkSenderIsDefault.Checked = _objProviderSender.IsDefault;
            chkSenderIsActive.Checked = _objProviderSender.IsActive;
            txtSenderDescription.Text = _objProviderSender.Description;
        }

#if REPEATS_OF_OLD_PIECES // repeat of .Providers, .Advertising (those copies are built)
        /// <summary>
        /// Saves a new provider straight away with blank code, title and credentials, 60 messages
        /// per minute and active status. The form fields are reset to match. The channel follows
        /// the combo position; any other position keeps the default channel.
        /// </summary>
        private void btnNewProvider_Click(object sender, EventArgs e)
        {
            CommunicationProviderBL _objProviderBL = new CommunicationProviderBL();
            _objProviderBL.ChangeState(ObjectState.New);
            ProviderInfo _objProviderInfo = _objProviderBL.ProviderInfo;
            _objProviderInfo.ProviderCode = string.Empty;
            _objProviderInfo.Title = string.Empty;
            _objProviderInfo.UserName = string.Empty;
            _objProviderInfo.ApiKey = string.Empty;
            _objProviderInfo.MessagesPerMinute = 60;
            _objProviderInfo.IsActive = true;
            switch (cmbChannel.SelectedIndex)
            {
                case 0:
                    _objProviderInfo.BoundChannel = CommunicationChannelEnum.Sms;
                    break;
                case 1:
                    _objProviderInfo.BoundChannel = CommunicationChannelEnum.Email;
                    break;
                case 2:
                    _objProviderInfo.BoundChannel = CommunicationChannelEnum.Telegram;
                    break;
                case 3:
                    _objProviderInfo.BoundChannel = CommunicationChannelEnum.WhatsApp;
                    break;
            }
            txtProviderUsername.Text = _objProviderInfo.UserName;
            txtApiKey.Text = _objProviderInfo.ApiKey;
            txtMessagesPerMinute.Text = _objProviderInfo.MessagesPerMinute.XToString();
            chkIsActive.Checked = _objProviderInfo.IsActive;
            _objProviderBL.Save();
            clsUIHep.ShowLocalMessage("ثبت جدید با موفقیت انجام شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderSettings();
        }

        private void btnSaveProvider_Click(object sender, EventArgs e)
        {
            ProviderInfo _objProvider = cmbProvider.GetSelectedDataRow() as ProviderInfo;
            if (_objProvider == null) return;
            CommunicationProviderBL _objProviderBL = new CommunicationProviderBL(_objProvider.ProviderID);
            _objProviderBL.ChangeState(ObjectState.Update);
            _objProviderBL.ProviderInfo.BoundChannel = (CommunicationChannelEnum)cmbChannel.SelectedIndex;
            _objProviderBL.ProviderInfo.UserName = txtProviderUsername.Text.XToString();
            _objProviderBL.ProviderInfo.ApiKey = txtApiKey.Text.XToString();
            // A blank or non-numeric rate falls back to 60.
            _objProviderBL.ProviderInfo.MessagesPerMinute = txtMessagesPerMinute.EditValue.XToInt32(60);
            _objProviderBL.ProviderInfo.IsActive = chkIsActive.Checked;
            _objProviderBL.Save();
            clsUIHep.ShowLocalMessage("اطلاعات حساب کاربری با موفقیت ویرایش شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderSettings();
        }

        private void btnDeleteProvider_Click(object sender, EventArgs e)
        {
            ProviderInfo _objProvider = cmbProvider.GetSelectedDataRow() as ProviderInfo;
            if (_objProvider == null) return;
            if (clsUIHep.ShowLocalMessage("آیا از حذف اکانت کاربر انتخاب شده اطمینان دارید؟", _header, XtraMessageBoxButtons.YesNo, DevExpress.Utils.DefaultBoolean.True) == DialogResult.No)
                return;
            CommunicationProviderBL _objProviderBL = new CommunicationProviderBL(_objProvider.ProviderID);
            _objProviderBL.ChangeState(ObjectState.Delete);
            _objProviderBL.Save();
            clsUIHep.ShowLocalMessage("حساب کاربری با موفقیت حذف گردید.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderSettings();
        }

        /// <summary>
        /// Needs a selected provider. Errors raised by the save are shown as a message instead of
        /// propagating.
        /// </summary>
        private void btnNewEndpoint_Click(object sender, EventArgs e)
        {
            ProviderInfo _objProvider = cmbProvider.GetSelectedDataRow() as ProviderInfo;
            if (_objProvider == null) return;
            try
            {
                CommunicationProviderEndpointBL _objProviderEndpointBL = new CommunicationProviderEndpointBL();
                _objProviderEndpointBL.ChangeState(ObjectState.New);
                ProviderEndpointInfo _objProviderEndpointInfo = _objProviderEndpointBL.ProviderEndpointInfo;
                _objProviderEndpointInfo.ProviderID = _objProvider.ProviderID;
                _objProviderEndpointInfo.Title = txtEndpointTitle.Text.XToString();
                _objProviderEndpointInfo.BaseUrl = txtEndpointBaseUrl.Text.XToString();
                // A priority that cannot be parsed becomes 1.
                _objProviderEndpointInfo.Priority = spnEndpointPriority.EditValue.XToInt32(1);
                _objProviderEndpointInfo.IsDefault = chkEndpointIsDefault.Checked;
                _objProviderEndpointInfo.IsActive = chkEndpointIsActive.Checked;
                _objProviderEndpointInfo.Description = txtEndpointDescription.Text.XToString();
                _objProviderEndpointBL.Save();
                clsUIHep.ShowLocalMessage("ثبت جدید با موفقیت انجام شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
                LoadProviderEndpoints();
            }
            catch (Exception ex)
            {
                clsUIHep.ShowLocalMessage(ex.Message, _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void btnSaveEndpoint_Click(object sender, EventArgs e)
        {
            ProviderEndpointInfo _objProviderEndpoint = GetSelectedRow(gridProviderEndpoints, viewProviderEndpoints, "ProviderEndpointID") as ProviderEndpointInfo;
            if (_objProviderEndpoint == null) return;
            CommunicationProviderEndpointBL _objProviderEndpointBL = new CommunicationProviderEndpointBL(_objProviderEndpoint.ProviderEndpointID);
            _objProviderEndpointBL.ChangeState(ObjectState.Update);
            _objProviderEndpointBL.ProviderEndpointInfo.Title = txtEndpointTitle.Text.XToString();
            _objProviderEndpointBL.ProviderEndpointInfo.BaseUrl = txtEndpointBaseUrl.Text.XToString();
            _objProviderEndpointBL.ProviderEndpointInfo.Priority = spnEndpointPriority.EditValue.XToInt32(1);
            _objProviderEndpointBL.ProviderEndpointInfo.IsDefault = chkEndpointIsDefault.Checked;
            _objProviderEndpointBL.ProviderEndpointInfo.IsActive = chkEndpointIsActive.Checked;
            _objProviderEndpointBL.ProviderEndpointInfo.Description = txtEndpointDescription.Text.XToString();
            _objProviderEndpointBL.Save();
            clsUIHep.ShowLocalMessage("اطلاعات سرویس خدماتی با موفقیت ویرایش شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderEndpoints();
        }

        /// <summary>
        /// Rewrites IsDefault on every endpoint in _providerEndpoints, so only the chosen one ends
        /// up default. Each endpoint is saved on its own, so an exception partway leaves earlier
        /// rows already updated.
        /// </summary>
        private void btnSetDefaultEndpoint_Click(object sender, EventArgs e)
        {
            ProviderEndpointInfo _objProviderEndpoint = GetSelectedRow(gridProviderEndpoints, viewProviderEndpoints, "ProviderEndpointID") as ProviderEndpointInfo;
            if (_objProviderEndpoint == null) return;
            foreach (ProviderEndpointInfo _loopProviderEndpoint in _providerEndpoints)
            {
                CommunicationProviderEndpointBL _objProviderEndpointBL = new CommunicationProviderEndpointBL(_loopProviderEndpoint.ProviderEndpointID);
                _objProviderEndpointBL.ChangeState(ObjectState.Update);
                _objProviderEndpointBL.ProviderEndpointInfo.IsDefault = _loopProviderEndpoint.ProviderEndpointID == _objProviderEndpoint.ProviderEndpointID;
                _objProviderEndpointBL.Save();
            }
            clsUIHep.ShowLocalMessage("به عنوان سرویس خدماتی پیش فرض ذخیره شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderEndpoints();
        }

        private void btnDeleteEndpoint_Click(object sender, EventArgs e)
        {
            ProviderEndpointInfo _objProviderEndpoint = GetSelectedRow(gridProviderEndpoints, viewProviderEndpoints, "ProviderEndpointID") as ProviderEndpointInfo;
            if (_objProviderEndpoint == null) return;
            if (clsUIHep.ShowLocalMessage("آیا از حذف سرویس خدماتی انتخاب شده اطمینان دارید؟", _header, XtraMessageBoxButtons.YesNo, DevExpress.Utils.DefaultBoolean.True) == DialogResult.No)
                return;
            CommunicationProviderEndpointBL _objProviderEndpointBL = new CommunicationProviderEndpointBL(_objProviderEndpoint.ProviderEndpointID);
            _objProviderEndpointBL.ChangeState(ObjectState.Delete);
            _objProviderEndpointBL.Save();
            clsUIHep.ShowLocalMessage("سرویس خدماتی با موفقیت حذف گردید.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderEndpoints();
        }

        /// <summary>
        /// The new sender takes its values from the form fields and belongs to the selected
        /// provider. Save errors are shown as a message.
        /// </summary>
        private void btnNewSender_Click(object sender, EventArgs e)
        {
            ProviderInfo _objProvider = cmbProvider.GetSelectedDataRow() as ProviderInfo;
            if (_objProvider == null) return;
            try
            {
                CommunicationProviderSenderBL _objProviderSenderBL = new CommunicationProviderSenderBL();
                _objProviderSenderBL.ChangeState(ObjectState.New);
                ProviderSenderInfo _objProviderSenderInfo = _objProviderSenderBL.ProviderSenderInfo;
                _objProviderSenderInfo.ProviderID = _objProvider.ProviderID;
                _objProviderSenderInfo.Title = txtSenderTitle.Text.XToString();
                _objProviderSenderInfo.SenderNumber = txtSenderNumber.Text.XToString();
                _objProviderSenderInfo.UsageType = (SenderUsageTypeEnum)cmbUsageType.SelectedIndex;
                _objProviderSenderInfo.IsDefault = chkSenderIsDefault.Checked;
                _objProviderSenderInfo.IsActive = chkSenderIsActive.Checked;
                _objProviderSenderInfo.Description = txtSenderDescription.Text.XToString();
                _objProviderSenderBL.Save();
                clsUIHep.ShowLocalMessage("ثبت جدید با موفقیت انجام شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
                LoadProviderSenders();
            }
            catch (Exception ex)
            {
                clsUIHep.ShowLocalMessage(ex.Message, _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void btnSaveSender_Click(object sender, EventArgs e)
        {
            ProviderSenderInfo _objProviderSender = GetSelectedRow(gridProviderSenders, viewProviderSenders, "ProviderSenderID") as ProviderSenderInfo;
            if (_objProviderSender == null) return;
            CommunicationProviderSenderBL _objProviderSenderBL = new CommunicationProviderSenderBL(_objProviderSender.ProviderSenderID);
            _objProviderSenderBL.ChangeState(ObjectState.Update);
            _objProviderSenderBL.ProviderSenderInfo.Title = txtSenderTitle.Text.XToString();
            _objProviderSenderBL.ProviderSenderInfo.SenderNumber = txtSenderNumber.Text.XToString();
            _objProviderSenderBL.ProviderSenderInfo.UsageType = (SenderUsageTypeEnum)cmbUsageType.SelectedIndex;
            _objProviderSenderBL.ProviderSenderInfo.IsDefault = chkSenderIsDefault.Checked;
            _objProviderSenderBL.ProviderSenderInfo.IsActive = chkSenderIsActive.Checked;
            _objProviderSenderBL.ProviderSenderInfo.Description = txtSenderDescription.Text.XToString();
            _objProviderSenderBL.Save();
            clsUIHep.ShowLocalMessage("اطلاعات شماره جدید با موفقیت ویرایش شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderSenders();
        }

        private void btnDeleteSender_Click(object sender, EventArgs e)
        {
            ProviderSenderInfo _objProviderSender = GetSelectedRow(gridProviderSenders, viewProviderSenders, "ProviderSenderID") as ProviderSenderInfo;
            if (_objProviderSender == null) return;
            if (clsUIHep.ShowLocalMessage("آیا از حذف شماره انتخاب شده اطمینان دارید؟", _header, XtraMessageBoxButtons.YesNo, DevExpress.Utils.DefaultBoolean.True) == DialogResult.No)
                return;
            CommunicationProviderSenderBL _objProviderSenderBL = new CommunicationProviderSenderBL(_objProviderSender.ProviderSenderID);
            _objProviderSenderBL.ChangeState(ObjectState.Delete);
            _objProviderSenderBL.Save();
            clsUIHep.ShowLocalMessage("شماره با موفقیت حذف گردید.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadProviderSenders();
        }
#endif
        #endregion

        #region Toast Message
        /// <summary>
        /// Any existing timer is disposed first, so calling this again never leaves two timers
        /// running. It ticks every 5000 ms.
        /// </summary>
        private void InitializeToastMessageTimer()
        {
            DisposeToastMessageTimer();
            _toastMessageTimer = new System.Windows.Forms.Timer();
            _toastMessageTimer.Interval = 5000;
            _toastMessageTimer.Tick += ToastMessageTimer_Tick;
            _toastMessageTimer.Start();
        }

        /// <summary>
        /// The handler is unhooked before Dispose so a disposed timer holds no reference to the
        /// form.
        /// </summary>
        private void DisposeToastMessageTimer()
        {
            if (_toastMessageTimer == null)
            {
                return;
            }

            _toastMessageTimer.Stop();
            _toastMessageTimer.Tick -= ToastMessageTimer_Tick;
            _toastMessageTimer.Dispose();
            _toastMessageTimer = null;
        }

        /// <summary>
        /// Timer ticks keep arriving while an earlier tick is still awaiting, so this guard skips a
        /// tick whenever a queue refresh, a toast check or a balance reload is in progress. The
        /// Windows Forms timer raises Tick on the UI thread, and the await resumes there, so these
        /// flags are read and written on a single thread.
        /// </summary>
        private async void ToastMessageTimer_Tick(object sender, EventArgs e)
        {
            if (_isQueueRefreshing || _isToastChecking || _suspendBalanceCountReload)
            {
                return;
            }

            // The flag is set before the first await so that overlapping ticks see it. It is
            // cleared in finally so that a thrown exception does not block every later tick.
            _isToastChecking = true;
            try
            {
                await ProcessPendingToastMessagesAsync();
            }
            catch (Exception ex)
            {
                DevProgram.ExceptionHandler(ex);
                MessageBox.Show("خطا در اجرای تایمر");
            }
            finally
            {
                _isToastChecking = false;
            }
        }

        /// <summary>
        /// Reports whether a freshly read queue list differs from _queueItems. Items are compared
        /// by position, so the same rows in a new order count as a change. A null list is treated
        /// as empty.
        /// </summary>
        private bool IsQueueDataChanged(List<QueuedSmsInfo> refreshedQueueItems)
        {
            List<QueuedSmsInfo> _currentItems = _queueItems ?? new List<QueuedSmsInfo>();
            List<QueuedSmsInfo> _newItems = refreshedQueueItems ?? new List<QueuedSmsInfo>();

            if (_currentItems.Count != _newItems.Count)
            {
                return true;
            }

            for (int _index = 0; _index < _currentItems.Count; _index++)
            {
                // Rows match only if ID, status, attempt count and LastError are all equal.
                // LastError is compared ignoring case. Example: the same IDs with one AttemptCount
                // going from 1 to 2 return true.
                if (_currentItems[_index].QueuedSmsID != _newItems[_index].QueuedSmsID ||
                    _currentItems[_index].QueueStatus != _newItems[_index].QueueStatus ||
                    _currentItems[_index].AttemptCount != _newItems[_index].AttemptCount ||
                    !string.Equals(_currentItems[_index].LastError, _newItems[_index].LastError, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Handles each toast message still waiting for the user. If the waiting status cannot be
        /// resolved (ID zero or below), nothing happens. Rows are filtered again on StatusID so
        /// that only the waiting status is processed.
        /// </summary>
        private async Task ProcessPendingToastMessagesAsync()
        {
            int _awaitingUserActionStatusID = _toastMessageService.GetAwaitingUserActionStatusID();
            if (_awaitingUserActionStatusID <= 0)
            {
                return;
            }

            // Each row is copied into a ToastMessageRenderJob up front. The loop then works from
            // the ID and the template body alone. When the row has no CM_CMT, the body is empty.
            List<ToastMessageRenderJob> _pendingToastMessages = _toastMessageService.GetToastMessages(_awaitingUserActionStatusID, 20)
                .Where(item => item.StatusID == _awaitingUserActionStatusID)
                .Select(item => new ToastMessageRenderJob
                {
                    ToastMessageID = item.ToastMessageID,
                    TemplateBody = item.CM_CMT != null ? item.CM_CMT.Body.XToString() : string.Empty
                })
                .ToList();

            foreach (ToastMessageRenderJob pendingToastMessage in _pendingToastMessages)
            {
                // A message whose reference object was canceled gets a canceled log entry and is
                // skipped. It is never shown.
                if (_toastMessageService.IsReferenceObjectCanceled(pendingToastMessage.ToastMessageID))
                {
                    MarkToastMessageAsCanceled(pendingToastMessage.ToastMessageID);
                    continue;
                }

                string _completedStatusName = _communicationLogService.GetStatusName(CommunicationStatusConstants.StatusToastMessageCompletedCode);
                string _failedStatusName = _communicationLogService.GetStatusName(CommunicationStatusConstants.StatusToastMessageFailedCode);

                try
                {
                    // The first log entry records the awaiting-user-action state before the toast
                    // is shown. If showing the toast fails, a log row still exists for the catch
                    // block to update.
                    _communicationLogService.UpsertLog(
                        CommunicationChannelEnum.Toast,
                        pendingToastMessage.ToastMessageID,
                        _communicationEventService.GetEventIDByCode(CommunicationStatusConstants.EventToastMessageCode),
                        null,
                        null,
                        null,
                        null,
                        CommunicationStatusConstants.StatusToastMessageAwaitingUserActionCode,
                        RenderToastMessageTemplate(pendingToastMessage),
                        "Toast Message Log",
                        0,
                        string.Empty,
                        string.Empty,
                        null,
                        DateTime.Now);

                    string _renderedTemplate = await RenderToastMessageTemplateAsync(pendingToastMessage);
                    // The callback passed here is what actually shows the toast. _isDone comes
                    // only from the return value of UpdateMessageTemplate.
                    bool _isDone = _toastMessageService.UpdateMessageTemplate(pendingToastMessage.ToastMessageID, _renderedTemplate, dt => clsUIHep.ShowToastMessage(_renderedTemplate, dt));
                    // The last log ID is read after the update, so the final entry attaches to the
                    // newest log row for this message.
                    long? _messageLogID = _toastMessageService.GetLastMessageLogID(pendingToastMessage.ToastMessageID);

                    // The second entry records the outcome. Both the status name and the status
                    // code switch together on _isDone.
                    _communicationLogService.UpsertLog(
                        CommunicationChannelEnum.Toast,
                        pendingToastMessage.ToastMessageID,
                        _communicationEventService.GetEventIDByCode(CommunicationStatusConstants.EventToastMessageCode),
                        null,
                        null,
                        null,
                        _isDone ? _completedStatusName : _failedStatusName,
                        _isDone ? CommunicationStatusConstants.StatusToastMessageCompletedCode : CommunicationStatusConstants.StatusToastMessageFailedCode,
                        _renderedTemplate,
                        (_isDone ? "پیام با موفقیت نمایش داده شد" : "نمایش پیام انجام نشد"),
                        0,
                        string.Empty,
                        string.Empty,
                        _messageLogID,
                        DateTime.Now);
                }
                catch (Exception ex)
                {
                    DevProgram.ExceptionHandler(ex);
                    // On any failure, the stored template is overwritten with a fixed error text
                    // and no display callback runs. The failure log then carries the full
                    // exception text.
                    _toastMessageService.UpdateMessageTemplate(pendingToastMessage.ToastMessageID, "خطا در نمایش پیام.", null);

                    _communicationLogService.UpsertLog(
                        CommunicationChannelEnum.Toast,
                        pendingToastMessage.ToastMessageID,
                        _communicationEventService.GetEventIDByCode(CommunicationStatusConstants.EventToastMessageCode),
                        null,
                        null,
                        null,
                        _toastMessageService.GetLastToastMessageLogStatusName(pendingToastMessage.ToastMessageID),
                        _communicationLogService.GetStatusCodeValue(CommunicationStatusConstants.StatusToastMessageFailedCode),
                        RenderToastMessageTemplate(pendingToastMessage),
                        ex.ToString(),
                        0,
                        string.Empty,
                        string.Empty,
                        _toastMessageService.GetLastMessageLogID(pendingToastMessage.ToastMessageID),
                        DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Writes a canceled log entry for one toast message. If the canceled status ID cannot be
        /// resolved (zero or below), it returns without writing anything. The message body is
        /// logged as a single dash.
        /// </summary>
        private void MarkToastMessageAsCanceled(int toastMessageID)
        {
            int _canceledStatusID = _toastMessageService.GetCanceledStatusID();
            if (_canceledStatusID <= 0)
            {
                return;
            }

            string _newStatusName = _communicationLogService.GetStatusName(CommunicationStatusConstants.StatusToastMessageCanceledCode);

            _communicationLogService.UpsertLog(
                CommunicationChannelEnum.Toast,
                toastMessageID,
                _communicationEventService.GetEventIDByCode(CommunicationStatusConstants.EventToastMessageCode),
                null,
                null,
                null,
                _newStatusName,
                CommunicationStatusConstants.StatusToastMessageCanceledCode,
                "-",
                CommunicationStatusConstants.MessageToastMessageCanceledInReferenceObject,
                0,
                string.Empty,
                string.Empty,
                _toastMessageService.GetLastMessageLogID(toastMessageID),
                DateTime.Now);
        }

        /// <summary>
        /// Rendering runs synchronously and is only wrapped in a completed task. A null job renders
        /// as an empty string.
        /// </summary>
        private Task<string> RenderToastMessageTemplateAsync(ToastMessageRenderJob toastMessage)
        {
            if (toastMessage == null)
            {
                return Task.FromResult(string.Empty);
            }

            return Task.FromResult(RenderToastMessageTemplate(toastMessage));
        }

        #endregion

        #region Event
        private void LoadCommunicationEvents()
        {
            _communicationEvents = _templateService.GetEvents(false);
            gridEvents.DataSource = _communicationEvents;
            viewEvents.RefreshData();
            if (_communicationEvents.Count > 0) LoadSelectedEvent();
        }

        /// <summary>
        /// Reads the focused row. A negative handle means nothing is focused.
        /// </summary>
        private void LoadSelectedEvent()
        {
            if (viewEvents.FocusedRowHandle < 0) return;
            CommunicationEventInfo _objCommunicationEvent = viewEvents.GetRow(viewEvents.FocusedRowHandle) as CommunicationEventInfo;
            if (_objCommunicationEvent == null) return;
            txtEventKey.Text = _objCommunicationEvent.EventKey;
            txtEventTitle.Text = _objCommunicationEvent.Title;
            txtDescription.Text = _objCommunicationEvent.Description;
            chkEventIsActive.Checked = _objCommunicationEvent.IsActive;
        }

#if REPEATS_OF_OLD_PIECES // repeat of .QueueProcessor (those copies are built)
        /// <summary>
        /// Creates the event from whatever the edit fields hold. The same fields serve both new and
        /// update.
        /// </summary>
        private void btnNewEvent_Click(object sender, EventArgs e)
        {
            CommunicationEventBL _objCommunicationEventBL = new CommunicationEventBL();
            _objCommunicationEventBL.ChangeState(ObjectState.New);
            CommunicationEventInfo _objCommunicationEventInfo = _objCommunicationEventBL.CommunicationEventInfo;
            _objCommunicationEventInfo.EventKey = txtEventKey.Text.XToString();
            _objCommunicationEventInfo.Title = txtEventTitle.Text.XToString();
            _objCommunicationEventInfo.Description = txtDescription.Text.XToString();
            _objCommunicationEventInfo.IsActive = chkEventIsActive.Checked;
            _objCommunicationEventBL.Save();
            clsUIHep.ShowLocalMessage("ثبت جدید با موفقیت انجام شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationEvents();
        }

        private void btnSaveEvent_Click(object sender, EventArgs e)
        {
            if (viewEvents.FocusedRowHandle < 0) return;
            CommunicationEventInfo _objCommunicationEvent = viewEvents.GetRow(viewEvents.FocusedRowHandle) as CommunicationEventInfo;
            if (_objCommunicationEvent == null) return;
            CommunicationEventBL _objCommunicationEventBL = new CommunicationEventBL(_objCommunicationEvent.ID);
            _objCommunicationEventBL.ChangeState(ObjectState.Update);
            _objCommunicationEventBL.CommunicationEventInfo.EventKey = txtEventKey.Text.XToString();
            _objCommunicationEventBL.CommunicationEventInfo.Title = txtEventTitle.Text.XToString();
            _objCommunicationEventBL.CommunicationEventInfo.Description = txtDescription.Text.XToString();
            _objCommunicationEventBL.CommunicationEventInfo.IsActive = chkEventIsActive.Checked;
            _objCommunicationEventBL.Save();
            clsUIHep.ShowLocalMessage("اطلاعات مکاتبه با موفقیت ویرایش شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationEvents();
        }

        private void btnDeleteEvent_Click(object sender, EventArgs e)
        {
            if (viewEvents.FocusedRowHandle < 0) return;
            CommunicationEventInfo _objCommunicationEvent = viewEvents.GetRow(viewEvents.FocusedRowHandle) as CommunicationEventInfo;
            if (_objCommunicationEvent == null) return;
            if (clsUIHep.ShowLocalMessage("آیا از حذف مکاتبه انتخاب شده اطمینان دارید؟", _header, XtraMessageBoxButtons.YesNo, DevExpress.Utils.DefaultBoolean.True) == DialogResult.No)
                return;
            CommunicationEventBL _objCommunicationEventBL = new CommunicationEventBL(_objCommunicationEvent.ID);
            _objCommunicationEventBL.ChangeState(ObjectState.Delete);
            _objCommunicationEventBL.Save();
            clsUIHep.ShowLocalMessage("مکاتبه با موفقیت حذف گردید.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationEvents();
        }
#endif
        #endregion

        #region Template
        /// <summary>
        /// Events are reloaded first so the template event lookup matches the stored events.
        /// </summary>
        private void LoadCommunicationTemplates()
        {
            SetTemplateState(CommunicationEditMode.None);
            LoadCommunicationEvents();
            _communicationTemplates = _templateService.GetTemplates(false);
            gridCommunicationTemplate.DataSource = _communicationTemplates;
            viewCommunicationTemplate.RefreshData();
            if (_communicationTemplates.Count > 0) LoadSelectedTemplate();
        }

        private void LoadSelectedTemplate()
        {
            CommunicationTemplateInfo _objCommunicationTemplate = GetSelectedRow(gridCommunicationTemplate, viewCommunicationTemplate, "CommunicationTemplateID") as CommunicationTemplateInfo;
            if (_objCommunicationTemplate == null) return;
            txtTemplateKey.Text = _objCommunicationTemplate.TemplateKey;
            txtTemplateTitle.Text = _objCommunicationTemplate.TemplateTitle;
            // The event lookup is set by ID.
            cmbTemplateEvent.EditValue = _objCommunicationTemplate.EventID;
            // The combo position is the enum value.
            cmbTemplateChannel.SelectedIndex = (int)_objCommunicationTemplate.BoundChannel;
            txtSubjectTemplate.Text = _objCommunicationTemplate.Subject;
            txtBodyTemplate.Text = _objCommunicationTemplate.Body;
            chkTemplateIsActive.Checked = _objCommunicationTemplate.IsActive;
            chkTemplateIsSystem.Checked = _objCommunicationTemplate.IsSystem;
            txtTemplateDescription.Text = _objCommunicationTemplate.Description;
            SetTemplateState(CommunicationEditMode.None);
        }


#if REPEATS_OF_OLD_PIECES // repeat of .QueueProcessor (those copies are built)
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            CommunicationTemplateInfo _objCommunicationTemplate = GetSelectedRow(gridCommunicationTemplate, viewCommunicationTemplate, "CommunicationTemplateID") as CommunicationTemplateInfo;
            if (_objCommunicationTemplate == null) return;
            CommunicationTemplateBL _objCommunicationTemplateBL = new CommunicationTemplateBL(_objCommunicationTemplate.ID);
            _objCommunicationTemplateBL.ChangeState(ObjectState.Update);
            _objCommunicationTemplateBL.CommunicationTemplateInfo.TemplateKey = txtTemplateKey.Text.XToString();
            _objCommunicationTemplateBL.CommunicationTemplateInfo.TemplateTitle = txtTemplateTitle.Text.XToString();
            _objCommunicationTemplateBL.CommunicationTemplateInfo.EventID = cmbTemplateEvent.EditValue.XToInt32();
            _objCommunicationTemplateBL.CommunicationTemplateInfo.Subject = txtSubjectTemplate.Text.XToString();
            _objCommunicationTemplateBL.CommunicationTemplateInfo.Body = txtBodyTemplate.Text.XToString();
            _objCommunicationTemplateBL.CommunicationTemplateInfo.BoundChannel = (CommunicationChannelEnum)cmbTemplateChannel.SelectedIndex;
            _objCommunicationTemplateBL.CommunicationTemplateInfo.IsActive = chkTemplateIsActive.Checked;
            _objCommunicationTemplateBL.CommunicationTemplateInfo.IsSystem = chkTemplateIsSystem.Checked;
            _objCommunicationTemplateBL.CommunicationTemplateInfo.Description = txtTemplateDescription.Text.XToString();
            _objCommunicationTemplateBL.Save();
            clsUIHep.ShowLocalMessage("اطلاعات الگوی جدید با موفقیت ویرایش شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationTemplates();
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            CommunicationTemplateInfo _objCommunicationTemplate = GetSelectedRow(gridCommunicationTemplate, viewCommunicationTemplate, "CommunicationTemplateID") as CommunicationTemplateInfo;
            if (_objCommunicationTemplate == null) return;
            if (clsUIHep.ShowLocalMessage("آیا از حذف الگوی انتخاب شده اطمینان دارید؟", _header, XtraMessageBoxButtons.YesNo, DevExpress.Utils.DefaultBoolean.True) == DialogResult.No)
                return;
            CommunicationTemplateBL _objCommunicationTemplateBL = new CommunicationTemplateBL(_objCommunicationTemplate.ID);
            _objCommunicationTemplateBL.ChangeState(ObjectState.Delete);
            _objCommunicationTemplateBL.Save();
            clsUIHep.ShowLocalMessage("الگو با موفقیت حذف گردید.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationTemplates();
        }

        private void btnNewTemplate_Click(object sender, EventArgs e)
        {
            CommunicationTemplateBL _objCommunicationTemplateBL = new CommunicationTemplateBL();
            _objCommunicationTemplateBL.ChangeState(ObjectState.New);
            CommunicationTemplateInfo _objCommunicationTemplateInfo = _objCommunicationTemplateBL.CommunicationTemplateInfo;
            _objCommunicationTemplateInfo.TemplateKey = txtTemplateKey.Text.XToString();
            _objCommunicationTemplateInfo.TemplateTitle = txtTemplateTitle.Text.XToString();
            _objCommunicationTemplateInfo.EventID = cmbTemplateEvent.EditValue.XToInt32();
            _objCommunicationTemplateInfo.Subject = txtSubjectTemplate.Text.XToString();
            _objCommunicationTemplateInfo.Body = txtBodyTemplate.Text.XToString();
            _objCommunicationTemplateInfo.BoundChannel = (CommunicationChannelEnum)cmbTemplateChannel.SelectedIndex;
            _objCommunicationTemplateInfo.IsActive = chkTemplateIsActive.Checked;
            _objCommunicationTemplateInfo.IsSystem = chkTemplateIsSystem.Checked;
            _objCommunicationTemplateInfo.Description = txtTemplateDescription.Text.XToString();
            _objCommunicationTemplateBL.Save();
            clsUIHep.ShowLocalMessage("ثبت جدید با موفقیت انجام شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationTemplates();
        }
#endif

        /// <summary>
        /// Unknown channel values show the same text as None.
        /// </summary>
        void dgvTemplate_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == null || e.Column.FieldName != "BoundChannel") return;
            switch ((CommunicationChannelEnum)e.Value)
            {
                case CommunicationChannelEnum.None:
                    e.DisplayText = "هیچکدام";
                    break;
                case CommunicationChannelEnum.Sms:
                    e.DisplayText = "Sms";
                    break;
                case CommunicationChannelEnum.Email:
                    e.DisplayText = "Email";
                    break;
                case CommunicationChannelEnum.WhatsApp:
                    e.DisplayText = "WhatsApp";
                    break;
                case CommunicationChannelEnum.Telegram:
                    e.DisplayText = "Telegram";
                    break;
                case CommunicationChannelEnum.Toast:
                    e.DisplayText = "Toast Messages";
                    break;
                default:
                    e.DisplayText = "هیچکدام";
                    break;
            }
        }
        #endregion

        #region Rules

        /// <summary>
        /// Maps the rule provider combo back to a ProviderID. Position 0, no selection, or a
        /// position past the end of _providers all give 0. Example: index 2 gives
        /// _providers[1].ProviderID.
        /// </summary>
        private int GetRuleProviderIDFromSelection()
        {
            int _providerIndex = cmbRuleProvider.SelectedIndex;
            if (_providerIndex <= 0 || _providerIndex > _providers.Count)
            {
                return 0;
            }

            return _providers[_providerIndex - 1].ProviderID;
        }

        /// <summary>
        /// Loads events and templates before rules so the rule lookups can resolve their IDs.
        /// </summary>
        private void LoadCommunicationRules()
        {
            SetTemplateState(CommunicationEditMode.None);
            LoadCommunicationEvents();
            LoadCommunicationTemplates();
            _communicationRules = _ruleService.GetRules(false);
            gridCommunicationRules.DataSource = _communicationRules;
            gridViewCommunicationRules.RefreshData();
            if (_communicationRules.Count > 0) LoadSelectedRule();
        }

#if REPEATS_OF_OLD_PIECES // repeat of .Rules (those copies are built)
        private void LoadSelectedRule()
        {
            if (gridViewCommunicationRules.FocusedRowHandle < 0) return;
            CommunicationRuleInfo _objCommunicationRule = gridViewCommunicationRules.GetRow(gridViewCommunicationRules.FocusedRowHandle) as CommunicationRuleInfo;
            if (_objCommunicationRule == null) return;
            txtRuleTitle.Text = _objCommunicationRule.RuleTitle;
            spnRulePriority.EditValue = _objCommunicationRule.Priority.XToString();
            chkRuleIsActive.Checked = _objCommunicationRule.IsActive;
            txtRuleDescription.Text = _objCommunicationRule.Description;
            SetTemplateState(CommunicationEditMode.None);

            // The lookups are set by ID. The channel is passed as an int to match the lookup's
            // values.
            int _eventID = _objCommunicationRule.EventID;
            int _channelID = (int)_objCommunicationRule.BoundChannel;
            int _templateID = _objCommunicationRule.TemplateID;
            cmbRuleEvent.EditValue = _eventID;
            cmbRuleChannel.EditValue = _channelID;
            cmbRuleTemplate.EditValue = _templateID;
        }
#endif

        /// <summary>
        /// ProviderID is 0 when the placeholder or no provider is chosen.
        /// </summary>
        private void btnNewRule_Click(object sender, EventArgs e)
        {
            CommunicationRuleBL _objRuleBL = new CommunicationRuleBL();
            _objRuleBL.ChangeState(ObjectState.New);
            _objRuleBL.CommunicationRuleInfo.RuleTitle = txtRuleTitle.Text.XToString();
            _objRuleBL.CommunicationRuleInfo.Priority = spnRulePriority.EditValue.XToInt32(1);
            _objRuleBL.CommunicationRuleInfo.EventID = cmbRuleEvent.EditValue.XToInt32();
            _objRuleBL.CommunicationRuleInfo.BoundChannel = (CommunicationChannelEnum)(cmbRuleChannel.EditValue.XToInt32());
            _objRuleBL.CommunicationRuleInfo.TemplateID = cmbRuleTemplate.EditValue.XToInt32();
            _objRuleBL.CommunicationRuleInfo.ProviderID = GetRuleProviderIDFromSelection();
            _objRuleBL.CommunicationRuleInfo.IsActive = chkRuleIsActive.Checked;
            _objRuleBL.CommunicationRuleInfo.Description = txtRuleDescription.Text.XToString();
            _objRuleBL.Save();
            clsUIHep.ShowLocalMessage("ثبت جدید با موفقیت انجام شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationRules();
        }

        private void btnSaveRule_Click(object sender, EventArgs e)
        {
            CommunicationRuleInfo _objCommunicationRule = GetSelectedRow(gridCommunicationRules, gridViewCommunicationRules, "CommunicationRuleID") as CommunicationRuleInfo;
            if (_objCommunicationRule == null) return;
            CommunicationRuleBL _objRuleBL = new CommunicationRuleBL(_objCommunicationRule.ID);
            _objRuleBL.ChangeState(ObjectState.Update);
            _objRuleBL.CommunicationRuleInfo.RuleTitle = txtRuleTitle.Text.XToString();
            _objRuleBL.CommunicationRuleInfo.Priority = spnRulePriority.EditValue.XToInt32(1);
            _objRuleBL.CommunicationRuleInfo.EventID = cmbRuleEvent.EditValue.XToInt32();
            _objRuleBL.CommunicationRuleInfo.BoundChannel = (CommunicationChannelEnum)cmbRuleChannel.EditValue.XToInt32();
            _objRuleBL.CommunicationRuleInfo.TemplateID = cmbRuleTemplate.EditValue.XToInt32();
            _objRuleBL.CommunicationRuleInfo.ProviderID = GetRuleProviderIDFromSelection();
            _objRuleBL.CommunicationRuleInfo.IsActive = chkRuleIsActive.Checked;
            _objRuleBL.CommunicationRuleInfo.Description = txtRuleDescription.Text.XToString();
            _objRuleBL.Save();
            clsUIHep.ShowLocalMessage("اطلاعات قانون با موفقیت ویرایش شد.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationRules();
        }

        private void btnDeleteRule_Click(object sender, EventArgs e)
        {
            CommunicationRuleInfo _objCommunicationRule = GetSelectedRow(gridCommunicationRules, gridViewCommunicationRules, "CommunicationRuleID") as CommunicationRuleInfo;
            if (_objCommunicationRule == null) return;
            if (clsUIHep.ShowLocalMessage("آیا از حذف قانون انتخاب شده اطمینان دارید؟", _header, XtraMessageBoxButtons.YesNo, DevExpress.Utils.DefaultBoolean.True) == DialogResult.No)
                return;
            CommunicationRuleBL _objRuleBL = new CommunicationRuleBL(_objCommunicationRule.ID);
            _objRuleBL.ChangeState(ObjectState.Delete);
            _objRuleBL.Save();
            clsUIHep.ShowLocalMessage("قانون با موفقیت حذف گردید.", _header, XtraMessageBoxButtons.OK, DevExpress.Utils.DefaultBoolean.True);
            LoadCommunicationRules();
        }

        private void dgvRules_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == null || e.Column.FieldName != "BoundChannel") return;

            switch ((CommunicationChannelEnum)e.Value)
            {
                case CommunicationChannelEnum.None:
                    e.DisplayText = "هیچکدام";
                    break;
                case CommunicationChannelEnum.Sms:
                    e.DisplayText = "Sms";
                    break;
                case CommunicationChannelEnum.Email:
                    e.DisplayText = "Email";
                    break;
                case CommunicationChannelEnum.WhatsApp:
                    e.DisplayText = "WhatsApp";
                    break;
                case CommunicationChannelEnum.Telegram:
                    e.DisplayText = "Telegram";
                    break;
                case CommunicationChannelEnum.Toast:
                    e.DisplayText = "Toast Messages";
                    break;
                default:
                    e.DisplayText = "هیچکدام";
                    break;
            }
        }
        #endregion

        #region Role
#if REPEATS_OF_OLD_PIECES // repeat of .Rules (those copies are built)
        /// <summary>
        /// Refreshes the grid after the service creates its default rules.
        /// </summary>
        private void btnCreateDefaultRules_Click(object sender, EventArgs e)
        {
            _ruleService.CreateDefaultRules();
            LoadCommunicationRules();
        }
#endif
        #endregion
    }
}
