/*
 * Drives the rules tab, the outgoing-message queue tab, the provider endpoint grid and the
 * start/stop sending buttons of the communication manager form. On the rules tab, events are
 * loaded first, then active provider keys, then the full template table. Templates are filtered in
 * memory by the chosen event, and the editors are read into a CommunicationRuleInfo that is
 * checked for duplicates before it is saved. Form-level fields carry state between handlers:
 * idCommunicationRule, where 0 means no rule is loaded, ruleTemplatesTable, currentProviderId,
 * currentEndpointId, queueBLL and queueProcessorEnabled. Confirmations go through a modal
 * FrmMessage and count only when VarPublic.ValReturnMsg reads 1 after the dialog closes.
 */
using Peltavex.Business;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.Business.Communication;
using Peltavex.Business.Communication.Installers;
using Peltavex.Utility;
using Peltavex.ViewModels.Communication;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
/// <summary>
/// Rebinds the event lookup from the events table. Its value member is the event id, so EditValue
/// holds an IdCommunicationEvent that ApplyRuleTemplateFilter and GetRuleInfo convert to int.
/// </summary>
private void LoadRuleEvents()
        {
            CommunicationEventBLL eventBLL = new CommunicationEventBLL();
            DataTable events = eventBLL.GetEvents(HostContext.ConnectionString);

            // Clearing the source and columns first keeps repeated calls (tab change, default
            // install) from adding a second EventTitle column.
            cmbRuleEvent.Properties.DataSource = null;
            cmbRuleEvent.Properties.Columns.Clear();

            cmbRuleEvent.Properties.DataSource = events;
            cmbRuleEvent.Properties.DisplayMember = "EventTitle";
            cmbRuleEvent.Properties.ValueMember = "IdCommunicationEvent";
            cmbRuleEvent.Properties.NullText = string.Empty;
            cmbRuleEvent.Properties.ShowHeader = false;
            cmbRuleEvent.Properties.ShowFooter = false;
            cmbRuleEvent.Properties.Columns.Add(new LookUpColumnInfo("EventTitle", "عنوان رویداد"));
        }

        /// <summary>
        /// Caches the whole template table in ruleTemplatesTable, so changing the event later
        /// refilters in memory and does not query again.
        /// </summary>
        private void LoadRuleTemplates()
        {
            CommunicationTemplateBLL templateBLL = new CommunicationTemplateBLL();
            ruleTemplatesTable = templateBLL.GetTemplates(HostContext.ConnectionString);

            ApplyRuleTemplateFilter();
        }

        /// <summary>
        /// Narrows the template lookup to the templates of the selected event and clears any
        /// template and channel chosen before, because they may belong to the previous event.
        /// </summary>
        private void ApplyRuleTemplateFilter()
        {
            cmbRuleTemplate.EditValue = null;
            cmbRuleChannel.EditValue = string.Empty;
            cmbRuleChannel.Text = string.Empty;

            // With no cached table the lookup is left without a source, so the user cannot pick a
            // template.
            if (ruleTemplatesTable == null)
            {
                cmbRuleTemplate.Properties.DataSource = null;
                return;
            }

            DataView view = new DataView(ruleTemplatesTable);

            if (cmbRuleEvent.EditValue != null && ruleTemplatesTable.Columns.Contains("IdCommunicationEvent"))
            {
                // The id is converted to int before concatenation, so the filter holds a plain
                // integer literal. For example, event 5 gives "IdCommunicationEvent = 5".
                int idCommunicationEvent = Convert.ToInt32(cmbRuleEvent.EditValue);
                view.RowFilter = "IdCommunicationEvent = " + idCommunicationEvent;
            }
            else
            {
                // An always-false filter keeps the list empty until an event is chosen. It also
                // applies when the table has no event column.
                view.RowFilter = "1 = 0";
            }

            cmbRuleTemplate.Properties.DataSource = view;
            cmbRuleTemplate.Properties.DisplayMember = "TemplateTitle";
            cmbRuleTemplate.Properties.ValueMember = "IdCommunicationTemplate";
            cmbRuleTemplate.Properties.NullText = string.Empty;
            cmbRuleTemplate.Properties.ShowHeader = false;
            cmbRuleTemplate.Properties.ShowFooter = false;
            // PopulateColumns creates a column for every field in the view. The loop below then
            // hides all of them except TemplateTitle, so only the title shows in the drop-down.
            cmbRuleTemplate.Properties.PopulateColumns();

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo column in cmbRuleTemplate.Properties.Columns)
            {
                column.Visible = (column.FieldName == "TemplateTitle");
            }

            if (cmbRuleTemplate.Properties.Columns["TemplateTitle"] != null)
            {
                cmbRuleTemplate.Properties.Columns["TemplateTitle"].Caption = "عنوان قالب پیام";
            }
        }

        /// <summary>
        /// This fires for programmatic changes too, such as LoadSelectedRule setting the event.
        /// Each change resets the template and channel editors.
        /// </summary>
        private void cmbRuleEvent_EditValueChanged(object sender, EventArgs e)
        {
            ApplyRuleTemplateFilter();
        }

        /// <summary>
        /// Rebinds the rules grid from the database. PopulateColumns rebuilds the columns from the
        /// new source, so SetupRuleGrid must run afterwards or its captions and hidden columns
        /// would be lost.
        /// </summary>
        private void FillRules()
        {
            CommunicationRuleBLL rulesBLL = new CommunicationRuleBLL();

            gridCommunicationRules.DataSource = rulesBLL.GetCommunicationRules(HostContext.ConnectionString);
            gridViewCommunicationRules.PopulateColumns();

            SetupRuleGrid();
        }

        /// <summary>
        /// Builds the rule from the editors. If idCommunicationRule is still 0, SaveRule treats the
        /// rule as new. Convert.ToInt32 of a null EditValue gives 0, and Convert.ToString of null
        /// gives an empty string, so empty editors produce 0 ids and empty keys rather than
        /// exceptions. Convert.ToInt16 rounds the spin value and throws OverflowException outside
        /// the short range.
        /// </summary>
        private CommunicationRuleInfo GetRuleInfo()
        {
            return new CommunicationRuleInfo
            {
                IdCommunicationRule = idCommunicationRule,
                IdCommunicationEvent = Convert.ToInt32(cmbRuleEvent.EditValue),
                RuleTitle = txtRuleTitle.Text.Trim(),
                ChannelKey = Convert.ToString(cmbRuleChannel.EditValue),
                IdCommunicationTemplate = Convert.ToInt32(cmbRuleTemplate.EditValue),
                ProviderKey = Convert.ToString(cmbRuleProvider.EditValue),
                Priority = Convert.ToInt16(spnRulePriority.Value),
                IsActive = chkRuleIsActive.Checked,
                Description = txtRuleDescription.Text.Trim(),
                CreateUser = HostContext.UserName,
                EditUser = HostContext.UserName
            };
        }

        /// <summary>
        /// Saves the edited rule unless an equal rule already exists. On a duplicate it shows a
        /// warning and returns, leaving the editors filled so the user can change them.
        /// </summary>
        private void SaveRule()
        {
            CommunicationRuleInfo rule = GetRuleInfo();
            CommunicationRuleBLL ruleBLL = new CommunicationRuleBLL();

            if (ruleBLL.IsDuplicateRule(rule, HostContext.ConnectionString))
            {
                FrmMessage formMessage = new FrmMessage();
                formMessage.lblMessage.Text = "برای این رویداد، قالب پیام و ارائه‌دهنده سرویس قبلاً ثبت شده است.";
                formMessage.picAlarm.Visible = true;
                formMessage.btnOk.Visible = true;
                formMessage.ShowDialog();

                return;
            }

            // The second argument is true only for an unsaved rule (id 0), which selects insert
            // over update.
            ruleBLL.Save(rule, rule.IdCommunicationRule == 0, HostContext.ConnectionString);
            // The grid is refreshed before NewRule runs, and the non-modal FrmPayam notice appears
            // only after a successful save.
            FillRules();
            NewRule();

            FrmPayam f = new FrmPayam();
            f.Show();
        }

        private void btnRoleSave_Click(object sender, EventArgs e)
        {
            SaveRule();
        }

        /// <summary>
        /// Makes the rules grid read-only with whole-row focus. It hides the id columns and sets
        /// the caption, width and order of each known column.
        /// </summary>
        private void SetupRuleGrid()
        {
            GridView view = gridViewCommunicationRules;

            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;

            view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ColumnAutoWidth = false;

            string[] hiddenColumns =
            {
                "IdCommunicationRule",
                "IdCommunicationEvent",
                "IdCommunicationTemplate"
            };

            foreach (string columnName in hiddenColumns)
            {
                // Every column access is null-checked, so a result set that lacks a column skips
                // that setting instead of throwing.
                if (view.Columns[columnName] != null)
                {
                    view.Columns[columnName].Visible = false;
                }
            }

            if (view.Columns["EventTitle"] != null)
            {
                view.Columns["EventTitle"].Caption = "رویداد";
                view.Columns["EventTitle"].Width = 150;
                // The VisibleIndex values 0 to 6 fix the left-to-right order: event, title,
                // channel, template, provider, priority, active.
                view.Columns["EventTitle"].VisibleIndex = 0;
            }

            if (view.Columns["RuleTitle"] != null)
            {
                view.Columns["RuleTitle"].Caption = "عنوان قانون";
                view.Columns["RuleTitle"].Width = 180;
                view.Columns["RuleTitle"].VisibleIndex = 1;
            }

            if (view.Columns["ChannelKey"] != null)
            {
                view.Columns["ChannelKey"].Caption = "کانال";
                view.Columns["ChannelKey"].Width = 80;
                view.Columns["ChannelKey"].VisibleIndex = 2;
            }

            if (view.Columns["TemplateTitle"] != null)
            {
                view.Columns["TemplateTitle"].Caption = "قالب پیام";
                view.Columns["TemplateTitle"].Width = 180;
                view.Columns["TemplateTitle"].VisibleIndex = 3;
            }

            if (view.Columns["ProviderKey"] != null)
            {
                view.Columns["ProviderKey"].Caption = "ارائه‌دهنده سرویس";
                view.Columns["ProviderKey"].Width = 120;
                view.Columns["ProviderKey"].VisibleIndex = 4;
            }

            if (view.Columns["Priority"] != null)
            {
                view.Columns["Priority"].Caption = "اولویت";
                view.Columns["Priority"].Width = 70;
                view.Columns["Priority"].VisibleIndex = 5;
            }

            if (view.Columns["IsActive"] != null)
            {
                view.Columns["IsActive"].Caption = "فعال";
                view.Columns["IsActive"].Width = 60;
                view.Columns["IsActive"].VisibleIndex = 6;
            }

            // BestFitColumns runs last and resizes the visible columns to their content after the
            // captions are set.
            view.BestFitColumns();
        }

        /// <summary>
        /// Copies the focused grid row into the editors and sets idCommunicationRule, so a later
        /// save updates this rule and a delete targets it.
        /// </summary>
        private void LoadSelectedRule()
        {
            DataRow row = gridViewCommunicationRules.GetFocusedDataRow();

            // GetFocusedDataRow returns null when no row is focused, and then the editors are left
            // as they are.
            if (row == null)
                return;

            idCommunicationRule = Convert.ToInt32(row["IdCommunicationRule"]);
            txtRuleTitle.Text = Convert.ToString(row["RuleTitle"]);

            // Setting the event raises cmbRuleEvent_EditValueChanged, which refilters templates
            // and clears the template and channel. The template must therefore be set after this
            // line, or it would be wiped.
            cmbRuleEvent.EditValue = Convert.ToInt32(row["IdCommunicationEvent"]);
            cmbRuleTemplate.EditValue = Convert.ToInt32(row["IdCommunicationTemplate"]);
            // Called after the template is assigned, so it reads the template just restored.
            SetRuleChannelFromSelectedTemplate();
            cmbRuleProvider.EditValue = Convert.ToString(row["ProviderKey"]);
            spnRulePriority.EditValue = Convert.ToInt16(row["Priority"]);
            chkRuleIsActive.Checked = Convert.ToBoolean(row["IsActive"]);
            // Description is optional in the result set; when the column is missing the editor is
            // cleared.
            txtRuleDescription.Text = row.Table.Columns.Contains("Description") ? Convert.ToString(row["Description"]) : string.Empty;
        }

        private void gridViewCommunicationRules_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            LoadSelectedRule();
        }

        /// <summary>
        /// Deletes the loaded rule after confirmation. If idCommunicationRule is 0, nothing has
        /// been selected, so the method only shows a message.
        /// </summary>
        private void DeleteRule()
        {
            if (idCommunicationRule == 0)
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا یک قانون را انتخاب کنید.";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();

                return;
            }

            // Resetting to 0 before the modal dialog stops a 1 left by an earlier dialog from
            // counting as a confirmation.
            VarPublic.ValReturnMsg = 0;

            FrmMessage f = new FrmMessage();
            f.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            f.btnYes.Visible = true;
            f.btnCancel.Visible = true;
            f.imgSoal.Visible = true;
            f.ShowDialog();

            // Any value other than 1, for example from Cancel or from closing the dialog, aborts
            // without deleting.
            if (VarPublic.ValReturnMsg != 1)
                return;

            CommunicationRuleBLL ruleBLL = new CommunicationRuleBLL();
            ruleBLL.Delete(idCommunicationRule, HostContext.ConnectionString);

            FillRules();
            NewRule();

            FrmPayam info = new FrmPayam();
            info.Show();
        }

        private void btnRoleDelete_Click(object sender, EventArgs e)
        {
            DeleteRule();
        }
        
        /// <summary>
        /// Builds a fresh one-item list of seed rules on each call. The rule is keyed by event and
        /// template keys rather than database ids.
        /// </summary>
        private List<CommunicationRuleSeedInfo> GetDefaultRules()
        {
            return new List<CommunicationRuleSeedInfo>
            {
                new CommunicationRuleSeedInfo
                {
                    EventKey = "Person.Created",
                    RuleTitle = "ارسال پیامک خوشامدگویی",
                    ChannelKey = "SMS",
                    TemplateKey = "PersonCreatedSms",
                    ProviderKey = "Kavenegar",
                    Priority = 1,
                    IsActive = true,
                    Description = "قانون پیش‌فرض ارسال پیامک خوشامدگویی پس از ثبت شخص جدید"
                }
            };
        }
        
        private void btnCreateDefaultRules_Click(object sender, EventArgs e)
        {
            CreateDefaultRules();
        }

        /// <summary>
        /// Runs the default installer and then reloads every rule-tab source. Templates are loaded
        /// after events because their filter reads the selected event. The grid is refilled last.
        /// </summary>
        private void CreateDefaultRules()
        {
            try
            {
                CommunicationDefaultInstaller installer = new CommunicationDefaultInstaller();

                installer.Install(
                    HostContext.ConnectionString,
                    HostContext.UserName,
                    HostContext.SoftName);

                LoadRuleEvents();
                LoadRuleProviders();
                LoadRuleTemplates();
                FillRules();

                FrmMessage formMessage = new FrmMessage();
                formMessage.lblMessage.Text = "تنظیمات پیشنهادی پیامک با موفقیت ایجاد شد.";
                formMessage.picAlarm.Visible = true;
                formMessage.btnOk.Visible = true;
                formMessage.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMessage formMessage = new FrmMessage();
                formMessage.lblMessage.Text = ex.Message;
                formMessage.picAlarm.Visible = true;
                formMessage.btnOk.Visible = true;
                formMessage.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the four queue timestamp columns as Persian-calendar dates in the form
        /// year/month/day followed by 24-hour time. Other columns and null or DBNull values keep
        /// their default text.
        /// </summary>
        private void viewQueue_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
{
    if (e.Value == null || e.Value == DBNull.Value)
        return;

    if (e.Column.FieldName != "CreatedAt" &&
        e.Column.FieldName != "ScheduledAt" &&
        e.Column.FieldName != "ProcessingAt" &&
        e.Column.FieldName != "SentAt")
    {
        return;
    }

    DateTime value;

    // Parsing the value's string form covers both DateTime and text cell values. A value that does
    // not parse keeps its default display text.
    if (!DateTime.TryParse(e.Value.ToString(), out value))
        return;

    System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();

    // Month and day are zero-padded, so month 3 and day 7 print as 03 and 07. The HH:mm part is
    // the clock time of the original value.
    e.DisplayText =
        persianCalendar.GetYear(value).ToString("0000") + "/" +
        persianCalendar.GetMonth(value).ToString("00") + "/" +
        persianCalendar.GetDayOfMonth(value).ToString("00") +
        " " +
        value.ToString("HH:mm");
}
        /// <summary>
        /// Requeues every failed message with the current time and reloads the grid either way. The
        /// success notice appears only when at least one row changed. Otherwise a message says
        /// there is nothing to resend.
        /// </summary>
        private void btnRetryFailedQueueItem_Click(object sender, EventArgs e)
        {
            int affectedRows = queueBLL.RequeueAllFailed(DateTime.Now, HostContext.ConnectionString);

            LoadQueueGrid();

            if (affectedRows > 0)
            {
                FrmPayam f = new FrmPayam();
                f.Show();
            }
            else
            {
                FrmMessage formMessage = new FrmMessage();
                formMessage.lblMessage.Text = "پیام خطاداری برای ارسال مجدد وجود ندارد.";
                formMessage.picAlarm.Visible = true;
                formMessage.btnOk.Visible = true;
                formMessage.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the queue status filter. The position of each item is its meaning, and index 0
        /// (unsent) is the state in which sending may run.
        /// </summary>
        private void FillQueueStatusFilter()
        {
            cmbQueueStatusFilter.Properties.Items.Clear();

            cmbQueueStatusFilter.Properties.Items.Add("ارسال نشده");
            cmbQueueStatusFilter.Properties.Items.Add("در حال ارسال");
            cmbQueueStatusFilter.Properties.Items.Add("ارسال شده");
            cmbQueueStatusFilter.Properties.Items.Add("خطا");
            cmbQueueStatusFilter.Properties.Items.Add("لغو شده");
            cmbQueueStatusFilter.Properties.Items.Add("همه وضعیت‌ها");

            // Selecting index 0 in the freshly cleared list raises SelectedIndexChanged, whose
            // handler loads the queue grid.
            cmbQueueStatusFilter.SelectedIndex = 0;
        }

        private void cmbQueueStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is reloaded before the checks below, so it shows the chosen status even
            // when nothing has to be stopped.
            LoadQueueGrid();

            // وقتی کاربر از حالت "ارسال‌نشده" خارج می‌شود، فقط برای مشاهده
            // پیام‌های خطاخورده، خطا یا ارسال‌شده است. چنین حالتی باید
            // به‌معنای توقف واقعی ارسال باشد تا رفتار نمایش با رفتار پردازش یکی بماند.
            if (cmbQueueStatusFilter.SelectedIndex == 0)
                return;

            // If the processor is already off, there is nothing to stop and the status text is
            // left alone.
            if (!queueProcessorEnabled)
                return;

            StopQueueProcessor();

            UpdateQueueStatus(
                FrmCommunicationManager.QueueProcessorState.Stopped,
                "ارسال پیام‌ها توسط کاربر متوقف شد. برای ادامه، وضعیت را روی «ارسال‌نشده» قرار داده و دکمه شروع ارسال را بزنید.");
        }

        /// <summary>
        /// Clears the search box and returns the filter to index 0, reloading the grid exactly
        /// once.
        /// </summary>
        private void btnClearQueueFilter_Click(object sender, EventArgs e)
        {
            txtQueueSearch.Text = string.Empty;

            // Changing the index already reloads the grid through its SelectedIndexChanged
            // handler. The explicit LoadQueueGrid is needed only when the index was already 0 and
            // no change event fires.
            if (cmbQueueStatusFilter.SelectedIndex != 0)
            {
                cmbQueueStatusFilter.SelectedIndex = 0;
            }
            else
            {
                LoadQueueGrid();
            }

            txtQueueSearch.Focus();
        }

        /// <summary>
        /// Deletes the focused queue item after the status check below and a confirmation.
        /// </summary>
        private void btnDeleteQueueItem_Click(object sender, EventArgs e)
        {
            // The as-cast gives null when no row is focused or the row is not a
            // CommunicationQueueInfo. In either case the method returns.
            CommunicationQueueInfo queueItem =
                viewQueue.GetFocusedRow() as CommunicationQueueInfo;

            if (queueItem == null)
                return;

            // Only Pending and Failed items may be deleted. Every other status is refused before
            // asking for confirmation.
            if (queueItem.Status != CommunicationQueueBLL.Pending && queueItem.Status != CommunicationQueueBLL.Failed)
            {
                FrmMessage formMessage = new FrmMessage();
                formMessage.lblMessage.Text = "فقط پیام‌های ارسال‌نشده قابل حذف هستند.";
                formMessage.picAlarm.Visible = true;
                formMessage.btnOk.Visible = true;
                formMessage.ShowDialog();

                return;
            }

            // Reset before the modal dialog, so only a Yes in this dialog leaves the value at 1.
            VarPublic.ValReturnMsg = 0;

            FrmMessage f = new FrmMessage();
            f.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            f.btnYes.Visible = true;
            f.btnCancel.Visible = true;
            f.imgSoal.Visible = true;
            f.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            // Delete reports false when no row was removed. The warning below attributes this to
            // the item's status having changed meanwhile.
            bool deleted = queueBLL.Delete(
                queueItem.IdCommunicationQueue,
                HostContext.ConnectionString);

            // Reloaded before any warning, so the grid shows the current state whether or not the
            // delete succeeded.
            LoadQueueGrid();

            if (!deleted)
            {
                FrmMessage formMessage = new FrmMessage();
                formMessage.lblMessage.Text =
                    "پیام حذف نشد. ممکن است وضعیت آن تغییر کرده باشد.";
                formMessage.picAlarm.Visible = true;
                formMessage.btnOk.Visible = true;
                formMessage.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes every unsent queue item in one call after a single confirmation, reloads the
        /// grid and then shows the FrmPayam notice.
        /// </summary>
        private void btnDeleteAllPendingQueue_Click(object sender, EventArgs e)
        {
            VarPublic.ValReturnMsg = 0;

            FrmMessage f = new FrmMessage();
            f.lblMessage.Text = "آیا از حذف تمام رکورد های انتخابی اطمینان دارید؟";
            f.btnYes.Visible = true;
            f.btnCancel.Visible = true;
            f.imgSoal.Visible = true;
            f.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            queueBLL.DeleteAllUnsent(HostContext.ConnectionString);

            LoadQueueGrid();

            FrmPayam info = new FrmPayam();
            info.Show();
        }
/// <summary>
/// Started, Stopped and Failed all map onto SetSendingState. A failure is treated like a stop, so
/// Start becomes available again.
/// </summary>
private void HostService_Started(object sender, EventArgs e)
        {
            SetSendingState(true);
        }

        private void HostService_Stopped(object sender, EventArgs e)
        {
            SetSendingState(false);
        }

        private void HostService_Failed(object sender, Exception e)
        {
            SetSendingState(false);
        }

        /// <summary>
        /// Keeps exactly one of Start and Stop enabled. When called from a thread other than the UI
        /// thread, it re-enters itself through Invoke on the form's thread, because controls may
        /// only be changed there.
        /// </summary>
        private void SetSendingState(bool isRunning)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(SetSendingState), isRunning);
                return;
            }

            btnStartQueue.Enabled = !isRunning;
            btnStopQueue.Enabled = isRunning;
        }

        /// <summary>
        /// Takes the provider id from the provider combo and loads it. When the combo has no value,
        /// currentProviderId keeps its previous value.
        /// </summary>
        private void SelectCurrentProvider()
        {
            if (cmbProvider.EditValue == null)
                return;

            currentProviderId = Convert.ToInt32(cmbProvider.EditValue);
            LoadCurrentProvider();
        }

        /// <summary>
        /// Loads each tab's data when that tab becomes active. On the rules tab, events come before
        /// templates because the template filter reads the selected event.
        /// </summary>
        private void TabCommunicationManager_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tabProviderSettings)
            {
                SelectCurrentProvider();
            }

            if (e.Page == tabProviderSettings)
            {
                LoadProviders();
                NewProvider();
                LoadProviderSettings();
            }

            if (e.Page == tabRole)
            {
                LoadRuleEvents();
                LoadRuleProviders();
                LoadRuleTemplates();
            }

            if (e.Page == tabAdvertising)
            {
                txtAdvertisingExcelPath.Text = string.Empty;
                txtAdvertisingExcelPath.Text = string.Empty;
            }

        }
        /// <summary>
        /// Makes the clicked provider the current one and reloads its endpoints and senders. It
        /// also resets the endpoint and sender editors so they do not keep another provider's data.
        /// </summary>
        private void viewProviderSettings_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative row handles belong to non-data rows such as group rows, which carry no
            // provider.
            if (e.RowHandle < 0)
                return;

            DataRow row = viewProviderSettings.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            currentProviderId = Convert.ToInt32(row["IdCommunicationProvider"]);
            // Synchronises the provider combo with the clicked row so that both refer to the same
            // provider.
            cmbProvider.EditValue = currentProviderId;

            LoadProviderEndpoints();
            NewEndpoint();
            NewSender();
            LoadSenders();
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fills the rule provider combo with the trimmed keys of active providers. Rows whose
        /// IsActive is DBNull or false, and rows with a blank key, are skipped. Items are plain key
        /// strings, which matches the Convert.ToString reads in GetRuleInfo and LoadSelectedRule.
        /// </summary>
        private void LoadRuleProviders()
        {
            cmbRuleProvider.Properties.Items.Clear();

            CommunicationProviderBLL providerBLL = new CommunicationProviderBLL();
            DataTable providers = providerBLL.GetCommunicationProviders(HostContext.ConnectionString);

            // The items were cleared above, so a null table leaves the combo empty.
            if (providers == null)
                return;

            foreach (DataRow row in providers.Rows)
            {
                if (row["IsActive"] == DBNull.Value)
                    continue;

                bool isActive = Convert.ToBoolean(row["IsActive"]);
                if (!isActive)
                    continue;

                string providerKey = Convert.ToString(row["ProviderKey"]);
                if (string.IsNullOrWhiteSpace(providerKey))
                    continue;

                cmbRuleProvider.Properties.Items.Add(providerKey.Trim());
            }
        }
        /// <summary>
        /// Binds the endpoint grid to the current provider's endpoints. A currentProviderId of 0 or
        /// less means no provider is selected, and the grid is cleared.
        /// </summary>
        private void LoadProviderEndpoints()
        {
            if (currentProviderId <= 0)
            {
                gridProviderEndpoints.DataSource = null;
                return;
            }

            CommunicationProviderEndpointBLL endpointBLL = new CommunicationProviderEndpointBLL();
            List<CommunicationProviderEndpointInfo> data = endpointBLL.GetByProvider(
                currentProviderId,
                HostContext.ConnectionString);

            gridProviderEndpoints.DataSource = data;
            // PopulateColumns rebuilds the columns from the list's item type, so
            // SetupProviderEndpointsGrid has to run after it.
            viewProviderEndpoints.PopulateColumns();

            SetupProviderEndpointsGrid();
        }

        /// <summary>
        /// Hides the id and audit columns and arranges the remaining endpoint columns in the order
        /// title, URL, default, active, priority, in a read-only grid with row focus.
        /// </summary>
        private void SetupProviderEndpointsGrid()
        {
            // Without generated columns there is nothing to configure.
            if (viewProviderEndpoints.Columns.Count == 0)
                return;

            string[] hiddenColumns =
            {
                "IdCommunicationProviderEndpoint",
                "IdCommunicationProvider",
                "Description",
                "CreatedAt",
                "CreatedBy",
                "UpdatedAt",
                "UpdatedBy"
            };

            foreach (string columnName in hiddenColumns)
            {
                if (viewProviderEndpoints.Columns[columnName] != null)
                {
                    viewProviderEndpoints.Columns[columnName].Visible = false;
                }
            }

            viewProviderEndpoints.Columns["EndpointTitle"].Caption = "عنوان مسیر اتصال";
            viewProviderEndpoints.Columns["BaseUrl"].Caption = "آدرس سرویس";
            viewProviderEndpoints.Columns["Priority"].Caption = "اولویت";
            viewProviderEndpoints.Columns["IsDefault"].Caption = "پیش‌فرض";
            viewProviderEndpoints.Columns["IsActive"].Caption = "فعال";

            viewProviderEndpoints.Columns["EndpointTitle"].VisibleIndex = 0;
            viewProviderEndpoints.Columns["BaseUrl"].VisibleIndex = 1;
            viewProviderEndpoints.Columns["IsDefault"].VisibleIndex = 2;
            viewProviderEndpoints.Columns["IsActive"].VisibleIndex = 3;
            viewProviderEndpoints.Columns["Priority"].VisibleIndex = 4;

            viewProviderEndpoints.Columns["EndpointTitle"].Width = 120;
            viewProviderEndpoints.Columns["BaseUrl"].Width = 280;
            viewProviderEndpoints.Columns["IsDefault"].Width = 65;
            viewProviderEndpoints.Columns["IsActive"].Width = 55;
            viewProviderEndpoints.Columns["Priority"].Width = 55;

            viewProviderEndpoints.OptionsBehavior.Editable = false;
            viewProviderEndpoints.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewProviderEndpoints.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            viewProviderEndpoints.OptionsView.ShowGroupPanel = false;
            viewProviderEndpoints.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// Clears the endpoint editors for a new entry. currentEndpointId 0 marks that no endpoint
        /// is loaded. Priority defaults to 1, active to checked and default to unchecked.
        /// </summary>
        private void NewEndpoint()
        {
            currentEndpointId = 0;

            txtEndpointTitle.Text = string.Empty;
            txtEndpointBaseUrl.Text = string.Empty;
            spnEndpointPriority.EditValue = 1;
            chkEndpointIsActive.Checked = true;
            chkEndpointIsDefault.Checked = false;
            txtEndpointDescription.Text = string.Empty;

            txtEndpointTitle.Focus();
        }
    }
}
