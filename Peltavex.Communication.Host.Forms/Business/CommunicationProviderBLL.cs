/*
 * Reads and writes the setup of outgoing-message providers in four tables: the providers, their
 * key/value settings, their sender numbers and their web service endpoints. Each method runs one
 * or a few parameterized SQL statements through the helpers imported statically from
 * CommunicationDb, passing parameters as alternating name/value pairs. The private Map methods
 * turn each returned DataRow into a view-model object. Save methods take an explicit isNew flag
 * and pick an INSERT or an UPDATE keyed by the record's id. Only endpoints have rules that span
 * rows: saving a default endpoint clears the flag on the provider's other endpoints, the default
 * endpoint cannot be deleted, and the sending endpoint is chosen from the ordered list.
 */
using System.Collections.Generic;
using System.Data;
using Peltavex.ViewModels.Communication;
using static Peltavex.Business.CommunicationDb;

namespace Peltavex.Business.Communication
{
    /// <summary>The sending services (table CommunicationProvider).</summary>
    public class CommunicationProviderBLL
    {
        /// <summary>
        /// Returns the selected columns as a raw DataTable ordered by id, without going through
        /// Map, so the audit columns CreateUser and EditUser are not included.
        /// </summary>
        public DataTable GetCommunicationProviders(string connectionString)
        {
            return Table(connectionString,
                "SELECT IdCommunicationProvider, ProviderKey, ProviderTitle, ChannelKey, MessagesPerMinute, IsActive " +
                "FROM CommunicationProvider ORDER BY IdCommunicationProvider");
        }

        public CommunicationProviderInfo GetCommunicationProvider(int idCommunicationProvider, string connectionString)
        {
            // Only the first matching row is used, and when no row matches the method returns null
            // rather than throwing.
            List<CommunicationProviderInfo> list = List(connectionString, Map,
                "SELECT * FROM CommunicationProvider WHERE IdCommunicationProvider = @Id", "@Id", idCommunicationProvider);
            return list.Count == 0 ? null : list[0];
        }

        /// <summary>
        /// Looks a provider up by ProviderKey instead of id. The query has no ORDER BY, so if
        /// several rows share a key, the one the database returns first is used.
        /// </summary>
        internal CommunicationProviderInfo GetByKey(string providerKey, string connectionString)
        {
            List<CommunicationProviderInfo> list = List(connectionString, Map,
                "SELECT * FROM CommunicationProvider WHERE ProviderKey = @ProviderKey", "@ProviderKey", providerKey);
            return list.Count == 0 ? null : list[0];
        }

        /// <summary>Inserts or updates; returns the provider's id.</summary>
        public int Save(CommunicationProviderInfo info, bool isNew, string connectionString)
        {
            // isNew decides the statement, not the id. An insert ignores
            // info.IdCommunicationProvider and records CreateUser, while an update is keyed on
            // that id and records EditUser, so the caller must fill the user field that matches
            // the case.
            if (isNew)
            {
                // The batch inserts the row and then selects SCOPE_IDENTITY cast to int, so the
                // scalar is the identity of the row just inserted in this scope, and
                // Convert.ToInt32 turns it into the returned id.
                return System.Convert.ToInt32(Scalar(connectionString,
                    "INSERT INTO CommunicationProvider (ProviderKey, ProviderTitle, ChannelKey, MessagesPerMinute, IsActive, CreateUser, CreatedAt) " +
                    "VALUES (@ProviderKey, @ProviderTitle, @ChannelKey, @MessagesPerMinute, @IsActive, @User, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int)",
                    "@ProviderKey", info.ProviderKey, "@ProviderTitle", info.ProviderTitle, "@ChannelKey", info.ChannelKey,
                    "@MessagesPerMinute", info.MessagesPerMinute, "@IsActive", info.IsActive, "@User", info.CreateUser));
            }
            Execute(connectionString,
                "UPDATE CommunicationProvider SET ProviderKey = @ProviderKey, ProviderTitle = @ProviderTitle, ChannelKey = @ChannelKey, " +
                "MessagesPerMinute = @MessagesPerMinute, IsActive = @IsActive, EditUser = @User, UpdatedAt = GETDATE() WHERE IdCommunicationProvider = @Id",
                "@ProviderKey", info.ProviderKey, "@ProviderTitle", info.ProviderTitle, "@ChannelKey", info.ChannelKey,
                "@MessagesPerMinute", info.MessagesPerMinute, "@IsActive", info.IsActive, "@User", info.EditUser, "@Id", info.IdCommunicationProvider);
            // On update the id passed in is returned unchanged, whether or not any row matched it.
            return info.IdCommunicationProvider;
        }

