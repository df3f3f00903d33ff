/*
 * Manages the outgoing message queue and two single-row SMS configuration tables. Insert always
 * adds queue items as pending. TakePending claims due pending items by switching them to
 * processing, and MarkSent or MarkFailed then records the outcome. Failed items can be put back to
 * pending in bulk or deleted, while sent and processing items are never deleted here.
 * SmsSettingBLL and SmsBaseBLL each read the first row of their table and write it back, and
 * SmsBaseBLL creates the row when none exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Peltavex.ViewModels.Communication;
using static Peltavex.Business.CommunicationDb;

namespace Peltavex.Business.Communication
{
    /// <summary>
    /// The outgoing messages (table CommunicationQueue). Status: 0 pending, 1 sent, 2 failed,
    /// 3 processing.
    /// </summary>
    public class CommunicationQueueBLL
    {
        /// <summary>
        /// These status codes are always passed as SQL parameters, so they must match the values
        /// already stored in CommunicationQueue.Status.
        /// </summary>
        internal const byte Pending = 0;
        internal const byte Sent = 1;
        internal const byte Failed = 2;
        internal const byte Processing = 3;

        /// <summary>The newest items, at most <paramref name="top"/>.</summary>
        public List<CommunicationQueueInfo> GetQueueItems(int top, string connectionString)
        {
            // Returns items newest first by id. Because TOP takes a parameter, a top of zero
            // returns an empty list.
            return List(connectionString, Map,
                "SELECT TOP (@Top) * FROM CommunicationQueue ORDER BY IdCommunicationQueue DESC", "@Top", top);
        }

        /// <summary>Puts every failed item back to pending, due at <paramref name="scheduledAt"/>; returns how many.</summary>
        public int RequeueAllFailed(DateTime scheduledAt, string connectionString)
        {
            // Changes only Status, ScheduledAt and ProcessingAt, so RetryCount and LastError keep
            // the values from the last failure. The method returns Execute's result for the
            // update.
            return Execute(connectionString,
                "UPDATE CommunicationQueue SET Status = @Pending, ScheduledAt = @ScheduledAt, ProcessingAt = NULL WHERE Status = @Failed",
                "@Pending", Pending, "@ScheduledAt", scheduledAt, "@Failed", Failed);
        }

        /// <summary>Deletes one item that is still unsent (pending or failed).</summary>
        public bool Delete(long idCommunicationQueue, string connectionString)
        {
            // The status condition keeps processing and sent items from being deleted here. For
            // them, as for an unknown id, nothing matches and the result is false.
            return Execute(connectionString,
                "DELETE FROM CommunicationQueue WHERE IdCommunicationQueue = @Id AND Status IN (@Pending, @Failed)",
                "@Id", idCommunicationQueue, "@Pending", Pending, "@Failed", Failed) > 0;
        }

        public void DeleteAllUnsent(string connectionString)
        {
            // Removes every pending and failed item in one statement; items being processed or
            // already sent remain.
            Execute(connectionString, "DELETE FROM CommunicationQueue WHERE Status IN (@Pending, @Failed)", "@Pending", Pending, "@Failed", Failed);
        }

        public CommunicationQueueSummaryInfo GetQueueSummary(string connectionString)
        {
            // An aggregate without GROUP BY returns exactly one row even on an empty table, so
            // Rows[0] always exists, although SQL Server's SUM then gives NULL instead of 0. Sent
            // items are not counted.
            DataRow row = Table(connectionString,
                "SELECT SUM(CASE WHEN Status = @Pending THEN 1 ELSE 0 END) AS PendingCount, " +
                "SUM(CASE WHEN Status = @Processing THEN 1 ELSE 0 END) AS ProcessingCount, " +
                "SUM(CASE WHEN Status = @Failed THEN 1 ELSE 0 END) AS FailedCount FROM CommunicationQueue",
                "@Pending", Pending, "@Processing", Processing, "@Failed", Failed).Rows[0];
            return new CommunicationQueueSummaryInfo
            {
                PendingCount = Number(row, "PendingCount"),
                ProcessingCount = Number(row, "ProcessingCount"),
                FailedCount = Number(row, "FailedCount")
            };
        }

        internal long Insert(CommunicationQueueInfo item, string connectionString)
        {
            // Status is always Pending and RetryCount always 0, whatever item holds, and CreatedAt
            // comes from the database clock. The batch returns SCOPE_IDENTITY as bigint, which
            // becomes the new item's id. An item stored with a NULL ScheduledAt is due at once
            // under TakePending's filter.
            return Convert.ToInt64(Scalar(connectionString,
                "INSERT INTO CommunicationQueue (CorrelationId, RuleId, TemplateId, ReferenceTypeKey, ReferenceId, EventKey, ChannelKey, ProviderKey, " +
                "SenderNumber, RecipientName, RecipientAddress, Subject, Body, Priority, Status, RetryCount, CreatedAt, ScheduledAt) VALUES " +
                "(@CorrelationId, @RuleId, @TemplateId, @ReferenceTypeKey, @ReferenceId, @EventKey, @ChannelKey, @ProviderKey, @SenderNumber, " +
                "@RecipientName, @RecipientAddress, @Subject, @Body, @Priority, @Status, 0, GETDATE(), @ScheduledAt); SELECT CAST(SCOPE_IDENTITY() AS bigint)",
                "@CorrelationId", item.CorrelationId, "@RuleId", item.RuleId, "@TemplateId", item.TemplateId, "@ReferenceTypeKey", item.ReferenceTypeKey,
                "@ReferenceId", item.ReferenceId, "@EventKey", item.EventKey, "@ChannelKey", item.ChannelKey, "@ProviderKey", item.ProviderKey,
                "@SenderNumber", item.SenderNumber, "@RecipientName", item.RecipientName, "@RecipientAddress", item.RecipientAddress,
                "@Subject", item.Subject, "@Body", item.Body, "@Priority", item.Priority, "@Status", Pending, "@ScheduledAt", item.ScheduledAt));
        }

        /// <summary>Takes up to <paramref name="count"/> due pending items and marks them processing.</summary>
        internal List<CommunicationQueueInfo> TakePending(int count, string connectionString)
        {
            // Selects and claims items in one statement. The inner SELECT picks the first @Count
            // due pending ids by ascending Priority, then id. UPDLOCK locks those rows and
            // READPAST skips rows locked by another transaction, so two callers never claim the
            // same item. OUTPUT inserted.* returns the updated rows, already in processing, for
            // Map. For example, a count of 10 with 3 due items returns 3.
            return List(connectionString, Map,
                "UPDATE q SET q.Status = @Processing, q.ProcessingAt = GETDATE() OUTPUT inserted.* FROM CommunicationQueue q " +
                "WHERE q.IdCommunicationQueue IN (SELECT TOP (@Count) IdCommunicationQueue FROM CommunicationQueue WITH (UPDLOCK, READPAST) " +
                "WHERE Status = @Pending AND (ScheduledAt IS NULL OR ScheduledAt <= GETDATE()) ORDER BY Priority, IdCommunicationQueue)",
                "@Processing", Processing, "@Count", count, "@Pending", Pending);
        }

        internal void MarkSent(long idCommunicationQueue, string connectionString)
        {
            // Clears LastError, so a sent item carries no error left over from an earlier failed
            // attempt.
            Execute(connectionString,
                "UPDATE CommunicationQueue SET Status = @Sent, SentAt = GETDATE(), LastError = NULL WHERE IdCommunicationQueue = @Id",
                "@Sent", Sent, "@Id", idCommunicationQueue);
        }

        internal void MarkFailed(long idCommunicationQueue, string error, string connectionString)
        {
            // Each failure adds one to RetryCount and overwrites LastError, while ProcessingAt
            // keeps the value set by TakePending.
            Execute(connectionString,
                "UPDATE CommunicationQueue SET Status = @Failed, RetryCount = RetryCount + 1, LastError = @LastError WHERE IdCommunicationQueue = @Id",
                "@Failed", Failed, "@LastError", error, "@Id", idCommunicationQueue);
        }

        private static CommunicationQueueInfo Map(DataRow row)
        {
            // RuleId and TemplateId stay null when their columns are NULL. CreatedAt falls back to
            // DateTime.MinValue when Time yields null, so it always has a value, while the other
            // times may stay null.
            return new CommunicationQueueInfo
            {
                IdCommunicationQueue = Convert.ToInt64(row["IdCommunicationQueue"]),
                CorrelationId = Text(row, "CorrelationId"),
                RuleId = row["RuleId"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["RuleId"]),
                TemplateId = row["TemplateId"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["TemplateId"]),
                ReferenceTypeKey = Text(row, "ReferenceTypeKey"),
                ReferenceId = Text(row, "ReferenceId"),
                EventKey = Text(row, "EventKey"),
                ChannelKey = Text(row, "ChannelKey"),
                ProviderKey = Text(row, "ProviderKey"),
                SenderNumber = Text(row, "SenderNumber"),
                RecipientName = Text(row, "RecipientName"),
                RecipientAddress = Text(row, "RecipientAddress"),
                Subject = Text(row, "Subject"),
                Body = Text(row, "Body"),
                Priority = (short)Number(row, "Priority"),
                Status = (byte)Number(row, "Status"),
                RetryCount = Number(row, "RetryCount"),
                CreatedAt = Time(row, "CreatedAt") ?? DateTime.MinValue,
                ScheduledAt = Time(row, "ScheduledAt"),
                ProcessingAt = Time(row, "ProcessingAt"),
                SentAt = Time(row, "SentAt"),
                LastError = Text(row, "LastError")
            };
        }
    }

    /// <summary>The program's SMS switches, the first row of ResSmsSet.</summary>
    public class SmsSettingBLL
    {
        public SmsSettingInfo GetSmsSetting(string connectionString)
        {
            // Only the row with the smallest IdSmsSet is used, and the method returns null when
            // the table is empty.
            DataTable table = Table(connectionString, "SELECT TOP 1 * FROM ResSmsSet ORDER BY IdSmsSet");
            if (table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            // The check columns are read through NullableFlag, so a NULL column stays null in the
            // result instead of being turned into a plain true or false.
            return new SmsSettingInfo
            {
                IdSmsSet = Number(row, "IdSmsSet"),
                ChkSmsOn = NullableFlag(row, "chkSmsOn"),
                ChkSmsEshterak = NullableFlag(row, "chkSmsEshterak"),
                ChkSmsFactor = NullableFlag(row, "chkSmsFactor"),
                ChkSmsPeyk = NullableFlag(row, "chkSmsPeyk"),
                ChkSmsTavalod = NullableFlag(row, "chkSmsTavalod"),
                ChkThanks = NullableFlag(row, "chkThanks"),
                ChkYadavari = NullableFlag(row, "chkYadavari"),
                DayYadavari = row["txtDayYadavari"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["txtDayYadavari"]),
                TimeAs = Text(row, "txtTimeAs"),
                TimeTa = Text(row, "txtTimeTa")
            };
        }

        public void SaveSmsSetting(SmsSettingInfo setting, string connectionString)
        {
            // Updates only the row with the given IdSmsSet and never inserts, so the setting has
            // to come from an existing row, as GetSmsSetting returns. Every listed column is
            // rewritten from setting.
            Execute(connectionString,
                "UPDATE ResSmsSet SET chkSmsOn = @On, chkSmsEshterak = @Eshterak, chkSmsFactor = @Factor, chkSmsPeyk = @Peyk, " +
                "chkSmsTavalod = @Tavalod, chkThanks = @Thanks, chkYadavari = @Yadavari, txtDayYadavari = @DayYadavari, " +
                "txtTimeAs = @TimeAs, txtTimeTa = @TimeTa WHERE IdSmsSet = @Id",
                "@On", setting.ChkSmsOn, "@Eshterak", setting.ChkSmsEshterak, "@Factor", setting.ChkSmsFactor, "@Peyk", setting.ChkSmsPeyk,
                "@Tavalod", setting.ChkSmsTavalod, "@Thanks", setting.ChkThanks, "@Yadavari", setting.ChkYadavari,
                "@DayYadavari", setting.DayYadavari, "@TimeAs", setting.TimeAs, "@TimeTa", setting.TimeTa, "@Id", setting.IdSmsSet);
        }
    }

    /// <summary>The SMS panel login (UserName, Password) of Sms_Base.</summary>
    public class SmsBaseBLL
    {
        public SmsBaseInfo GetSmsBase(string connectionString)
        {
            // TOP 1 without ORDER BY treats the table as holding a single login row.
            DataTable table = Table(connectionString, "SELECT TOP 1 UserName, Password FROM Sms_Base");
            if (table.Rows.Count == 0)
                return null;
            return new SmsBaseInfo { UserName = Text(table.Rows[0], "UserName"), Password = Text(table.Rows[0], "Password") };
        }

        public void SaveSmsBase(SmsBaseInfo info, string connectionString)
        {
            // If any row exists, the UPDATE has no WHERE clause and rewrites every row; otherwise
            // one row is inserted. Writes made only through this method therefore keep the table
            // at a single row.
            Execute(connectionString,
                "IF EXISTS (SELECT 1 FROM Sms_Base) UPDATE Sms_Base SET UserName = @UserName, Password = @Password " +
                "ELSE INSERT INTO Sms_Base (UserName, Password) VALUES (@UserName, @Password)",
                "@UserName", info.UserName, "@Password", info.Password);
        }
    }
}
