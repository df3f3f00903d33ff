/*
 * Plain data classes that mirror rows of the communication tables and the SMS, person and
 * advertising data the forms show. Several carry [Browsable(false)] alias properties that read the
 * same value as a table-named property, and some also write it. Grids bound to these objects
 * therefore show each value once, while the form code uses its own names. Writing through an alias
 * changes the underlying property too. Channel keys are the strings of CommunicationChannels, and
 * rules and queue items link to providers by ProviderKey.
 */
using System;
using System.ComponentModel;

namespace Peltavex.ViewModels.Communication
{
    /// <summary>A row of CommunicationProvider.</summary>
    public class CommunicationProviderInfo
    {
        public int IdCommunicationProvider { get; set; }
        /// <summary>
        /// A CommunicationChannels key such as "SMS"; that class maps keys to the enum.
        /// </summary>
        public string ChannelKey { get; set; }
        public string ProviderKey { get; set; }
        public string ProviderTitle { get; set; }
        /// <summary>
        /// Only stored here; nothing in these classes enforces the rate.
        /// </summary>
        public int MessagesPerMinute { get; set; }
        public bool IsActive { get; set; }
        public string CreateUser { get; set; }
        public string EditUser { get; set; }
    }

    /// <summary>A row of CommunicationProviderSetting (key/value per provider).</summary>
    public class CommunicationProviderSettingInfo
    {
        public long IdCommunicationProviderSetting { get; set; }
        public int IdCommunicationProvider { get; set; }
        public string SettingKey { get; set; }
        public string SettingValue { get; set; }
        public bool IsSecret { get; set; }
        public string Description { get; set; }
    }

    /// <summary>A row of CommunicationSender: a sender number of a provider.</summary>
    public class CommunicationSenderInfo
    {
        public int IdCommunicationSender { get; set; }
        public int IdCommunicationProvider { get; set; }
        public string ChannelKey { get; set; }
        public string SenderNumber { get; set; }
        public string SenderTitle { get; set; }
        /// <summary>
        /// Stored as text; these classes don't tie it to SenderUsageTypeEnum.
        /// </summary>
        public string UsageType { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }

    /// <summary>A row of CommunicationProviderEndpoint: a base URL of a provider's web service.</summary>
    public class CommunicationProviderEndpointInfo
    {
        public int IdCommunicationProviderEndpoint { get; set; }
        public int IdCommunicationProvider { get; set; }
        public string EndpointTitle { get; set; }
        public string BaseUrl { get; set; }
        /// <summary>
        /// A short here, while ProviderEndpointInfo.Priority is an int.
        /// </summary>
        public short Priority { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }

    /// <summary>A row of CommunicationEvent.</summary>
    public class CommunicationEventInfo
    {
        public int IdCommunicationEvent { get; set; }
        public string EventKey { get; set; }
        public string EventTitle { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public string CreateUser { get; set; }
        public string EditUser { get; set; }

        // The names FrmCommunicationManager.Services.cs reads the same event by.
        [Browsable(false)]
        public int CommunicationEventID => IdCommunicationEvent;
        [Browsable(false)]
        public string Title => EventTitle;
    }

    /// <summary>A row of CommunicationTemplate.</summary>
    public class CommunicationTemplateInfo
    {
        public int IdCommunicationTemplate { get; set; }
        public int IdCommunicationEvent { get; set; }
        public string TemplateKey { get; set; }
        public string TemplateTitle { get; set; }
        public string SubjectTemplate { get; set; }
        public string BodyTemplate { get; set; }
        public string Description { get; set; }
        public string ChannelKey { get; set; }
        public bool IsSystem { get; set; }
        public bool IsActive { get; set; }
        public string CreateUser { get; set; }
        public string EditUser { get; set; }

