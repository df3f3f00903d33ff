/*
 * Prepares a database for the communication module: it creates the module's tables when they are
 * absent, then seeds toast statuses, two SMS providers, and a set of events, each with one SMS
 * template and one rule. Every statement is guarded by an existence check on a key column, so
 * Install can run repeatedly and only fills gaps. Rows that already exist are never updated, so
 * edited titles or bodies survive a rerun. Each Execute call uses its own connection with no
 * surrounding transaction, so a failure partway through leaves the earlier steps in place.
 */
using System;
using Peltavex.ViewModels;
using static Peltavex.Business.CommunicationDb;

namespace Peltavex.Business.Communication.Installers
{
    /// <summary>
    /// Creates the communication tables where they are missing and adds the default providers,
    /// events, templates, rules and toast statuses that are not there yet (matched by their keys). The laundry
    /// events are added for the laundry product (SoftName "KHOSH") only.
    /// </summary>
    public class CommunicationDefaultInstaller
    {
        /// <summary>
        /// Each statement is guarded by OBJECT_ID(...) IS NULL, so a table that already exists is
        /// left exactly as it is. A column added to a definition here will not reach a database
        /// where that table exists. No foreign keys are declared, so the order of this list carries
        /// no constraint dependency.
        /// </summary>
        private static readonly string[] Tables =
        {
            "IF OBJECT_ID('CommunicationProvider') IS NULL CREATE TABLE CommunicationProvider (IdCommunicationProvider int IDENTITY(1,1) PRIMARY KEY, " +
            "ProviderKey nvarchar(50) NOT NULL, ProviderTitle nvarchar(200) NULL, ChannelKey nvarchar(50) NULL, MessagesPerMinute int NOT NULL DEFAULT 0, " +
            "IsActive bit NOT NULL DEFAULT 1, CreateUser nvarchar(100) NULL, EditUser nvarchar(100) NULL, CreatedAt datetime NULL, UpdatedAt datetime NULL)",
            "IF OBJECT_ID('CommunicationProviderSetting') IS NULL CREATE TABLE CommunicationProviderSetting (IdCommunicationProviderSetting bigint IDENTITY(1,1) PRIMARY KEY, " +
            "IdCommunicationProvider int NOT NULL, SettingKey nvarchar(100) NOT NULL, SettingValue nvarchar(max) NULL, IsSecret bit NOT NULL DEFAULT 0, " +
            "Description nvarchar(500) NULL, CreatedAt datetime NULL, UpdatedAt datetime NULL)",
            "IF OBJECT_ID('CommunicationSender') IS NULL CREATE TABLE CommunicationSender (IdCommunicationSender int IDENTITY(1,1) PRIMARY KEY, " +
            "IdCommunicationProvider int NOT NULL, ChannelKey nvarchar(50) NULL, SenderNumber nvarchar(50) NULL, SenderTitle nvarchar(200) NULL, " +
            "UsageType nvarchar(50) NULL, IsDefault bit NOT NULL DEFAULT 0, IsActive bit NOT NULL DEFAULT 1, Description nvarchar(500) NULL, " +
            "CreatedBy nvarchar(100) NULL, UpdatedBy nvarchar(100) NULL, CreatedAt datetime NULL, UpdatedAt datetime NULL)",
            "IF OBJECT_ID('CommunicationProviderEndpoint') IS NULL CREATE TABLE CommunicationProviderEndpoint (IdCommunicationProviderEndpoint int IDENTITY(1,1) PRIMARY KEY, " +
            "IdCommunicationProvider int NOT NULL, EndpointTitle nvarchar(200) NULL, BaseUrl nvarchar(500) NULL, Priority smallint NOT NULL DEFAULT 0, " +
            "IsDefault bit NOT NULL DEFAULT 0, IsActive bit NOT NULL DEFAULT 1, Description nvarchar(500) NULL, CreatedBy nvarchar(100) NULL, " +
            "UpdatedBy nvarchar(100) NULL, CreatedAt datetime NULL, UpdatedAt datetime NULL)",
            "IF OBJECT_ID('CommunicationEvent') IS NULL CREATE TABLE CommunicationEvent (IdCommunicationEvent int IDENTITY(1,1) PRIMARY KEY, " +
            "EventKey nvarchar(100) NOT NULL, EventTitle nvarchar(200) NULL, Description nvarchar(500) NULL, IsActive bit NOT NULL DEFAULT 1, " +
            "CreateUser nvarchar(100) NULL, CreateDate datetime NULL, EditUser nvarchar(100) NULL, EditDate datetime NULL)",
            "IF OBJECT_ID('CommunicationTemplate') IS NULL CREATE TABLE CommunicationTemplate (IdCommunicationTemplate int IDENTITY(1,1) PRIMARY KEY, " +
            "IdCommunicationEvent int NOT NULL, TemplateKey nvarchar(150) NOT NULL, TemplateTitle nvarchar(200) NULL, SubjectTemplate nvarchar(500) NULL, " +
            "BodyTemplate nvarchar(max) NULL, Description nvarchar(500) NULL, ChannelKey nvarchar(50) NULL, IsSystem bit NOT NULL DEFAULT 0, " +
            "IsActive bit NOT NULL DEFAULT 1, CreateUser nvarchar(100) NULL, CreateDate datetime NULL, EditUser nvarchar(100) NULL, EditDate datetime NULL)",
            "IF OBJECT_ID('CommunicationRule') IS NULL CREATE TABLE CommunicationRule (IdCommunicationRule int IDENTITY(1,1) PRIMARY KEY, " +
            "IdCommunicationEvent int NOT NULL, IdCommunicationTemplate int NOT NULL, RuleTitle nvarchar(200) NULL, ChannelKey nvarchar(50) NULL, " +
            "ProviderKey nvarchar(50) NULL, Priority smallint NOT NULL DEFAULT 0, IsActive bit NOT NULL DEFAULT 1, Description nvarchar(500) NULL, " +
            "CreateUser nvarchar(100) NULL, CreateDate datetime NULL, EditUser nvarchar(100) NULL, EditDate datetime NULL)",
            "IF OBJECT_ID('CommunicationQueue') IS NULL CREATE TABLE CommunicationQueue (IdCommunicationQueue bigint IDENTITY(1,1) PRIMARY KEY, " +
            "CorrelationId nvarchar(50) NULL, RuleId int NULL, TemplateId int NULL, ReferenceTypeKey nvarchar(50) NULL, ReferenceId nvarchar(50) NULL, " +
            "EventKey nvarchar(100) NULL, ChannelKey nvarchar(50) NULL, ProviderKey nvarchar(50) NULL, SenderNumber nvarchar(50) NULL, " +
            "RecipientName nvarchar(250) NULL, RecipientAddress nvarchar(250) NULL, Subject nvarchar(500) NULL, Body nvarchar(max) NULL, " +
            "Priority smallint NOT NULL DEFAULT 0, Status tinyint NOT NULL DEFAULT 0, RetryCount int NOT NULL DEFAULT 0, CreatedAt datetime NOT NULL, " +
            "ScheduledAt datetime NULL, ProcessingAt datetime NULL, SentAt datetime NULL, LastError nvarchar(max) NULL)",
            "IF OBJECT_ID('CommunicationStatus') IS NULL CREATE TABLE CommunicationStatus (StatusID int IDENTITY(1,1) PRIMARY KEY, " +
            "StatusCode nvarchar(100) NOT NULL, StatusName nvarchar(200) NULL)",
            "IF OBJECT_ID('ToastMessage') IS NULL CREATE TABLE ToastMessage (ToastMessageID int IDENTITY(1,1) PRIMARY KEY, StatusID int NOT NULL, " +
            "IdCommunicationTemplate int NULL, ReferenceTypeKey nvarchar(50) NULL, ReferenceId nvarchar(50) NULL, IsReferenceCanceled bit NOT NULL DEFAULT 0, " +
            "MessageText nvarchar(max) NULL, CreatedAt datetime NULL, ShownAt datetime NULL)",
            "IF OBJECT_ID('CommunicationLog') IS NULL CREATE TABLE CommunicationLog (IdCommunicationLog bigint IDENTITY(1,1) PRIMARY KEY, " +
            "ChannelKey nvarchar(50) NULL, ReferenceId int NULL, IdCommunicationEvent int NULL, IdCommunicationRule int NULL, IdCommunicationTemplate int NULL, " +
            "Recipient nvarchar(250) NULL, StatusName nvarchar(200) NULL, StatusCode nvarchar(100) NULL, MessageText nvarchar(max) NULL, " +
            "Description nvarchar(max) NULL, RetryCount int NOT NULL DEFAULT 0, ProviderKey nvarchar(50) NULL, ProviderMessageId nvarchar(100) NULL, " +
            "LoggedAt datetime NULL)"
        };

