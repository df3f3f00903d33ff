using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Peltavex.Business.BusinessLogic.Communication;
using Peltavex.Framework.Communication.Catalog;
using Peltavex.Framework.Communication.Core.Models;
using Peltavex.Framework.Communication.Models;
using Peltavex.Framework.Services.Communication;
using Peltavex.ViewModels;
using Peltavex.ViewModels.Communication;

namespace Peltavex.Business.Communication
{
    /// <summary>
    /// The account a provider sends with: its endpoint, the login and the default sender number.
    /// Kavenegar logs in with its "ApiKey" setting; the Hiro panel with the user and password of
    /// Sms_Base.
    /// </summary>
    internal class ProviderAccount
    {
        public string BaseUrl { get; private set; }
        public string Account { get; private set; }
        public string Password { get; private set; }
        public string DefaultSender { get; private set; }

        public static ProviderAccount Resolve(string providerKey, string connectionString)
        {
            CommunicationProviderInfo provider = new CommunicationProviderBLL().GetByKey(providerKey, connectionString);
            if (provider == null)
                throw new InvalidOperationException("ارائه‌دهنده سرویس «" + providerKey + "» تعریف نشده است.");
            CommunicationProviderEndpointInfo endpoint =
                new CommunicationProviderEndpointBLL().GetSendingEndpoint(provider.IdCommunicationProvider, connectionString);
            if (endpoint == null)
                throw new InvalidOperationException("برای «" + provider.ProviderTitle + "» مسیر ارسال فعالی ثبت نشده است.");

            var account = new ProviderAccount { BaseUrl = endpoint.BaseUrl };
            if (string.Equals(providerKey, "HiroSms", StringComparison.OrdinalIgnoreCase))
            {
                SmsBaseInfo smsBase = new SmsBaseBLL().GetSmsBase(connectionString) ?? new SmsBaseInfo();
                account.Account = smsBase.UserName;
                account.Password = smsBase.Password;
            }
            else
            {
                account.Account = new CommunicationProviderSettingBLL().GetSettingValue(provider.IdCommunicationProvider, "ApiKey", connectionString);
                account.Password = string.Empty;
            }
            CommunicationSenderInfo sender = new CommunicationSenderBLL()
                .GetSendersByProvider(provider.IdCommunicationProvider, connectionString)
                .Find(item => item.IsActive && item.IsDefault) ?? new CommunicationSenderInfo();
            account.DefaultSender = sender.SenderNumber ?? string.Empty;
            return account;
        }
    }

    /// <summary>Puts hand-written advertising messages in the queue.</summary>
    public class AdvertisingCommunicationService
    {
        public CommunicationPublishResult PublishManualAdvertising(AdvertisingRecipientInfo recipient, string messageText,
            string providerKey, string senderNumber, string connectionString)
        {
            if (recipient == null || string.IsNullOrWhiteSpace(recipient.Mobile))
                return new CommunicationPublishResult { IsSuccess = false, Message = "شماره موبایل گیرنده خالی است." };
            if (string.IsNullOrWhiteSpace(messageText))
                return new CommunicationPublishResult { IsSuccess = false, Message = "متن پیام خالی است." };

            new CommunicationQueueBLL().Insert(new CommunicationQueueInfo
            {
                CorrelationId = Guid.NewGuid().ToString(),
                EventKey = "Advertising.Manual",
                ChannelKey = "SMS",
                ProviderKey = providerKey,
                SenderNumber = senderNumber,
                ReferenceTypeKey = recipient.SourceKey,
                ReferenceId = recipient.PersonId?.ToString(),
                RecipientName = recipient.PersonName,
                RecipientAddress = recipient.Mobile,
                Body = messageText,
                ScheduledAt = DateTime.Now
            }, connectionString);
            return new CommunicationPublishResult { IsSuccess = true, Message = string.Empty };
        }
    }

    /// <summary>The remaining credit (rial) of the Kavenegar account.</summary>
    public class KavenegarAccountService
    {
        public Task<decimal> GetRemainCreditAsync(string connectionString)
        {
            return Task.Run(() =>
            {
                ProviderAccount account = ProviderAccount.Resolve("Kavenegar", connectionString);
                return new ProviderHttpClient(account.BaseUrl).GetCredit(account.Account, account.Password);
            });
        }
    }

    /// <summary>The remaining credit (number of messages) of the Hiro panel account.</summary>
    public class HiroAccountService
    {
        public Task<decimal> GetRemainCreditAsync(string connectionString)
        {
            return Task.Run(() =>
            {
                ProviderAccount account = ProviderAccount.Resolve("HiroSms", connectionString);
                return new ProviderHttpClient(account.BaseUrl).GetCredit(account.Account, account.Password);
            });
        }
    }

    public static class CommunicationRuntimeFactory
    {
        public static CommunicationRuntime Create(string connectionString)
        {
            return new CommunicationRuntime(new CommunicationWorker(connectionString));
        }
    }