        // The names FrmCommunicationManager.Services.cs reads the same template by.
        [Browsable(false)]
        public int CommunicationTemplateID => IdCommunicationTemplate;
        [Browsable(false)]
        public int EventID => IdCommunicationEvent;
        [Browsable(false)]
        public string Subject => SubjectTemplate;
        [Browsable(false)]
        public string Body => BodyTemplate;
        /// <summary>
        /// Computed on every read: "sms" or "SMS" gives Sms, and an unknown or empty key gives
        /// None. It has no setter, unlike the rule's BoundChannel.
        /// </summary>
        [Browsable(false)]
        public Peltavex.ViewModels.CommunicationChannelEnum BoundChannel => Peltavex.ViewModels.CommunicationChannels.FromKey(ChannelKey);
    }

    /// <summary>A row of CommunicationRule: event → template → channel/provider.</summary>
    public class CommunicationRuleInfo
    {
        public int IdCommunicationRule { get; set; }
        public int IdCommunicationEvent { get; set; }
        public int IdCommunicationTemplate { get; set; }
        public string RuleTitle { get; set; }
        public string ChannelKey { get; set; }
        public string ProviderKey { get; set; }
        public int Priority { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
        public string CreateUser { get; set; }
        public string EditUser { get; set; }

        // The names FrmCommunicationManager.Services.cs reads and sets the same rule by; ProviderID is the
        // provider's id where the older pieces keep its key.
        [Browsable(false)]
        public int ID => IdCommunicationRule;
        /// <summary>
        /// ID and CommunicationRuleID are both read-only views of IdCommunicationRule.
        /// </summary>
        [Browsable(false)]
        public int CommunicationRuleID => IdCommunicationRule;
        /// <summary>
        /// EventID and TemplateID write through, so setting EventID = 5 also sets
        /// IdCommunicationEvent to 5.
        /// </summary>
        [Browsable(false)]
        public int EventID { get => IdCommunicationEvent; set => IdCommunicationEvent = value; }
        [Browsable(false)]
        public int TemplateID { get => IdCommunicationTemplate; set => IdCommunicationTemplate = value; }
        /// <summary>
        /// A separate stored value, neither derived from nor kept in step with ProviderKey.
        /// </summary>
        [Browsable(false)]
        public int ProviderID { get; set; }
        [Browsable(false)]
        public Peltavex.ViewModels.CommunicationChannelEnum BoundChannel
        {
            get => Peltavex.ViewModels.CommunicationChannels.FromKey(ChannelKey);
            // Writing None stores an empty key and writing Sms stores "SMS", so a stored "Sms"
            // that is read and written back becomes "SMS".
            set => ChannelKey = Peltavex.ViewModels.CommunicationChannels.ToKey(value);
        }
    }