        /// <summary>
        /// Maps one full CommunicationProvider row from the SELECT * queries, including the
        /// CreateUser and EditUser audit columns that GetCommunicationProviders leaves out.
        /// </summary>
        private static CommunicationProviderInfo Map(DataRow row)
        {
            return new CommunicationProviderInfo
            {
                IdCommunicationProvider = Number(row, "IdCommunicationProvider"),
                ProviderKey = Text(row, "ProviderKey"),
                ProviderTitle = Text(row, "ProviderTitle"),
                ChannelKey = Text(row, "ChannelKey"),
                MessagesPerMinute = Number(row, "MessagesPerMinute"),
                IsActive = Flag(row, "IsActive"),
                CreateUser = Text(row, "CreateUser"),
                EditUser = Text(row, "EditUser")
            };
        }
    }

    /// <summary>Key/value settings of a provider (table CommunicationProviderSetting).</summary>
    public class CommunicationProviderSettingBLL
    {
        public DataTable GetAllCommunicationProviderSettings(string connectionString)
        {
            // Joins each setting to its provider so the provider's title, channel and rate appear
            // beside the setting. Because it is an INNER JOIN, a setting whose provider row is
            // missing is left out. Rows are sorted by provider title, then by setting key.
            return Table(connectionString,
                "SELECT s.IdCommunicationProviderSetting, s.IdCommunicationProvider, p.ProviderTitle, p.ChannelKey, p.MessagesPerMinute, " +
                "s.SettingKey, s.SettingValue, s.Description, s.IsSecret, s.CreatedAt, s.UpdatedAt " +
                "FROM CommunicationProviderSetting s INNER JOIN CommunicationProvider p ON p.IdCommunicationProvider = s.IdCommunicationProvider " +
                "ORDER BY p.ProviderTitle, s.SettingKey");
        }

        public List<CommunicationProviderSettingInfo> GetSettingsByProvider(int idCommunicationProvider, string connectionString)
        {
            // Maps rows inline. The setting id is read with Convert.ToInt64 because it is a long,
            // unlike the int ids in the rest of this file.
            return List(connectionString, row => new CommunicationProviderSettingInfo
            {
                IdCommunicationProviderSetting = System.Convert.ToInt64(row["IdCommunicationProviderSetting"]),
                IdCommunicationProvider = Number(row, "IdCommunicationProvider"),
                SettingKey = Text(row, "SettingKey"),
                SettingValue = Text(row, "SettingValue"),
                IsSecret = Flag(row, "IsSecret"),
                Description = Text(row, "Description")
            }, "SELECT * FROM CommunicationProviderSetting WHERE IdCommunicationProvider = @Id ORDER BY SettingKey", "@Id", idCommunicationProvider);
        }

        /// <summary>The value of one setting of a provider, or null where it is not stored.</summary>
        public string GetSettingValue(int idCommunicationProvider, string settingKey, string connectionString)
        {
            // TOP 1 without ORDER BY takes any one row if the key is stored twice. The `as string`
            // cast gives null for any result that is not a string, so a missing row and a NULL
            // value both come back as null.
            return Scalar(connectionString,
                "SELECT TOP 1 SettingValue FROM CommunicationProviderSetting WHERE IdCommunicationProvider = @Id AND SettingKey = @SettingKey",
                "@Id", idCommunicationProvider, "@SettingKey", settingKey) as string;
        }