        /// <summary>Creates the communication tables that are missing; safe to run on every start.</summary>
        public static void CreateTables(string connectionString)
        {
            // Each statement runs on its own connection. The first failure throws and stops the
            // tables after it from being created.
            foreach (string sql in Tables)
                Execute(connectionString, sql);
        }

        public void Install(string connectionString, string userName, string softName)
        {
            // The tables must exist before any seed below, because every seed query reads the same
            // table it inserts into.
            CreateTables(connectionString);

            // Statuses are matched by code only. The display name given here is written only when
            // the code is new.
            AddStatus(connectionString, CommunicationStatusConstants.StatusToastMessageAwaitingUserActionCode, "در انتظار نمایش");
            AddStatus(connectionString, CommunicationStatusConstants.StatusToastMessageCompletedCode, "نمایش داده شد");
            AddStatus(connectionString, CommunicationStatusConstants.StatusToastMessageFailedCode, "خطا در نمایش");
            AddStatus(connectionString, CommunicationStatusConstants.StatusToastMessageCanceledCode, "لغو شده");

            // AddProvider gives each provider ChannelKey 'SMS' and 30 messages per minute. The
            // first key here is also the provider that every seeded rule points to.
            AddProvider(connectionString, userName, "Kavenegar", "کاوه نگار");
            AddProvider(connectionString, userName, "HiroSms", "هیرو اس ام اس");

            // Placeholders in braces, such as {PersonName} and {PersonCode}, are stored verbatim
            // as part of the body. This installer does not substitute them.
            AddEventRule(connectionString, userName, "Person.Created", "ثبت شخص جدید", "PersonCreatedSms", "پیامک خوشامدگویی",
                "{PersonName} عزیز، عضویت شما با کد {PersonCode} ثبت شد.");
            AddEventRule(connectionString, userName, "Person.Birthday", "تولد شخص", "PersonBirthdaySms", "پیامک تبریک تولد",
                "{PersonName} عزیز، تولدتان مبارک.");
            // The comparison is ordinal and ignores case, so any casing of the laundry soft name
            // adds the three laundry events. A null softName adds none of them.
            if (string.Equals(softName, "KHOSH", StringComparison.OrdinalIgnoreCase))
            {
                // The laundry bodies use {InvoiceNumber} as well as {PersonName}, so whatever
                // fills these templates needs an invoice number as well as a person.
                AddEventRule(connectionString, userName, "Laundry.Invoice.Saved", "ثبت فاکتور", "LaundryInvoiceSavedSms", "پیامک ثبت فاکتور",
                    "{PersonName} عزیز، فاکتور شماره {InvoiceNumber} ثبت شد.");
                AddEventRule(connectionString, userName, "Laundry.Order.Ready", "آماده تحویل", "LaundryOrderReadySms", "پیامک آماده تحویل",
                    "{PersonName} عزیز، سفارش فاکتور {InvoiceNumber} آماده تحویل است.");
                AddEventRule(connectionString, userName, "Laundry.Order.UncollectedReminder", "یادآوری سفارش تحویل‌نشده",
                    "LaundryUncollectedReminderSms", "پیامک یادآوری تحویل", "{PersonName} عزیز، سفارش فاکتور {InvoiceNumber} هنوز تحویل گرفته نشده است.");
            }
        }

