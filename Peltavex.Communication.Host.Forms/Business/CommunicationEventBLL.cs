/*
 * Gives callers data access for three linked tables: events, templates that belong to an event,
 * and rules that pick a template, channel and provider for an event. Grid methods return
 * DataTables straight from SQL. Single-record getters map one row onto an info object through the
 * CommunicationDb readers and return null when the id matches nothing. Save methods choose INSERT
 * or UPDATE from the caller's isNew flag. Every call opens its own connection and no transaction
 * spans calls, so a caller that runs IsDuplicateRule before Save relies on nothing changing in
 * between.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Peltavex.ViewModels.Communication;
using static Peltavex.Business.CommunicationDb;

namespace Peltavex.Business.Communication
{
    /// <summary>The events messages are sent for (table CommunicationEvent).</summary>
    public class CommunicationEventBLL
    {
        /// <summary>Active events for the lookups.</summary>
        public DataTable GetEvents(string connectionString)
        {
            // Returns only active events, ordered by title, with just the id, key and title that a
            // lookup list needs.
            return Table(connectionString,
                "SELECT IdCommunicationEvent, EventKey, EventTitle FROM CommunicationEvent WHERE IsActive = 1 ORDER BY EventTitle");
        }

        /// <summary>Every event, for the events grid.</summary>
        public DataTable GetCommunicationEvents(string connectionString)
        {
            return Table(connectionString,
                "SELECT IdCommunicationEvent, EventKey, EventTitle, Description, IsActive, CreateUser, CreateDate, EditUser, EditDate " +
                "FROM CommunicationEvent ORDER BY IdCommunicationEvent");
        }

        public CommunicationEventInfo GetCommunicationEvent(int idCommunicationEvent, string connectionString)
        {
            // SELECT * returns every column, but only the mapped ones reach the info object. A
            // NULL IsActive reads as false and a NULL text column as null.
            List<CommunicationEventInfo> list = List(connectionString, row => new CommunicationEventInfo
            {
                IdCommunicationEvent = Number(row, "IdCommunicationEvent"),
                EventKey = Text(row, "EventKey"),
                EventTitle = Text(row, "EventTitle"),
                Description = Text(row, "Description"),
                IsActive = Flag(row, "IsActive"),
                CreateUser = Text(row, "CreateUser"),
                EditUser = Text(row, "EditUser")
            }, "SELECT * FROM CommunicationEvent WHERE IdCommunicationEvent = @Id", "@Id", idCommunicationEvent);
            // An id with no matching row gives null rather than an exception, so callers must
            // check the result.
            return list.Count == 0 ? null : list[0];
        }

        public void Save(CommunicationEventInfo info, bool isNew, string connectionString)
        {
            // An insert stamps CreateUser and CreateDate, and an update stamps EditUser and
            // EditDate. Neither statement touches the other pair.
            string sql = isNew
                ? "INSERT INTO CommunicationEvent (EventKey, EventTitle, Description, IsActive, CreateUser, CreateDate) " +
                  "VALUES (@EventKey, @EventTitle, @Description, @IsActive, @CreateUser, GETDATE())"
                : "UPDATE CommunicationEvent SET EventKey = @EventKey, EventTitle = @EventTitle, Description = @Description, " +
                  "IsActive = @IsActive, EditUser = @EditUser, EditDate = GETDATE() WHERE IdCommunicationEvent = @Id";
            // One parameter list serves both statements, so each statement receives names it never
            // references, such as @Id on insert.
            Execute(connectionString, sql, "@EventKey", info.EventKey, "@EventTitle", info.EventTitle, "@Description", info.Description,
                "@IsActive", info.IsActive, "@CreateUser", info.CreateUser, "@EditUser", info.EditUser, "@Id", info.IdCommunicationEvent);
        }

        public void Delete(int idCommunicationEvent, string connectionString)
        {
            // Deletes by id only. An id with no row affects nothing and raises no error.
            Execute(connectionString, "DELETE FROM CommunicationEvent WHERE IdCommunicationEvent = @Id", "@Id", idCommunicationEvent);
        }
    }

    /// <summary>Message texts per event and channel (table CommunicationTemplate).</summary>
    public class CommunicationTemplateBLL
    {
        public DataTable GetTemplates(string connectionString)
        {
            // The LEFT JOIN keeps templates whose event row is gone; their EventTitle comes back
            // NULL.
            return Table(connectionString,
                "SELECT t.IdCommunicationTemplate, t.IdCommunicationEvent, e.EventTitle, t.TemplateKey, t.TemplateTitle, t.ChannelKey, " +
                "t.IsSystem, t.IsActive FROM CommunicationTemplate t LEFT JOIN CommunicationEvent e ON e.IdCommunicationEvent = t.IdCommunicationEvent " +
                "ORDER BY t.IdCommunicationTemplate");
        }

        public CommunicationTemplateInfo GetTemplate(int idCommunicationTemplate, string connectionString)
        {
            List<CommunicationTemplateInfo> list = List(connectionString, row => new CommunicationTemplateInfo
            {
                IdCommunicationTemplate = Number(row, "IdCommunicationTemplate"),
                IdCommunicationEvent = Number(row, "IdCommunicationEvent"),
                TemplateKey = Text(row, "TemplateKey"),
                TemplateTitle = Text(row, "TemplateTitle"),
                SubjectTemplate = Text(row, "SubjectTemplate"),
                BodyTemplate = Text(row, "BodyTemplate"),
                Description = Text(row, "Description"),
                ChannelKey = Text(row, "ChannelKey"),
                IsSystem = Flag(row, "IsSystem"),
                IsActive = Flag(row, "IsActive"),
                CreateUser = Text(row, "CreateUser"),
                EditUser = Text(row, "EditUser")
            }, "SELECT * FROM CommunicationTemplate WHERE IdCommunicationTemplate = @Id", "@Id", idCommunicationTemplate);
            return list.Count == 0 ? null : list[0];
        }

        /// <summary>Inserts or updates; returns the template's id.</summary>
        public int Save(CommunicationTemplateInfo info, bool isNew, string connectionString)
        {
            // Built once and shared by both the insert and the update, so each statement receives
            // names it does not use.
            object[] values =
            {
                "@IdEvent", info.IdCommunicationEvent, "@TemplateKey", info.TemplateKey, "@TemplateTitle", info.TemplateTitle,
                "@SubjectTemplate", info.SubjectTemplate, "@BodyTemplate", info.BodyTemplate, "@Description", info.Description,
                "@ChannelKey", info.ChannelKey, "@IsSystem", info.IsSystem, "@IsActive", info.IsActive,
                "@CreateUser", info.CreateUser, "@EditUser", info.EditUser, "@Id", info.IdCommunicationTemplate
            };
            // On insert, the batch ends with SELECT CAST(SCOPE_IDENTITY() AS int), which returns
            // the identity created in this same scope. The caller gets the new id without a second
            // query, but the info object's own id is left unchanged.
            if (isNew)
                return Convert.ToInt32(Scalar(connectionString,
                    "INSERT INTO CommunicationTemplate (IdCommunicationEvent, TemplateKey, TemplateTitle, SubjectTemplate, BodyTemplate, Description, " +
                    "ChannelKey, IsSystem, IsActive, CreateUser, CreateDate) VALUES (@IdEvent, @TemplateKey, @TemplateTitle, @SubjectTemplate, " +
                    "@BodyTemplate, @Description, @ChannelKey, @IsSystem, @IsActive, @CreateUser, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int)",
                    values));
            Execute(connectionString,
                "UPDATE CommunicationTemplate SET IdCommunicationEvent = @IdEvent, TemplateKey = @TemplateKey, TemplateTitle = @TemplateTitle, " +
                "SubjectTemplate = @SubjectTemplate, BodyTemplate = @BodyTemplate, Description = @Description, ChannelKey = @ChannelKey, " +
                "IsSystem = @IsSystem, IsActive = @IsActive, EditUser = @EditUser, EditDate = GETDATE() WHERE IdCommunicationTemplate = @Id",
                values);
            // On update, the id comes back from the info object, so both branches hand the caller
            // a usable id.
            return info.IdCommunicationTemplate;
        }

        public void Delete(int idCommunicationTemplate, string connectionString)
        {
            Execute(connectionString, "DELETE FROM CommunicationTemplate WHERE IdCommunicationTemplate = @Id", "@Id", idCommunicationTemplate);
        }
    }

    /// <summary>Which template goes out, on which channel and provider, for an event (table CommunicationRule).</summary>
    public class CommunicationRuleBLL
    {
        public DataTable GetCommunicationRules(string connectionString)
        {
            // Sorted by Priority, then by id. With priorities 1, 1, 0 on ids 5, 3, 8, the grid
            // shows 8, 3, 5. The LEFT JOINs keep rules whose event or template row no longer
            // exists, with NULL titles.
            return Table(connectionString,
                "SELECT r.IdCommunicationRule, r.IdCommunicationEvent, e.EventTitle, r.IdCommunicationTemplate, t.TemplateTitle, r.RuleTitle, " +
                "r.ChannelKey, r.ProviderKey, r.Priority, r.IsActive, r.Description FROM CommunicationRule r " +
                "LEFT JOIN CommunicationEvent e ON e.IdCommunicationEvent = r.IdCommunicationEvent " +
                "LEFT JOIN CommunicationTemplate t ON t.IdCommunicationTemplate = r.IdCommunicationTemplate ORDER BY r.Priority, r.IdCommunicationRule");
        }

        /// <summary>True when another rule has the same event, template and provider.</summary>
        public bool IsDuplicateRule(CommunicationRuleInfo rule, string connectionString)
        {
            // ISNULL maps a NULL provider and an empty one to the same value, so a rule with no
            // provider duplicates one with ''. The rule's own id is excluded, so editing a rule
            // does not count the rule itself. For a new rule carrying id 0, nothing is excluded,
            // since identities in these tables start at 1. ChannelKey and Priority are not
            // compared.
            return Convert.ToInt32(Scalar(connectionString,
                "SELECT COUNT(*) FROM CommunicationRule WHERE IdCommunicationEvent = @IdEvent AND IdCommunicationTemplate = @IdTemplate " +
                "AND ISNULL(ProviderKey, '') = ISNULL(@ProviderKey, '') AND IdCommunicationRule <> @Id",
                "@IdEvent", rule.IdCommunicationEvent, "@IdTemplate", rule.IdCommunicationTemplate, "@ProviderKey", rule.ProviderKey,
                "@Id", rule.IdCommunicationRule)) > 0;
        }

        public void Save(CommunicationRuleInfo rule, bool isNew, string connectionString)
        {
            // Priority is stored as given. The rules grid sorts ascending on it, so a lower number
            // lists earlier.
            string sql = isNew
                ? "INSERT INTO CommunicationRule (IdCommunicationEvent, IdCommunicationTemplate, RuleTitle, ChannelKey, ProviderKey, Priority, IsActive, " +
                  "Description, CreateUser, CreateDate) VALUES (@IdEvent, @IdTemplate, @RuleTitle, @ChannelKey, @ProviderKey, @Priority, @IsActive, " +
                  "@Description, @CreateUser, GETDATE())"
                : "UPDATE CommunicationRule SET IdCommunicationEvent = @IdEvent, IdCommunicationTemplate = @IdTemplate, RuleTitle = @RuleTitle, " +
                  "ChannelKey = @ChannelKey, ProviderKey = @ProviderKey, Priority = @Priority, IsActive = @IsActive, Description = @Description, " +
                  "EditUser = @EditUser, EditDate = GETDATE() WHERE IdCommunicationRule = @Id";
            Execute(connectionString, sql, "@IdEvent", rule.IdCommunicationEvent, "@IdTemplate", rule.IdCommunicationTemplate,
                "@RuleTitle", rule.RuleTitle, "@ChannelKey", rule.ChannelKey, "@ProviderKey", rule.ProviderKey, "@Priority", rule.Priority,
                "@IsActive", rule.IsActive, "@Description", rule.Description, "@CreateUser", rule.CreateUser, "@EditUser", rule.EditUser,
                "@Id", rule.IdCommunicationRule);
        }

        public void Delete(int idCommunicationRule, string connectionString)
        {
            Execute(connectionString, "DELETE FROM CommunicationRule WHERE IdCommunicationRule = @Id", "@Id", idCommunicationRule);
        }

        /// <summary>Switches the rules that join an event key to a template key on or off.</summary>
        public void SetRuleActiveByEventAndTemplateKey(string eventKey, string templateKey, bool isActive, string connectionString)
        {
            // Updates every rule that joins the two keys, which may be none or several. EditDate
            // is refreshed, but EditUser keeps its old value.
            Execute(connectionString,
                "UPDATE r SET r.IsActive = @IsActive, r.EditDate = GETDATE() FROM CommunicationRule r " +
                "INNER JOIN CommunicationEvent e ON e.IdCommunicationEvent = r.IdCommunicationEvent " +
                "INNER JOIN CommunicationTemplate t ON t.IdCommunicationTemplate = r.IdCommunicationTemplate " +
                "WHERE e.EventKey = @EventKey AND t.TemplateKey = @TemplateKey",
                "@IsActive", isActive, "@EventKey", eventKey, "@TemplateKey", templateKey);
        }
    }
}