        public void Save(CommunicationProviderSettingInfo info, bool isNew, string connectionString)
        {
            // An update rewrites IdCommunicationProvider and SettingKey from info, so it can move
            // a setting to another provider or rename its key. The row is found by
            // IdCommunicationProviderSetting alone. Inserts set CreatedAt and leave UpdatedAt
            // unset.
            if (isNew)
                Execute(connectionString,
                    "INSERT INTO CommunicationProviderSetting (IdCommunicationProvider, SettingKey, SettingValue, IsSecret, Description, CreatedAt) " +
                    "VALUES (@IdProvider, @SettingKey, @SettingValue, @IsSecret, @Description, GETDATE())",
                    "@IdProvider", info.IdCommunicationProvider, "@SettingKey", info.SettingKey, "@SettingValue", info.SettingValue,
                    "@IsSecret", info.IsSecret, "@Description", info.Description);
            else
                Execute(connectionString,
                    "UPDATE CommunicationProviderSetting SET IdCommunicationProvider = @IdProvider, SettingKey = @SettingKey, SettingValue = @SettingValue, " +
                    "IsSecret = @IsSecret, Description = @Description, UpdatedAt = GETDATE() WHERE IdCommunicationProviderSetting = @Id",
                    "@IdProvider", info.IdCommunicationProvider, "@SettingKey", info.SettingKey, "@SettingValue", info.SettingValue,
                    "@IsSecret", info.IsSecret, "@Description", info.Description, "@Id", info.IdCommunicationProviderSetting);
        }

        public void Delete(long idCommunicationProviderSetting, string connectionString)
        {
            // The row count from Execute is discarded, so deleting an id that does not exist
            // raises no signal to the caller.
            Execute(connectionString, "DELETE FROM CommunicationProviderSetting WHERE IdCommunicationProviderSetting = @Id",
                "@Id", idCommunicationProviderSetting);
        }
    }

    /// <summary>Sender numbers of a provider (table CommunicationSender).</summary>
    public class CommunicationSenderBLL
    {
        public List<CommunicationSenderInfo> GetSendersByProvider(int idCommunicationProvider, string connectionString)
        {
            // IsDefault DESC puts default senders first, then orders by id, so a caller taking the
            // first item gets a default sender whenever one exists.
            return List(connectionString, Map,
                "SELECT * FROM CommunicationSender WHERE IdCommunicationProvider = @Id ORDER BY IsDefault DESC, IdCommunicationSender",
                "@Id", idCommunicationProvider);
        }

        public CommunicationSenderInfo GetSender(int idCommunicationSender, string connectionString)
        {
            List<CommunicationSenderInfo> list = List(connectionString, Map,
                "SELECT * FROM CommunicationSender WHERE IdCommunicationSender = @Id", "@Id", idCommunicationSender);
            // Returns null when no sender has this id.
            return list.Count == 0 ? null : list[0];
        }

        public void Save(CommunicationSenderInfo info, bool isNew, string connectionString)
        {
            // Both statements share the single parameter list below. The insert uses @CreatedBy
            // and ignores @UpdatedBy and @Id, while the update does the opposite, so one Execute
            // call serves both cases.
            string sql = isNew
                ? "INSERT INTO CommunicationSender (IdCommunicationProvider, ChannelKey, SenderNumber, SenderTitle, UsageType, IsDefault, IsActive, Description, CreatedBy, CreatedAt) " +
                  "VALUES (@IdProvider, @ChannelKey, @SenderNumber, @SenderTitle, @UsageType, @IsDefault, @IsActive, @Description, @CreatedBy, GETDATE())"
                : "UPDATE CommunicationSender SET IdCommunicationProvider = @IdProvider, ChannelKey = @ChannelKey, SenderNumber = @SenderNumber, " +
                  "SenderTitle = @SenderTitle, UsageType = @UsageType, IsDefault = @IsDefault, IsActive = @IsActive, Description = @Description, " +
                  "UpdatedBy = @UpdatedBy, UpdatedAt = GETDATE() WHERE IdCommunicationSender = @Id";
            Execute(connectionString, sql,
                "@IdProvider", info.IdCommunicationProvider, "@ChannelKey", info.ChannelKey, "@SenderNumber", info.SenderNumber,
                "@SenderTitle", info.SenderTitle, "@UsageType", info.UsageType, "@IsDefault", info.IsDefault, "@IsActive", info.IsActive,
                "@Description", info.Description, "@CreatedBy", info.CreatedBy, "@UpdatedBy", info.UpdatedBy, "@Id", info.IdCommunicationSender);
        }

