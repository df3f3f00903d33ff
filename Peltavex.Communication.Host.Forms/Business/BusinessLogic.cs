/*
 * Serves the communication manager's screens and its background run from the database. Every
 * service reads or writes through the statically imported List, Table, Scalar and Execute helpers,
 * using HostContext's connection string, and maps rows into view-model objects. Rule edits take
 * two calls on one CommunicationRuleBL: ChangeState, then Save. The background service finds
 * laundry invoices whose SMS is due, renders the event's template for each, inserts a
 * CommunicationQueue row and marks the invoice; QueuedSmsService later lists those rows and fills
 * missing numbers from CommunicationLog. Toast messages are read, rendered from their reference,
 * shown through a caller's callback and marked completed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Peltavex.Business.Communication;
using Peltavex.Framework.Communication.Sms;
using Peltavex.Framework.Excel;
using Peltavex.Utility.Common;
using Peltavex.ViewModels;
using Peltavex.ViewModels.Communication;
using static Peltavex.Business.CommunicationDb;
using HostContext = Peltavex.Communication.Host.Infrastructure.HostContext;

// The services FrmCommunicationManager.Services.cs works through. They read and write the same tables
// as the *BLL classes of the older pieces, under the names .Services uses.
namespace Peltavex.Business.BusinessLogic.Communication
{
    public class CommunicationTemplateService
    {
        /// <summary>
        /// With onlyActive false the parameter is 0, which makes the OR true and returns every
        /// event. With true, only rows with IsActive = 1 come back, in id order.
        /// </summary>
        public List<CommunicationEventInfo> GetEvents(bool onlyActive)
        {
            return List(HostContext.ConnectionString, row => new CommunicationEventInfo
            {
                IdCommunicationEvent = Number(row, "IdCommunicationEvent"),
                EventKey = Text(row, "EventKey"),
                EventTitle = Text(row, "EventTitle"),
                Description = Text(row, "Description"),
                IsActive = Flag(row, "IsActive")
            }, "SELECT * FROM CommunicationEvent WHERE (@OnlyActive = 0 OR IsActive = 1) ORDER BY IdCommunicationEvent", "@OnlyActive", onlyActive);
        }

        /// <summary>
        /// Reads only the ids first, then loads each template fully through
        /// CommunicationTemplateBLL.GetTemplate, one call per row. Ids for which GetTemplate yields
        /// null are dropped, and the list keeps id order.
        /// </summary>
        public List<CommunicationTemplateInfo> GetTemplates(bool onlyActive)
        {
            var bll = new CommunicationTemplateBLL();
            return Table(HostContext.ConnectionString,
                    "SELECT IdCommunicationTemplate FROM CommunicationTemplate WHERE (@OnlyActive = 0 OR IsActive = 1) ORDER BY IdCommunicationTemplate",
                    "@OnlyActive", onlyActive).Rows.Cast<DataRow>()
                .Select(row => bll.GetTemplate(Number(row, "IdCommunicationTemplate"), HostContext.ConnectionString))
                .Where(item => item != null)
                .ToList();
        }
    }

    public class CommunicationRuleService
    {
        /// <summary>
        /// The LEFT JOIN keeps a rule whose ProviderKey matches no provider, in which case
        /// ProviderID is read from a null column. Rules are ordered by Priority, lowest first, then
        /// by id.
        /// </summary>
        public List<CommunicationRuleInfo> GetRules(bool onlyActive)
        {
            return List(HostContext.ConnectionString, row => new CommunicationRuleInfo
            {
                IdCommunicationRule = Number(row, "IdCommunicationRule"),
                IdCommunicationEvent = Number(row, "IdCommunicationEvent"),
                IdCommunicationTemplate = Number(row, "IdCommunicationTemplate"),
                RuleTitle = Text(row, "RuleTitle"),
                ChannelKey = Text(row, "ChannelKey"),
                ProviderKey = Text(row, "ProviderKey"),
                ProviderID = Number(row, "IdCommunicationProvider"),
                Priority = Number(row, "Priority"),
                IsActive = Flag(row, "IsActive"),
                Description = Text(row, "Description")
            }, "SELECT r.*, p.IdCommunicationProvider FROM CommunicationRule r LEFT JOIN CommunicationProvider p ON p.ProviderKey = r.ProviderKey " +
               "WHERE (@OnlyActive = 0 OR r.IsActive = 1) ORDER BY r.Priority, r.IdCommunicationRule", "@OnlyActive", onlyActive);
        }
    }

    /// <summary>One rule to create, change or delete: set the state, fill CommunicationRuleInfo, Save.</summary>
    public class CommunicationRuleBL
    {
        /// <summary>
        /// Starts Unchanged, so Save on an object whose state was never changed writes nothing.
        /// </summary>
        private ObjectState _state = ObjectState.Unchanged;

        public CommunicationRuleBL()
        {
            CommunicationRuleInfo = new CommunicationRuleInfo();
        }

        /// <summary>
        /// Loads every rule, active or not, and picks the one with this id. When none matches, a
        /// blank info carrying just the id is used, so a Delete still reaches that id.
        /// </summary>
        public CommunicationRuleBL(int id)
        {
            CommunicationRuleInfo = new CommunicationRuleService().GetRules(false).Find(item => item.IdCommunicationRule == id)
                                    ?? new CommunicationRuleInfo { IdCommunicationRule = id };
        }

        /// <summary>
        /// Get-only: the same info object lives for the whole instance, and callers fill its
        /// properties before calling Save.
        /// </summary>
        public CommunicationRuleInfo CommunicationRuleInfo { get; }

        public void ChangeState(ObjectState state)
        {
            _state = state;
        }

        /// <summary>
        /// ProviderKey is looked up from ProviderID on every save and overwrites whatever the info
        /// held. When no provider has that id, or the value returned is not a string, it becomes
        /// null.
        /// </summary>
        public void Save()
        {
            var bll = new CommunicationRuleBLL();
            CommunicationRuleInfo rule = CommunicationRuleInfo;
            rule.ProviderKey = Scalar(HostContext.ConnectionString,
                "SELECT ProviderKey FROM CommunicationProvider WHERE IdCommunicationProvider = @Id", "@Id", rule.ProviderID) as string;
            // Both user fields get the current HostContext user on every save, for updates as well
            // as new rules.
            rule.CreateUser = rule.EditUser = HostContext.UserName;
            // Unchanged matches no case, so nothing is written, though ProviderKey and the user
            // fields above are still set on the info.
            switch (_state)
            {
                case ObjectState.New:
                    bll.Save(rule, true, HostContext.ConnectionString);
                    break;
                case ObjectState.Update:
                    bll.Save(rule, false, HostContext.ConnectionString);
                    break;
                case ObjectState.Delete:
                    bll.Delete(rule.IdCommunicationRule, HostContext.ConnectionString);
                    break;
            }
            // Reset after the write, so a second Save needs a new ChangeState first. If the BLL
            // call throws, this line is skipped and the old state remains for a retry.
            _state = ObjectState.Unchanged;
        }
    }

    public class ProviderService
    {
        /// <summary>
        /// Reads two settings per provider row, one query each. For the one provider key tested
        /// here, the API key is read from the setting named Token instead of ApiKey.
        /// </summary>
        public List<ProviderInfo> GetProviders(bool onlyActive, CommunicationChannelEnum channel)
        {
            var settings = new CommunicationProviderSettingBLL();
            return List(HostContext.ConnectionString, row =>
            {
                int id = Number(row, "IdCommunicationProvider");
                string key = Text(row, "ProviderKey");
                return new ProviderInfo
                {
                    ProviderID = id,
                    Title = Text(row, "ProviderTitle"),
                    ProviderCode = key,
                    UserName = settings.GetSettingValue(id, "PanelUserName", HostContext.ConnectionString),
                    ApiKey = settings.GetSettingValue(id, key == "HiroSms" ? "Token" : "ApiKey", HostContext.ConnectionString),
                    MessagesPerMinute = Number(row, "MessagesPerMinute"),
                    IsActive = Flag(row, "IsActive"),
                    BoundChannel = CommunicationChannels.FromKey(Text(row, "ChannelKey"))
                };
            }, "SELECT * FROM CommunicationProvider WHERE ChannelKey = @ChannelKey AND (@OnlyActive = 0 OR IsActive = 1) ORDER BY IdCommunicationProvider",
                "@ChannelKey", CommunicationChannels.ToKey(channel), "@OnlyActive", onlyActive);
        }

        /// <summary>The sender numbers of every provider of the channel.</summary>
        public List<string> GetSenders(bool onlyActive, CommunicationChannelEnum channel)
        {
            // The inner join limits senders to providers of the channel, and blank numbers are
            // skipped. With onlyActive, both sender and provider must be active. Defaults come
            // first, and the same number under two providers appears twice.
            return List(HostContext.ConnectionString, row => Text(row, "SenderNumber"),
                "SELECT s.SenderNumber FROM CommunicationSender s INNER JOIN CommunicationProvider p ON p.IdCommunicationProvider = s.IdCommunicationProvider " +
                "WHERE p.ChannelKey = @ChannelKey AND ISNULL(s.SenderNumber, '') <> '' AND (@OnlyActive = 0 OR (s.IsActive = 1 AND p.IsActive = 1)) " +
                "ORDER BY s.IsDefault DESC, s.IdCommunicationSender", "@ChannelKey", CommunicationChannels.ToKey(channel), "@OnlyActive", onlyActive);
        }

        public List<ProviderSenderInfo> GetSenders(int providerId, bool onlyActive, CommunicationChannelEnum channel)
        {
            // Filters in memory after the BLL returns every sender of the provider; with
            // onlyActive false, inactive senders are kept too.
            return new CommunicationSenderBLL().GetSendersByProvider(providerId, HostContext.ConnectionString)
                .Where(item => !onlyActive || item.IsActive)
                .Select(item => new ProviderSenderInfo
                {
                    ProviderSenderID = item.IdCommunicationSender,
                    ProviderID = item.IdCommunicationProvider,
                    Title = item.SenderTitle,
                    SenderNumber = item.SenderNumber,
                    UsageType = UsageType(item.UsageType),
                    IsDefault = item.IsDefault,
                    IsActive = item.IsActive,
                    Description = item.Description
                }).ToList();
        }

        private static SenderUsageTypeEnum UsageType(string usageType)
        {
            // The parse ignores case, so "service" and "SERVICE" both match. Null or an unknown
            // name falls back to Service, while a numeric string such as "7" parses to that value
            // even if it names no member.
            return Enum.TryParse(usageType, true, out SenderUsageTypeEnum value) ? value : SenderUsageTypeEnum.Service;
        }
    }

    public class SettingService
    {
    }

    public class CommunicationAggregateService
    {
    }

    public class SmsUsageService
    {
    }

    /// <summary>Recipients typed or read from an Excel file, and the SMS parts of a text.</summary>
    public class SendSmsService
    {
        public List<AdvertisingRecipientInfo> ReadManualRecipients(string input, CommunicationRecipientSourceEnum source, string messageText)
        {
            var entries = new List<KeyValuePair<string, string>>();
            // For Excel, input is passed to ExcelReader as is. The first sheet is read with its
            // first row as a header; column 0 gives the number and column 1, when present, the
            // name.
            if (source == CommunicationRecipientSourceEnum.ExcelFile)
            {
                DataTable table = new ExcelReader().Read(input, new ExcelReaderOptions { FirstRowIsHeader = true, SheetIndex = 0 });
                foreach (DataRow row in table.Rows)
                    entries.Add(new KeyValuePair<string, string>(Convert.ToString(row[0]), table.Columns.Count > 1 ? Convert.ToString(row[1]) : string.Empty));
            }
            else
            {
                // Typed input is split on line breaks, commas and semicolons, with empty pieces
                // dropped, so a,,b;c gives a, b and c, each with an empty name. Whitespace-only
                // pieces are kept and go on to validation.
                foreach (string value in (input ?? string.Empty).Split(new[] { '\n', '\r', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                    entries.Add(new KeyValuePair<string, string>(value, string.Empty));
            }

            // Only numbers that pass validation are added here, so an invalid entry never makes a
            // later valid one a duplicate. The test uses the normalized number, so entries that
            // NormalizeMobile turns into the same string count as one.
            var seen = new HashSet<string>();
            var recipients = new List<AdvertisingRecipientInfo>();
            foreach (KeyValuePair<string, string> entry in entries)
            {
                string mobile = PersianText.NormalizeMobile(entry.Key);
                // RowNumber counts every entry from 1, including invalid ones and duplicates.
                // {PersonName} in the text becomes the normalized name, which is empty for typed
                // entries.
                var recipient = new AdvertisingRecipientInfo
                {
                    RowNumber = recipients.Count + 1,
                    Number = mobile,
                    Name = PersianText.Normalize(entry.Value),
                    MessageText = (messageText ?? string.Empty).Replace("{PersonName}", PersianText.Normalize(entry.Value)),
                    Source = source
                };
                // Validity is checked before duplication, so an invalid number that repeats is
                // reported only as invalid and never enters seen.
                if (!PersianText.IsValidMobile(mobile))
                {
                    recipient.IsInvalid = true;
                    recipient.ValidationMessage = "شماره همراه معتبر نیست";
                }
                else if (!seen.Add(mobile))
                {
                    // The first occurrence stays selected; each later copy is flagged here.
                    recipient.IsDuplicate = true;
                    recipient.ValidationMessage = "شماره تکراری است";
                }
                // Only rows with neither flag start out selected.
                recipient.IsSelected = !recipient.IsInvalid && !recipient.IsDuplicate;
                recipients.Add(recipient);
            }
            return recipients;
        }

        /// <summary>
        /// The SMS parts of a message once its number placeholders ({PersonCode}, {InvoiceNumber})
        /// are filled with <paramref name="replaceNumberPattern"/>, the number that stands in for them.
        /// </summary>
        public int GetSmsSegments(string messageText, string replaceNumberPattern)
        {
            // Number placeholders are filled with the sample so their length is counted: "Code
            // {PersonCode}" with "123456" becomes "Code 123456". Other placeholders such as
            // {PersonName} are counted as their literal text, and a null sample removes the two
            // placeholders.
            string text = (messageText ?? string.Empty).Replace("{PersonCode}", replaceNumberPattern).Replace("{InvoiceNumber}", replaceNumberPattern);
            return SmsLengthCalculator.Calculate(text).PartCount;
        }
    }

    /// <summary>
    /// Queues the laundry SMS whose time has come, as the SMS settings tab (ResSmsSet) turns them on:
    /// order-ready (chkSmsPeyk) once every item of an undelivered invoice is ready, and the reminder
    /// (chkYadavari) every txtDayYadavari days while a ready invoice stays uncollected. Laundry_Factor's
    /// FlagSendSMS and DateLastSms record what was queued. Text, provider and template come from the
    /// active rule of the event. The thanks SMS (chkThanks) is not queued here: BrameZa sends it itself
    /// when an invoice is saved (InsertSms kinds 2 and 6) and keeps no record of who is due one.
    /// </summary>
    public class ActiveMessageBackgroundService
    {
        /// <summary>
        /// A shared prefix that ends in "AND ", so every caller must append one more condition. It
        /// keeps invoices whose FlagDel and chkTahvil are 0 or null and whose CustomerMobile is not
        /// empty.
        /// </summary>
        private const string DueInvoices = "SELECT f.FactorID, f.CustomerMobile FROM Laundry_Factor f WHERE ISNULL(f.FlagDel, 0) = 0 AND ISNULL(f.chkTahvil, 0) = 0 " +
            "AND ISNULL(f.CustomerMobile, '') <> '' AND ";

        public int EnqueueDueActiveMessages()
        {
            SmsSettingInfo setting = new SmsSettingBLL().GetSmsSetting(HostContext.ConnectionString);
            // If the settings are missing, or ChkSmsOn is false or null, nothing is queued and 0
            // is returned.
            if (setting == null || setting.ChkSmsOn != true)
                return 0;
            int queued = 0;
            // Order-ready picks invoices not yet flagged that have at least one live item and no
            // live item with FlagAmadeh 0 or null. For example, items A ready and B not: skipped;
            // both ready: queued; no items at all: skipped.
            if (setting.ChkSmsPeyk == true)
                queued += Enqueue("Laundry.Order.Ready", DueInvoices + "ISNULL(f.FlagSendSMS, 0) = 0 " +
                    "AND EXISTS (SELECT 1 FROM Laundry_FactorSub s WHERE s.R_IdFactor = f.FactorID AND ISNULL(s.FlagDel, 0) = 0) " +
                    "AND NOT EXISTS (SELECT 1 FROM Laundry_FactorSub s WHERE s.R_IdFactor = f.FactorID AND ISNULL(s.FlagDel, 0) = 0 AND ISNULL(s.FlagAmadeh, 0) = 0)", null);
            // Runs after the order-ready pass, whose update sets DateLastSms to today. With both
            // dates in the same sortable form, an invoice just queued there is newer than the
            // cutoff and gets no reminder in the same call.
            if (setting.ChkYadavari == true && setting.DayYadavari > 0)
            {
                // The cutoff is DayYadavari days before now. With 3 days on the 10th, the cutoff
                // is the 7th, so an invoice last messaged on or before the 7th gets a reminder;
                // Enqueue then moves its DateLastSms to today, which puts the next reminder 3 days
                // later. DateLastSms and the cutoff are compared as stored, so both must use the
                // same date format.
                DateTime lastSms = DateTime.Now.AddDays(-setting.DayYadavari.Value);
                queued += Enqueue("Laundry.Order.UncollectedReminder", DueInvoices + "f.FlagSendSMS = 1 AND f.DateLastSms <= @LastSms",
                    BrameZa.DatePersianToday.MiladiToSamsi(lastSms.Year, lastSms.Month, lastSms.Day, 1));
            }
            return queued;
        }

        /// <summary>
        /// Uses only the first active rule with an active template for the event, ordered by
        /// Priority then id. With no such rule nothing is queued, and the invoices stay due for the
        /// next run.
        /// </summary>
        private static int Enqueue(string eventKey, string dueInvoicesSql, string lastSms)
        {
            string cs = HostContext.ConnectionString;
            DataTable rule = Table(cs,
                "SELECT TOP 1 r.IdCommunicationRule, r.ProviderKey, r.Priority, t.IdCommunicationTemplate, t.BodyTemplate FROM CommunicationRule r " +
                "INNER JOIN CommunicationTemplate t ON t.IdCommunicationTemplate = r.IdCommunicationTemplate " +
                "INNER JOIN CommunicationEvent e ON e.IdCommunicationEvent = r.IdCommunicationEvent " +
                "WHERE e.EventKey = @EventKey AND r.IsActive = 1 AND t.IsActive = 1 ORDER BY r.Priority, r.IdCommunicationRule", "@EventKey", eventKey);
            if (rule.Rows.Count == 0)
                return 0;
            var queue = new CommunicationQueueBLL();
            int queued = 0;
            // For each invoice the queue row is inserted before the invoice is marked, and nothing
            // wraps the two calls together. If the update throws, the loop stops with that invoice
            // queued but still due.
            foreach (DataRow due in Table(cs, dueInvoicesSql, "@LastSms", lastSms).Rows)
            {
                string factorId = Text(due, "FactorID");
                // The invoice's variables are resolved once and used for both the recipient name
                // and the rendered body.
                Dictionary<string, string> values = CommunicationVariableResolver.GetValues("Laundry_Factor", factorId, cs);
                // Each row gets a fresh GUID as CorrelationId and a ScheduledAt of now. The rule's
                // Priority is narrowed to short, and RecipientName is null when the resolver gives
                // no PersonName.
                queue.Insert(new CommunicationQueueInfo
                {
                    CorrelationId = Guid.NewGuid().ToString(),
                    RuleId = Number(rule.Rows[0], "IdCommunicationRule"),
                    TemplateId = Number(rule.Rows[0], "IdCommunicationTemplate"),
                    ReferenceTypeKey = "Laundry_Factor",
                    ReferenceId = factorId,
                    EventKey = eventKey,
                    ChannelKey = CommunicationChannels.ToKey(CommunicationChannelEnum.Sms),
                    ProviderKey = Text(rule.Rows[0], "ProviderKey"),
                    RecipientName = values.TryGetValue("PersonName", out string name) ? name : null,
                    RecipientAddress = Text(due, "CustomerMobile"),
                    Body = CommunicationVariableResolver.Render(Text(rule.Rows[0], "BodyTemplate"), values),
                    Priority = (short)Number(rule.Rows[0], "Priority"),
                    ScheduledAt = DateTime.Now
                }, cs);
                // Setting FlagSendSMS keeps the order-ready pass from picking the invoice again
                // and makes it eligible for reminders, counted from the DateLastSms written here.
                Execute(cs, "UPDATE Laundry_Factor SET FlagSendSMS = 1, DateLastSms = @Today WHERE FactorID = @Id",
                    "@Today", BrameZa.DatePersianToday.DateSabtData(), "@Id", factorId);
                queued++;
            }
            return queued;
        }
    }

    public class ApplicationSkinService
    {
        private const string DefaultSkinName = "Office 2010 Blue";

        public string GetDefaultSkinName()
        {
            return DefaultSkinName;
        }

        public string GetCurrentSkinName()
        {
            string name = Peltavex.Communication.Host.Forms.Properties.Settings.Default.ApplicationSkinName;
            // A blank or whitespace saved setting falls back to the default skin.
            return string.IsNullOrWhiteSpace(name) ? DefaultSkinName : name;
        }

        public List<ApplicationSkinOptionInfo> GetSkinOptions()
        {
            string current = GetCurrentSkinName();
            // Every available skin is listed with its name as caption. The match against the
            // current name ignores case, and if the saved name is not in the list, no option is
            // marked current.
            return Peltavex.Framework.UI.Appearance.AppearanceManager.GetAvailableSkinNames()
                .Select(name => new ApplicationSkinOptionInfo
                {
                    SkinName = name,
                    SkinCaption = name,
                    IsCurrent = string.Equals(name, current, StringComparison.OrdinalIgnoreCase)
                }).ToList();
        }
    }

    /// <summary>A toast message waiting to be shown (table ToastMessage) with its template.</summary>
    public class ToastMessageInfo
    {
        public int ToastMessageID { get; set; }
        public int StatusID { get; set; }
        public CommunicationTemplateInfo CM_CMT { get; set; }
    }

    /// <summary>
    /// Toast messages (table ToastMessage): those waiting for the user are shown by the form and
    /// marked with the status they end in (table CommunicationStatus).
    /// </summary>
    public class ToastMessageService
    {
        public int GetAwaitingUserActionStatusID()
        {
            // Status ids are looked up by code on every call; a code with no CommunicationStatus
            // row yields 0.
            return StatusID(CommunicationStatusConstants.StatusToastMessageAwaitingUserActionCode);
        }

        public int GetCanceledStatusID()
        {
            return StatusID(CommunicationStatusConstants.StatusToastMessageCanceledCode);
        }

        public List<ToastMessageInfo> GetToastMessages(int statusID, int top)
        {
            var templates = new CommunicationTemplateBLL();
            // Returns at most top rows, oldest id first. A row without a template id gets a null
            // template, and every other row costs one GetTemplate call.
            return List(HostContext.ConnectionString, row => new ToastMessageInfo
            {
                ToastMessageID = Number(row, "ToastMessageID"),
                StatusID = Number(row, "StatusID"),
                CM_CMT = row["IdCommunicationTemplate"] == DBNull.Value
                    ? null
                    : templates.GetTemplate(Number(row, "IdCommunicationTemplate"), HostContext.ConnectionString)
            }, "SELECT TOP (@Top) * FROM ToastMessage WHERE StatusID = @StatusID ORDER BY ToastMessageID", "@Top", top, "@StatusID", statusID);
        }

        /// <summary>The template with the variables of the message's reference (ToastMessage.ReferenceTypeKey/ReferenceId) filled.</summary>
        public string RenderTemplate(int toastMessageID, string templateBody)
        {
            DataTable table = Table(HostContext.ConnectionString,
                "SELECT ReferenceTypeKey, ReferenceId FROM ToastMessage WHERE ToastMessageID = @Id", "@Id", toastMessageID);
            // If there is no such message, the body is returned unrendered, with null turned into
            // an empty string.
            if (table.Rows.Count == 0)
                return templateBody ?? string.Empty;
            return CommunicationVariableResolver.Render(templateBody, CommunicationVariableResolver.GetValues(
                Text(table.Rows[0], "ReferenceTypeKey"), Text(table.Rows[0], "ReferenceId"), HostContext.ConnectionString));
        }

        public bool IsReferenceObjectCanceled(int toastMessageID)
        {
            // Returns false both when the column is null and when the message does not exist.
            return Convert.ToBoolean(Scalar(HostContext.ConnectionString,
                "SELECT ISNULL(IsReferenceCanceled, 0) FROM ToastMessage WHERE ToastMessageID = @Id", "@Id", toastMessageID) ?? false);
        }

        /// <summary>
        /// Stores the rendered text; with a way to show it, shows it and marks the message completed.
        /// False when the message is not there.
        /// </summary>
        public bool UpdateMessageTemplate(int toastMessageID, string messageText, Action<DateTime> show)
        {
            // The text is stored first. Zero rows affected means there is no such message, and
            // false is returned before anything is shown.
            bool updated = Execute(HostContext.ConnectionString,
                "UPDATE ToastMessage SET MessageText = @MessageText WHERE ToastMessageID = @Id", "@MessageText", messageText, "@Id", toastMessageID) > 0;
            // Without a callback, the text is stored and true is returned, but the status stays as
            // it was.
            if (!updated || show == null)
                return updated;
            // One timestamp is handed to the callback and also written as ShownAt, so both agree.
            // If the callback throws, the status update below never runs.
            DateTime shownAt = DateTime.Now;
            show(shownAt);
            Execute(HostContext.ConnectionString, "UPDATE ToastMessage SET StatusID = @StatusID, ShownAt = @ShownAt WHERE ToastMessageID = @Id",
                "@StatusID", StatusID(CommunicationStatusConstants.StatusToastMessageCompletedCode), "@ShownAt", shownAt, "@Id", toastMessageID);
            return true;
        }

        public long? GetLastMessageLogID(int toastMessageID)
        {
            // Toast log lines carry the toast message id in ReferenceId under the TOAST channel,
            // and the highest log id among them is taken.
            object value = Scalar(HostContext.ConnectionString,
                "SELECT MAX(IdCommunicationLog) FROM CommunicationLog WHERE ChannelKey = 'TOAST' AND ReferenceId = @Id", "@Id", toastMessageID);
            return value == null ? (long?)null : Convert.ToInt64(value);
        }

        public string GetLastToastMessageLogStatusName(int toastMessageID)
        {
            // Null when no TOAST log line exists for the message or its StatusName is not a
            // string.
            return Scalar(HostContext.ConnectionString,
                "SELECT TOP 1 StatusName FROM CommunicationLog WHERE ChannelKey = 'TOAST' AND ReferenceId = @Id ORDER BY IdCommunicationLog DESC",
                "@Id", toastMessageID) as string;
        }

        private static int StatusID(string statusCode)
        {
            return Convert.ToInt32(Scalar(HostContext.ConnectionString,
                "SELECT StatusID FROM CommunicationStatus WHERE StatusCode = @StatusCode", "@StatusCode", statusCode) ?? 0);
        }
    }

    /// <summary>The communication log (table CommunicationLog) and its status names.</summary>
    public class CommunicationLogService
    {
        public string GetStatusName(string statusCode)
        {
            // Falls back to the code itself when no status row has it, so an unknown code is shown
            // as is.
            return Scalar(HostContext.ConnectionString, "SELECT StatusName FROM CommunicationStatus WHERE StatusCode = @StatusCode",
                "@StatusCode", statusCode) as string ?? statusCode;
        }

        public string GetStatusCodeValue(string statusCode)
        {
            return statusCode;
        }

        /// <summary>Adds a log line, or rewrites line <paramref name="logID"/> where one is given.</summary>
        public void UpsertLog(CommunicationChannelEnum channel, int referenceID, int eventID, int? ruleID, int? templateID, string recipient,
            string statusName, string statusCode, string messageText, string description, int retryCount, string providerKey,
            string providerMessageID, long? logID, DateTime loggedAt)
        {
            // Holds name/value pairs in alternating order, and the same array serves both
            // statements. The UPDATE ignores channel, reference, event, rule, template and
            // recipient, so those keep the values first inserted; the INSERT ignores @Id.
            object[] values =
            {
                "@ChannelKey", CommunicationChannels.ToKey(channel), "@ReferenceId", referenceID, "@IdEvent", eventID, "@IdRule", ruleID,
                "@IdTemplate", templateID, "@Recipient", recipient, "@StatusName", statusName, "@StatusCode", statusCode,
                "@MessageText", messageText, "@Description", description, "@RetryCount", retryCount, "@ProviderKey", providerKey,
                "@ProviderMessageId", providerMessageID, "@LoggedAt", loggedAt, "@Id", logID
            };
            // A logID that matches no row updates nothing and adds no line.
            if (logID.HasValue)
                Execute(HostContext.ConnectionString,
                    "UPDATE CommunicationLog SET StatusName = @StatusName, StatusCode = @StatusCode, MessageText = @MessageText, Description = @Description, " +
                    "RetryCount = @RetryCount, ProviderKey = @ProviderKey, ProviderMessageId = @ProviderMessageId, LoggedAt = @LoggedAt WHERE IdCommunicationLog = @Id",
                    values);
            else
                Execute(HostContext.ConnectionString,
                    "INSERT INTO CommunicationLog (ChannelKey, ReferenceId, IdCommunicationEvent, IdCommunicationRule, IdCommunicationTemplate, Recipient, " +
                    "StatusName, StatusCode, MessageText, Description, RetryCount, ProviderKey, ProviderMessageId, LoggedAt) VALUES (@ChannelKey, @ReferenceId, " +
                    "@IdEvent, @IdRule, @IdTemplate, @Recipient, @StatusName, @StatusCode, @MessageText, @Description, @RetryCount, @ProviderKey, " +
                    "@ProviderMessageId, @LoggedAt)", values);
        }
    }

    public class CommunicationEventService
    {
        public int GetEventIDByCode(string eventCode)
        {
            // Returns 0 when no event has that key.
            return Convert.ToInt32(Scalar(HostContext.ConnectionString,
                "SELECT IdCommunicationEvent FROM CommunicationEvent WHERE EventKey = @EventKey", "@EventKey", eventCode) ?? 0);
        }
    }
}

namespace Peltavex.Business.BusinessLogic.Queue
{
    /// <summary>The queue (table CommunicationQueue) as FrmCommunicationManager.Services.cs lists it.</summary>
    public class QueuedSmsService
    {
        /// <summary>
        /// Gives a queue row without a number the recipient of its newest SMS line in the
        /// communication log (CommunicationLog, ChannelKey SMS, ReferenceId = the queue row).
        /// </summary>
        public void BackfillPhoneNumbersFromSmsLog()
        {
            // Only queue rows with an empty or null number are touched. CROSS APPLY drops rows
            // with no SMS log line carrying a recipient, so those stay empty, and the rest take
            // the newest such recipient.
            Execute(HostContext.ConnectionString,
                "UPDATE q SET q.RecipientAddress = l.Recipient FROM CommunicationQueue q CROSS APPLY (SELECT TOP 1 Recipient FROM CommunicationLog " +
                "WHERE ChannelKey = @ChannelKey AND ReferenceId = q.IdCommunicationQueue AND ISNULL(Recipient, '') <> '' ORDER BY IdCommunicationLog DESC) l " +
                "WHERE ISNULL(q.RecipientAddress, '') = ''", "@ChannelKey", CommunicationChannels.ToKey(CommunicationChannelEnum.Sms));
        }

        /// <summary>The newest 500 items; None lists every status.</summary>
        public List<QueuedSmsInfo> GetQueuedSmsList(QueuedSmsStatusEnum status)
        {
            // The status filter runs in memory after the 500 rows are fetched, so fewer than 500
            // can come back even when the table holds more matching rows.
            return new CommunicationQueueBLL().GetQueueItems(500, HostContext.ConnectionString)
                .Select(item => new QueuedSmsInfo
                {
                    QueuedSmsID = (int)item.IdCommunicationQueue,
                    PhoneNumber = item.RecipientAddress,
                    RecipientName = item.RecipientName,
                    MessageText = item.Body,
                    ProviderKey = item.ProviderKey,
                    QueueStatus = Status(item.Status),
                    AttemptCount = item.RetryCount,
                    CreatedAt = item.CreatedAt,
                    SentAt = item.SentAt,
                    LastError = item.LastError
                })
                .Where(item => status == QueuedSmsStatusEnum.None || item.QueueStatus == status)
                .ToList();
        }

        private static QueuedSmsStatusEnum Status(byte status)
        {
            // Any value other than Pending, Processing or Failed, including one not defined by
            // CommunicationQueueBLL, is shown as Sent.
            switch (status)
            {
                case CommunicationQueueBLL.Pending: return QueuedSmsStatusEnum.Pending;
                case CommunicationQueueBLL.Processing: return QueuedSmsStatusEnum.Processing;
                case CommunicationQueueBLL.Failed: return QueuedSmsStatusEnum.Failed;
                default: return QueuedSmsStatusEnum.Sent;
            }
        }
    }
}

namespace Peltavex.Business.BusinessLogic.Report
{
    public class SystemReportGetBillTypeCountService
    {
    }
}