        /// <summary>
        /// The existence check and the insert run as one batch on a single command, keyed on
        /// StatusCode alone.
        /// </summary>
        private static void AddStatus(string connectionString, string statusCode, string statusName)
        {
            Execute(connectionString,
                "IF NOT EXISTS (SELECT 1 FROM CommunicationStatus WHERE StatusCode = @StatusCode) " +
                "INSERT INTO CommunicationStatus (StatusCode, StatusName) VALUES (@StatusCode, @StatusName)",
                "@StatusCode", statusCode, "@StatusName", statusName);
        }

        /// <summary>
        /// Inserts with IsActive 1 and CreatedAt taken from the server clock. An existing provider
        /// with the same key keeps its own title, channel and rate.
        /// </summary>
        private static void AddProvider(string connectionString, string userName, string providerKey, string providerTitle)
        {
            Execute(connectionString,
                "IF NOT EXISTS (SELECT 1 FROM CommunicationProvider WHERE ProviderKey = @ProviderKey) " +
                "INSERT INTO CommunicationProvider (ProviderKey, ProviderTitle, ChannelKey, MessagesPerMinute, IsActive, CreateUser, CreatedAt) " +
                "VALUES (@ProviderKey, @ProviderTitle, 'SMS', 30, 1, @User, GETDATE())",
                "@ProviderKey", providerKey, "@ProviderTitle", providerTitle, "@User", userName);
        }