    /// <summary>A default rule, named by keys rather than ids.</summary>
    public class CommunicationRuleSeedInfo
    {
        public string EventKey { get; set; }
        public string RuleTitle { get; set; }
        public string ChannelKey { get; set; }
        public string TemplateKey { get; set; }
        public string ProviderKey { get; set; }
        /// <summary>
        /// A short here, while CommunicationRuleInfo.Priority is an int.
        /// </summary>
        public short Priority { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A row of CommunicationQueue. Status: 0 pending, 1 sent, 2 failed, 3 processing
    /// (as the queue filter of the form reads it).
    /// </summary>
    public class CommunicationQueueInfo
    {
        public long IdCommunicationQueue { get; set; }
        public string CorrelationId { get; set; }
        /// <summary>
        /// Nullable, so an item can exist without a rule or a template.
        /// </summary>
        public int? RuleId { get; set; }
        public int? TemplateId { get; set; }
        public string ReferenceTypeKey { get; set; }
        public string ReferenceId { get; set; }
        public string EventKey { get; set; }
        public string ChannelKey { get; set; }
        public string ProviderKey { get; set; }
        public string SenderNumber { get; set; }
        public string RecipientName { get; set; }
        public string RecipientAddress { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public short Priority { get; set; }
        /// <summary>
        /// These codes differ from QueuedSmsStatusEnum, where Pending is 1 and Sent is 4, so a
        /// status can't be cast across: status 1 (sent) cast directly would read as Pending.
        /// </summary>
        public byte Status { get; set; }
        public int RetryCount { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime? ScheduledAt { get; set; }
        public DateTime? ProcessingAt { get; set; }
        public DateTime? SentAt { get; set; }
        public string LastError { get; set; }
    }

    /// <summary>
    /// Counts only the pending, processing and failed states; sent items have no count here.
    /// </summary>
    public class CommunicationQueueSummaryInfo
    {
        public int PendingCount { get; set; }
        public int ProcessingCount { get; set; }
        public int FailedCount { get; set; }
    }

    /// <summary>A recipient of a bulk advertising message, shown in the recipients grid.</summary>
    public class AdvertisingRecipientInfo
    {
        public int RowNumber { get; set; }
        public bool IsSelected { get; set; }
        public int? PersonId { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// SourceKey and SourceTitle are separate strings and are not kept in step with Source.
        /// </summary>
        public string SourceKey { get; set; }
        public string SourceTitle { get; set; }

        // What FrmCommunicationManager.Services.cs keeps per recipient: the same person and number under
        // its names, the message made for this recipient, and the outcome of reading it.
        [Browsable(false)]
        public string Name { get => PersonName; set => PersonName = value; }
        [Browsable(false)]
        public string Number { get => Mobile; set => Mobile = value; }
        /// <summary>
        /// Reads a null PersonId as 0, but writing 0 stores 0, so PersonId is no longer null
        /// afterwards.
        /// </summary>
        [Browsable(false)]
        public int PersonViewID { get => PersonId ?? 0; set => PersonId = value; }
        [Browsable(false)]
        public Peltavex.ViewModels.CommunicationRecipientSourceEnum Source { get; set; }
        [Browsable(false)]
        public string MessageText { get; set; }
        [Browsable(false)]
        public bool IsDuplicate { get; set; }
        [Browsable(false)]
        public bool IsInvalid { get; set; }
        [Browsable(false)]
        public string ValidationMessage { get; set; }
    }

    /// <summary>
    /// Filled by PersonBLL.GetAdvertisingPersonRange with the lowest and highest CodeMoshtarek and
    /// the number of rows with IsRaked = 0.
    /// </summary>
    public class AdvertisingPersonRangeInfo
    {
        public int MinCode { get; set; }
        public int MaxCode { get; set; }
        public int PersonCount { get; set; }
    }

    /// <summary>The row of ResSmsSet (the program's SMS switches).</summary>
    public class SmsSettingInfo
    {
        public int IdSmsSet { get; set; }
        /// <summary>
        /// Each switch is a bool?, so a missing value stays null instead of reading as false.
        /// </summary>
        public bool? ChkSmsOn { get; set; }
        public bool? ChkSmsEshterak { get; set; }
        public bool? ChkSmsFactor { get; set; }
        public bool? ChkSmsPeyk { get; set; }
        public bool? ChkSmsTavalod { get; set; }
        public bool? ChkThanks { get; set; }
        public bool? ChkYadavari { get; set; }
        public int? DayYadavari { get; set; }
        /// <summary>
        /// Kept as the stored text; no time format is applied here.
        /// </summary>
        public string TimeAs { get; set; }
        public string TimeTa { get; set; }
    }

    /// <summary>The SMS panel login of Sms_Base.</summary>
    public class SmsBaseInfo
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class SmsLengthInfo
    {
        public int CharacterCount { get; set; }
        public int PartCount { get; set; }
    }
}

namespace Peltavex.ViewModels.Person
{
    /// <summary>A person (subscriber) of tbl_Moshtarek.</summary>
    public class PersonInfo
    {
        /// <summary>
        /// Filled by PersonBLL.Map from IdMoshtarek, CodeMoshtarek, NameMoshtarek and Mobile, with
        /// Code holding the numeric code as text. This is not the PersonInfo of
        /// Peltavex.ViewModels, which has other fields.
        /// </summary>
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string MainMobile { get; set; }
    }
}