    /// <summary>
    /// Sends due queue items through their provider's web service and records the outcome, on the
    /// queue row and as an SMS line of CommunicationLog (with the panel's message id where it was sent).
    /// An item the panel refuses is marked failed with the panel's reason; when the panel cannot
    /// be reached at all the item is marked failed and the error is passed on, so the sending
    /// engine stops.
    /// </summary>
    public class CommunicationWorker
    {
        private readonly string _connectionString;

        public CommunicationWorker(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>Sends up to <paramref name="count"/> pending items; returns how many were sent.</summary>
        public int ProcessPending(int count)
        {
            var queue = new CommunicationQueueBLL();
            int sent = 0;
            foreach (CommunicationQueueInfo item in queue.TakePending(count, _connectionString))
            {
                try
                {
                    ProviderAccount account = ProviderAccount.Resolve(item.ProviderKey, _connectionString);
                    string sender = string.IsNullOrWhiteSpace(item.SenderNumber) ? account.DefaultSender : item.SenderNumber;
                    string messageId = new ProviderHttpClient(account.BaseUrl).Send(account.Account, account.Password, sender, item.RecipientAddress, item.Body);
                    queue.MarkSent(item.IdCommunicationQueue, _connectionString);
                    Log(item, messageId, null);
                    sent++;
                }
                catch (WebException ex)
                {
                    string refusal = ProviderHttpClient.Refusal(ex);
                    queue.MarkFailed(item.IdCommunicationQueue, refusal ?? ex.Message, _connectionString);
                    Log(item, null, refusal ?? ex.Message);
                    if (refusal == null)
                        throw;
                }
                catch (InvalidOperationException ex)
                {
                    queue.MarkFailed(item.IdCommunicationQueue, ex.Message, _connectionString);
                    Log(item, null, ex.Message);
                }
            }
            return sent;
        }

        /// <summary>The item's SMS line in CommunicationLog: sent with the panel's message id, or failed with the error.</summary>
        private static void Log(CommunicationQueueInfo item, string messageId, string error)
        {
            new CommunicationLogService().UpsertLog(CommunicationChannelEnum.Sms, (int)item.IdCommunicationQueue,
                new CommunicationEventService().GetEventIDByCode(item.EventKey), item.RuleId, item.TemplateId, item.RecipientAddress,
                error == null ? "ارسال شد" : "ارسال نشد", error == null ? "SmsSent" : "SmsFailed", item.Body, error ?? "پیامک ارسال شد",
                item.RetryCount, item.ProviderKey, messageId, null, DateTime.Now);
        }
    }

    /// <summary>The {Key} placeholders a template of an event can use.</summary>
    public static class CommunicationVariableResolver
    {
        public static List<CommunicationVariableDefinition> GetByEvent(string eventKey)
        {
            var list = new List<CommunicationVariableDefinition>();
            if (string.IsNullOrWhiteSpace(eventKey))
                return list;
            list.Add(new CommunicationVariableDefinition { Key = "PersonName", DisplayText = "نام شخص" });
            list.Add(new CommunicationVariableDefinition { Key = "PersonCode", DisplayText = "کد شخص" });
            if (eventKey.StartsWith("Laundry.", StringComparison.OrdinalIgnoreCase))
                list.Add(new CommunicationVariableDefinition { Key = "InvoiceNumber", DisplayText = "شماره فاکتور" });
            return list;
        }

        /// <summary>
        /// The values of those placeholders for the record a message refers to: a laundry invoice
        /// (Laundry_Factor, by FactorID) or a person (tbl_Moshtarek, by IdMoshtarek). Empty for
        /// any other reference.
        /// </summary>
        public static Dictionary<string, string> GetValues(string referenceTypeKey, string referenceId, string connectionString)
        {
            var values = new Dictionary<string, string>();
            System.Data.DataTable table;
            if (referenceTypeKey == "Laundry_Factor")
                table = CommunicationDb.Table(connectionString, "SELECT FactorNumber AS InvoiceNumber, CustomerCode AS PersonCode, CustomerName AS PersonName " +
                    "FROM Laundry_Factor WHERE FactorID = @Id", "@Id", referenceId);
            else if (referenceTypeKey == "tbl_Moshtarek")
                table = CommunicationDb.Table(connectionString, "SELECT CodeMoshtarek AS PersonCode, NameMoshtarek AS PersonName FROM tbl_Moshtarek " +
                    "WHERE IdMoshtarek = @Id", "@Id", referenceId);
            else
                return values;
            if (table.Rows.Count > 0)
                foreach (System.Data.DataColumn column in table.Columns)
                    values[column.ColumnName] = Convert.ToString(table.Rows[0][column]);
            return values;
        }

        /// <summary>Fills each {Key} of the text with its value; placeholders without a value stay.</summary>
        public static string Render(string text, Dictionary<string, string> values)
        {
            text = text ?? string.Empty;
            foreach (KeyValuePair<string, string> value in values)
                text = text.Replace("{" + value.Key + "}", value.Value);
            return text;
        }
    }
}