        public void Delete(int idCommunicationSender, string connectionString)
        {
            Execute(connectionString, "DELETE FROM CommunicationSender WHERE IdCommunicationSender = @Id", "@Id", idCommunicationSender);
        }

        private static CommunicationSenderInfo Map(DataRow row)
        {
            return new CommunicationSenderInfo
            {
                IdCommunicationSender = Number(row, "IdCommunicationSender"),
                IdCommunicationProvider = Number(row, "IdCommunicationProvider"),
                ChannelKey = Text(row, "ChannelKey"),
                SenderNumber = Text(row, "SenderNumber"),
                SenderTitle = Text(row, "SenderTitle"),
                UsageType = Text(row, "UsageType"),
                IsDefault = Flag(row, "IsDefault"),
                IsActive = Flag(row, "IsActive"),
                Description = Text(row, "Description"),
                CreatedBy = Text(row, "CreatedBy"),
                UpdatedBy = Text(row, "UpdatedBy")
            };
        }
    }

    /// <summary>Web service addresses of a provider (table CommunicationProviderEndpoint).</summary>
    public class CommunicationProviderEndpointBLL
    {
        public List<CommunicationProviderEndpointInfo> GetByProvider(int idCommunicationProvider, string connectionString)
        {
            // Rows come back default first, then by ascending Priority, then by id.
            // GetSendingEndpoint relies on this order to choose an endpoint.
            return List(connectionString, Map,
                "SELECT * FROM CommunicationProviderEndpoint WHERE IdCommunicationProvider = @Id ORDER BY IsDefault DESC, Priority, IdCommunicationProviderEndpoint",
                "@Id", idCommunicationProvider);
        }

        /// <summary>Inserts or updates; returns the endpoint's id.</summary>
        public int Save(CommunicationProviderEndpointInfo info, bool isNew, string connectionString)
        {
            // One name/value array serves both statements, and each SQL text uses only the names
            // it contains. @CreatedBy matters only on insert; @UpdatedBy and @Id matter only on
            // update.
            object[] values =
            {
                "@IdProvider", info.IdCommunicationProvider, "@EndpointTitle", info.EndpointTitle, "@BaseUrl", info.BaseUrl,
                "@Priority", info.Priority, "@IsDefault", info.IsDefault, "@IsActive", info.IsActive, "@Description", info.Description,
                "@CreatedBy", info.CreatedBy, "@UpdatedBy", info.UpdatedBy, "@Id", info.IdCommunicationProviderEndpoint
            };
            // An update keeps the id already held in info, while an insert replaces it with the
            // new identity returned by the batch below.
            int id = info.IdCommunicationProviderEndpoint;
            if (isNew)
                id = System.Convert.ToInt32(Scalar(connectionString,
                    "INSERT INTO CommunicationProviderEndpoint (IdCommunicationProvider, EndpointTitle, BaseUrl, Priority, IsDefault, IsActive, Description, CreatedBy, CreatedAt) " +
                    "VALUES (@IdProvider, @EndpointTitle, @BaseUrl, @Priority, @IsDefault, @IsActive, @Description, @CreatedBy, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int)",
                    values));
            else
                Execute(connectionString,
                    "UPDATE CommunicationProviderEndpoint SET IdCommunicationProvider = @IdProvider, EndpointTitle = @EndpointTitle, BaseUrl = @BaseUrl, " +
                    "Priority = @Priority, IsDefault = @IsDefault, IsActive = @IsActive, Description = @Description, UpdatedBy = @UpdatedBy, UpdatedAt = GETDATE() " +
                    "WHERE IdCommunicationProviderEndpoint = @Id", values);
            // This runs after the write so that a newly inserted row already has its id.
            // SetDefault then gives this endpoint IsDefault 1 and every other endpoint of the
            // provider 0, recording UpdatedBy, or CreatedBy when UpdatedBy is null as on a fresh
            // insert. Saving with IsDefault false touches no other row, so a provider can be left
            // with no default endpoint.
            if (info.IsDefault)
                SetDefault(info.IdCommunicationProvider, id, info.UpdatedBy ?? info.CreatedBy, connectionString);
            return id;
        }