        /// <summary>
        /// Runs three guarded steps in one batch, each keyed independently: the event by EventKey,
        /// the template by TemplateKey, and the rule by its template's key. The template row is
        /// produced by a SELECT from CommunicationEvent filtered on EventKey, so it attaches to
        /// whichever event carries that key, including one a user created. The rule takes its event
        /// and template ids from that template row. For example, if the event exists but its
        /// template was deleted, the event step does nothing, the template is recreated under the
        /// existing event, and a rule is added because none joins to a template with that key.
        /// </summary>
        private static void AddEventRule(string connectionString, string userName, string eventKey, string eventTitle,
            string templateKey, string templateTitle, string body)
        {
            // Seeded templates get IsSystem 1 and channel 'SMS'. Seeded rules get priority 1, the
            // template title as their title, and the first seeded provider key, whether or not
            // that provider is active.
            Execute(connectionString,
                "IF NOT EXISTS (SELECT 1 FROM CommunicationEvent WHERE EventKey = @EventKey) " +
                "INSERT INTO CommunicationEvent (EventKey, EventTitle, IsActive, CreateUser, CreateDate) VALUES (@EventKey, @EventTitle, 1, @User, GETDATE()); " +
                "IF NOT EXISTS (SELECT 1 FROM CommunicationTemplate WHERE TemplateKey = @TemplateKey) " +
                "INSERT INTO CommunicationTemplate (IdCommunicationEvent, TemplateKey, TemplateTitle, BodyTemplate, ChannelKey, IsSystem, IsActive, CreateUser, CreateDate) " +
                "SELECT IdCommunicationEvent, @TemplateKey, @TemplateTitle, @Body, 'SMS', 1, 1, @User, GETDATE() FROM CommunicationEvent WHERE EventKey = @EventKey; " +
                "IF NOT EXISTS (SELECT 1 FROM CommunicationRule r INNER JOIN CommunicationTemplate t ON t.IdCommunicationTemplate = r.IdCommunicationTemplate " +
                "WHERE t.TemplateKey = @TemplateKey) " +
                "INSERT INTO CommunicationRule (IdCommunicationEvent, IdCommunicationTemplate, RuleTitle, ChannelKey, ProviderKey, Priority, IsActive, CreateUser, CreateDate) " +
                "SELECT t.IdCommunicationEvent, t.IdCommunicationTemplate, @TemplateTitle, 'SMS', 'Kavenegar', 1, 1, @User, GETDATE() " +
                "FROM CommunicationTemplate t WHERE t.TemplateKey = @TemplateKey",
                "@EventKey", eventKey, "@EventTitle", eventTitle, "@TemplateKey", templateKey, "@TemplateTitle", templateTitle,
                "@Body", body, "@User", userName);
        }
    }
}
