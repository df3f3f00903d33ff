/*
 * Shared enums and view classes of the communication forms. They include the channel enum with its
 * table keys, recipient sources, edit and object states, and the queue, provider, endpoint and
 * sender views. There are also string-valued settings with parse helpers, skin options and the
 * toast log codes. Nothing here holds state: CommunicationChannels converts between stored keys
 * and the enum, and SettingInfo parses its text on each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Peltavex.ViewModels
{
    /// <summary>The channels a message can go on; a channel combo lists them in this order.</summary>
    public enum CommunicationChannelEnum
    {
        /// <summary>
        /// Values follow declaration order from 0, and EnumHep relies on this, so a channel added
        /// in the middle shifts every later position.
        /// </summary>
        None,
        Sms,
        Email,
        Telegram,
        WhatsApp,
        Toast
    }

    /// <summary>The channel keys stored in the tables ("SMS", ...) and their enum values.</summary>
    public static class CommunicationChannels
    {
        public static CommunicationChannelEnum FromKey(string channelKey)
        {
            // Compares each value's key without regard to case: "email" gives Email, and ""
            // matches None's empty key. Null or an unknown key such as "FAX" falls through to
            // None.
            foreach (CommunicationChannelEnum channel in Enum.GetValues(typeof(CommunicationChannelEnum)))
                if (string.Equals(ToKey(channel), channelKey, StringComparison.OrdinalIgnoreCase))
                    return channel;
            return CommunicationChannelEnum.None;
        }

        public static string ToKey(CommunicationChannelEnum channel)
        {
            // The enum name in upper case: WhatsApp gives "WHATSAPP" and Toast gives "TOAST";
            // FromKey reverses this.
            return channel == CommunicationChannelEnum.None ? string.Empty : channel.ToString().ToUpperInvariant();
        }
    }

    public enum CommunicationRecipientSourceEnum
    {
        ExistingPerson,
        ManualInput,
        ExcelFile
    }

    public enum CommunicationEditMode
    {
        None,
        New,
        Edit
    }

    public enum VisualCommunicationFeatureEnum
    {
        SmsAndCommunication
    }

    public enum ObjectState
    {
        Unchanged,
        New,
        Update,
        Delete
    }

    public enum XtraMessageBoxButtons
    {
        /// <summary>
        /// The program's own button choice; ShowLocalMessage treats only YesNo as a question.
        /// </summary>
        OK,
        YesNo
    }

    public enum QueuedSmsStatusEnum
    {
        /// <summary>
        /// None is 0, Pending 1, Processing 2, Failed 3 and Sent 4.
        /// </summary>
        None,
        Pending,
        Processing,
        Failed,
        Sent
    }

    public enum SenderUsageTypeEnum
    {
        Service,
        Advertising,
        Otp,
        Notification
    }

    /// <summary>A queue item as the queue grid of FrmCommunicationManager.Services.cs shows it.</summary>
    public class QueuedSmsInfo
    {
        public int QueuedSmsID { get; set; }
        public string PhoneNumber { get; set; }
        public string RecipientName { get; set; }
        public string MessageText { get; set; }
        public string ProviderKey { get; set; }
        public QueuedSmsStatusEnum QueueStatus { get; set; }
        public int AttemptCount { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime? SentAt { get; set; }
        public string LastError { get; set; }
    }

    public class QueueSelectionState
    {
        public List<int> SelectedRows { get; set; }
        public int FocusedRowHandle { get; set; }
        public int TopRowIndex { get; set; }
    }

    /// <summary>A person as the advertising code of FrmCommunicationManager.Services.cs reads it.</summary>
    public class PersonInfo
    {
        /// <summary>
        /// Not the PersonInfo of Peltavex.ViewModels.Person; this one has an ObjectID, two mobile
        /// fields and IsCanceled instead.
        /// </summary>
        public int ObjectID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string TelephoneMobile { get; set; }
        public string Mobile1 { get; set; }
        public bool IsCanceled { get; set; }
    }

    public interface IPersonFetcher
    {
        /// <summary>
        /// Returns persons of this PersonInfo type, not the tbl_Moshtarek one.
        /// </summary>
        List<PersonInfo> GetPersons();
    }

    public class ProviderInfo
    {
        public int ProviderID { get; set; }
        public string Title { get; set; }
        public string ProviderCode { get; set; }
        public string UserName { get; set; }
        public string ApiKey { get; set; }
        public int MessagesPerMinute { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Held as the enum, where CommunicationProviderInfo keeps a key string.
        /// </summary>
        public CommunicationChannelEnum BoundChannel { get; set; }
    }

    public class ProviderEndpointInfo
    {
        public int ProviderEndpointID { get; set; }
        public int ProviderID { get; set; }
        public string Title { get; set; }
        public string BaseUrl { get; set; }
        public int Priority { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
    }

    public class ProviderSenderInfo
    {
        public int ProviderSenderID { get; set; }
        public int ProviderID { get; set; }
        public string Title { get; set; }
        public string SenderNumber { get; set; }
        /// <summary>
        /// An enum here, where CommunicationSenderInfo keeps UsageType as text.
        /// </summary>
        public SenderUsageTypeEnum UsageType { get; set; }
        public bool IsDefault { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
    }

    /// <summary>The SMS settings FrmCommunicationManager.Services.cs binds to the settings tab.</summary>
    public enum SettingKeyEnum
    {
        IsSmsEnabled,
        SmsProviderUserName,
        SmsProviderPassword,
        IsSmsOrderReadyEnabled,
        IsSmsThanksEnabled,
        IsSmsReminderEnabled,
        IsSmsBirthdayEnabled,
        IsSmsDeliveryEnabled,
        IsSmsInvoiceEnabled,
        IsSmsPersonCreatedEnabled,
        SmsIndefiniteSendFromTime,
        SmsIndefiniteSendToTime,
        SmsReminderStartDay,
        SmsSettingMaximumCharacterCount
    }

    public class SettingInfo
    {
        public SettingKeyEnum SettingKey { get; set; }
        /// <summary>
        /// Every setting is held as text and parsed on demand by AsBoolean or AsInt.
        /// </summary>
        public string Value { get; set; }

        public bool AsBoolean()
        {
            // "true" or "False" in any case parse as booleans; otherwise only "1" is true, so "0",
            // "yes" and null all give false.
            return bool.TryParse(Value, out bool value) ? value : Value == "1";
        }

        public int AsInt()
        {
            // Uses the invariant culture and integer style: "12" and "-3" parse, while "1,000",
            // "1.5", null and out-of-range values give 0.
            return int.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;
        }
    }

    public class ApplicationSkinOptionInfo
    {
        public string SkinName { get; set; }
        public string SkinCaption { get; set; }
        public bool IsCurrent { get; set; }
    }

    /// <summary>The codes of the toast statuses and event in the communication log.</summary>
    public static class CommunicationStatusConstants
    {
        public const string EventToastMessageCode = "Toast.Message";
        public const string StatusToastMessageAwaitingUserActionCode = "ToastAwaitingUserAction";
        public const string StatusToastMessageCompletedCode = "ToastCompleted";
        public const string StatusToastMessageFailedCode = "ToastFailed";
        public const string StatusToastMessageCanceledCode = "ToastCanceled";
        public const string MessageToastMessageCanceledInReferenceObject = "سند مرتبط با این پیام لغو شده است.";
    }
}