        /// <summary>Deletes a non-default endpoint; false (and nothing deleted) for the default one.</summary>
        public bool Delete(int idCommunicationProviderEndpoint, string connectionString)
        {
            // The IsDefault = 0 condition makes the statement match nothing for the default
            // endpoint. The result is therefore false both for the default endpoint and for an
            // unknown id.
            return Execute(connectionString,
                "DELETE FROM CommunicationProviderEndpoint WHERE IdCommunicationProviderEndpoint = @Id AND IsDefault = 0",
                "@Id", idCommunicationProviderEndpoint) > 0;
        }

        /// <summary>Makes one endpoint the provider's only default.</summary>
        public void SetDefault(int idCommunicationProvider, int idCommunicationProviderEndpoint, string userName, string connectionString)
        {
            // A single UPDATE covers all of the provider's endpoints: the CASE gives 1 to the
            // chosen id and 0 to the rest, and every one of those rows gets the user and the
            // timestamp. If the id does not belong to this provider, all of its endpoints end up
            // non-default.
            Execute(connectionString,
                "UPDATE CommunicationProviderEndpoint SET IsDefault = CASE WHEN IdCommunicationProviderEndpoint = @Id THEN 1 ELSE 0 END, " +
                "UpdatedBy = @User, UpdatedAt = GETDATE() WHERE IdCommunicationProvider = @IdProvider",
                "@Id", idCommunicationProviderEndpoint, "@User", userName, "@IdProvider", idCommunicationProvider);
        }

        /// <summary>The active endpoint to send through: the default first, then by priority.</summary>
        internal CommunicationProviderEndpointInfo GetSendingEndpoint(int idCommunicationProvider, string connectionString)
        {
            // List.Find returns the first match in GetByProvider's order. An active default with a
            // non-blank BaseUrl wins; otherwise the active endpoint with the lowest Priority is
            // used, ties going to the lower id. For example, an inactive default plus active
            // endpoints with Priority 2 and 1 yields the Priority 1 endpoint. The result is null
            // when no endpoint qualifies.
            return GetByProvider(idCommunicationProvider, connectionString).Find(item => item.IsActive && !string.IsNullOrWhiteSpace(item.BaseUrl));
        }

        private static CommunicationProviderEndpointInfo Map(DataRow row)
        {
            // Number's result is cast to short to fit the Priority property, and the audit columns
            // are carried along so that Save can reuse them.
            return new CommunicationProviderEndpointInfo
            {
                IdCommunicationProviderEndpoint = Number(row, "IdCommunicationProviderEndpoint"),
                IdCommunicationProvider = Number(row, "IdCommunicationProvider"),
                EndpointTitle = Text(row, "EndpointTitle"),
                BaseUrl = Text(row, "BaseUrl"),
                Priority = (short)Number(row, "Priority"),
                IsDefault = Flag(row, "IsDefault"),
                IsActive = Flag(row, "IsActive"),
                Description = Text(row, "Description"),
                CreatedBy = Text(row, "CreatedBy"),
                UpdatedBy = Text(row, "UpdatedBy")
            };
        }
    }
}
