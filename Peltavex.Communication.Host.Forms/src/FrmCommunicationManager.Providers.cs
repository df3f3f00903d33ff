/*
 * Lets the user manage messaging providers, sender lines and events, and sets up the read-only
 * DevExpress grids that list them, plus a message queue grid. Each record type uses a current-id
 * field: currentProviderId, currentSenderId and currentEventId, where 0 means a new record. The
 * save methods read the editors into info objects, pass them to a BLL Save with an isNew flag,
 * then reload the grid and reset the editors. Choosing a provider fills its fields and sets
 * currentProviderKey. The service-key box, its label and the stored-key lookup all depend on that
 * key, and the sender list is filtered by currentProviderId.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Peltavex.Business.Communication;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.ViewModels.Communication;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// Builds the sender model from the editors, with text values trimmed. currentSenderId of 0
        /// makes the BLL insert, and currentProviderId ties the sender to the selected provider.
        /// Convert.ToString turns a null channel EditValue into an empty string. CreatedBy and
        /// UpdatedBy both get the current user on every save.
        /// </summary>
        private CommunicationSenderInfo GetSenderInfo()
        {
            return new CommunicationSenderInfo
            {
                IdCommunicationSender = currentSenderId,
                IdCommunicationProvider = currentProviderId,
                ChannelKey = Convert.ToString(cmbChannel.EditValue),
                SenderNumber = txtSenderNumber.Text.Trim(),

                SenderTitle = txtSenderTitle.Text.Trim(),

                UsageType = GetSenderUsageType(),

                IsDefault = chkSenderIsDefault.Checked,

                IsActive = chkSenderIsActive.Checked,

                Description = txtSenderDescription.Text.Trim(),

                CreatedBy = HostContext.UserName,
                UpdatedBy = HostContext.UserName
            };
        }

        /// <summary>
        /// Must run after the columns are populated; a null view or an empty column set returns
        /// without changes. Technical fields are hidden first, then eight fields are shown in a
        /// fixed order, so a field in both steps would end up visible.
        /// </summary>
        private void SetupQueueGrid(GridView view)
        {
            if (view == null || view.Columns.Count == 0)
                return;

            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.FocusRectStyle = DrawFocusRectStyle.CellFocus;

            string[] hiddenColumns =
            {
                "CorrelationId",
                "RuleId",
                "TemplateId",
                "ReferenceTypeKey",
                "ReferenceId",
                "EventKey",
                "ChannelKey",
                "ProviderKey",
                "RecipientName",
                "Subject",
                "ScheduledAt",
                "ProcessingAt",
                "SentAt"
            };

            // Checks for null before each access, so a data source without some of these fields is
            // skipped rather than throwing.
            foreach (string fieldName in hiddenColumns)
            {
                if (view.Columns[fieldName] != null)
                    view.Columns[fieldName].Visible = false;
            }

            // Visible indices 0 to 7 set the left-to-right order. Because ColumnAutoWidth is off,
            // these widths are kept as set instead of being stretched to fill the grid.
            SetQueueColumn(view, "IdCommunicationQueue", "شناسه", 70, 0);
            SetQueueColumn(view, "RecipientAddress", "شماره موبایل", 110, 1);
            SetQueueColumn(view, "Body", "متن پیام", 300, 2);
            SetQueueColumn(view, "Priority", "اولویت", 60, 3);
            SetQueueColumn(view, "Status", "وضعیت", 70, 4);
            SetQueueColumn(view, "RetryCount", "تعداد تلاش", 80, 5);
            SetQueueColumn(view, "CreatedAt", "زمان ثبت", 140, 6);
            SetQueueColumn(view, "LastError", "آخرین خطا", 250, 7);
        }

        /// <summary>
        /// Does nothing when the field is absent. Otherwise it sets the caption, width and
        /// position, and forces the column visible even if it was hidden before.
        /// </summary>
        private void SetQueueColumn(GridView view, string fieldName, string caption, int width, int visibleIndex)
        {
            if (view.Columns[fieldName] == null)
                return;

            view.Columns[fieldName].Caption = caption;
            view.Columns[fieldName].Width = width;
            view.Columns[fieldName].Visible = true;
            view.Columns[fieldName].VisibleIndex = visibleIndex;
            view.Columns[fieldName].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// A cleared selection resets the provider id, key and service-key box, then hides the key
        /// editors through UpdateProviderSettingUI.
        /// </summary>
        private void cmbProvider_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbProvider.EditValue == null)
            {
                currentProviderId = 0;
                currentProviderKey = string.Empty;
                txtApiKey.Text = string.Empty;
                UpdateProviderSettingUI();
                return;
            }

            // The combo's edit value is taken to be the provider id.
            currentProviderId = Convert.ToInt32(cmbProvider.EditValue);

            // Order matters. LoadProviderInfo sets currentProviderKey, and the next two calls both
            // read it, so running them first would use the previously selected provider's key.
            LoadProviderInfo();
            UpdateProviderSettingUI();
            LoadProviderApiKey();

        }

        private void LoadCurrentProvider()
        {
            LoadProviderInfo();
        }

        /// <summary>
        /// Fills the channel, rate, active flag and currentProviderKey from the stored provider.
        /// When the id is not positive or no provider is found, it returns early and leaves the
        /// editors and currentProviderKey as they were.
        /// </summary>
        private void LoadProviderInfo()
        {
            if (currentProviderId <= 0)
            {
                return;
            }

            var providerBLL =
                new CommunicationProviderBLL();

            var provider =
                providerBLL.GetCommunicationProvider(
                    currentProviderId,
                    HostContext.ConnectionString);

            if (provider == null)
            {
                return;
            }

            cmbChannel.EditValue =
                provider.ChannelKey;

            // Stored as text; GetProviderInfo parses it back with Convert.ToInt32 on save.
            txtMessagesPerMinute.Text =
                provider.MessagesPerMinute.ToString();

            chkIsActive.Checked =
                provider.IsActive;

            currentProviderKey =
                provider.ProviderKey;
        }


        /// <summary>
        /// Loads every provider setting, not just the current provider's. PopulateColumns rebuilds
        /// the columns from the new source, so the setup that follows works on fresh columns.
        /// </summary>
        private void LoadProviderSettings()
        {
            var settingBLL = new CommunicationProviderSettingBLL();

            gridProviderSettings.DataSource =
                settingBLL.GetAllCommunicationProviderSettings(
                    HostContext.ConnectionString
                );

            viewProviderSettings.PopulateColumns();
            SetupProviderSettingsGrid();
        }

        /// <summary>
        /// Puts the provider editors into new-record state: id 0, empty key, active checked by
        /// default. UpdateProviderSettingUI then sees the empty key and hides the service-key
        /// editors.
        /// </summary>
        private void NewProvider()
        {
            currentProviderId = 0;
            currentProviderKey = string.Empty;

            cmbProvider.EditValue = null;
            cmbChannel.EditValue = null;
            txtMessagesPerMinute.Text = string.Empty;
            txtApiKey.Text = string.Empty;
            chkIsActive.Checked = true;
            UpdateProviderSettingUI();
            cmbProvider.Focus();
        }


        private void btnNewProvider_Click(object sender, EventArgs e)
        {
            NewProvider();
        }

        /// <summary>
        /// The channel, provider key and title come from the lookup row selected in cmbProvider,
        /// not from cmbChannel. With nothing selected it throws InvalidOperationException. The rate
        /// is parsed from text: "30" gives 30, while empty or non-numeric text throws
        /// FormatException.
        /// </summary>
        private CommunicationProviderInfo GetProviderInfo()
        {
            var row = cmbProvider.GetSelectedDataRow() as System.Data.DataRowView;

            if (row == null)
            {
                throw new InvalidOperationException("ارائه‌دهنده سرویس را انتخاب کنید.");
            }

            return new CommunicationProviderInfo
            {
                IdCommunicationProvider = currentProviderId,
                ChannelKey = Convert.ToString(row["ChannelKey"]),
                ProviderKey = Convert.ToString(row["ProviderKey"]),
                ProviderTitle = Convert.ToString(row["ProviderTitle"]),
                MessagesPerMinute = Convert.ToInt32(txtMessagesPerMinute.Text),
                IsActive = chkIsActive.Checked,
                CreateUser = HostContext.UserName,
                EditUser = HostContext.UserName
            };
        }


        /// <summary>
        /// Saves the provider, then its service key, then reloads the provider combo and settings
        /// grid and clears the editors. Exceptions from GetProviderInfo or SaveProviderApiKey
        /// propagate out of the click handler.
        /// </summary>
        private void SaveProvider()
        {
            var bll = new CommunicationProviderBLL();
            var model = GetProviderInfo();
            // isNew must be captured before the Save call, because a new provider's id is replaced
            // by the returned id just after.
            bool isNew = currentProviderId == 0;
            int previousProviderId = currentProviderId;

            // For an insert, the returned id becomes currentProviderId. SaveProviderApiKey needs
            // that id to attach the key to the new row.
            int savedId = bll.Save(model, isNew, HostContext.ConnectionString);

            if (isNew)
            {
                currentProviderId = savedId;
            }
            else
            {
                currentProviderId = previousProviderId;
            }

            // Runs after the provider is stored, so an empty key box throws here with the provider
            // record already saved. It picks the setting name from currentProviderKey, which was
            // set when the provider was chosen.
            SaveProviderApiKey();

            // NewProvider runs after both reloads, so the form ends blank and the next save counts
            // as new.
            LoadProviders();
            LoadProviderSettings();
            NewProvider();
            // Shown modelessly only after every earlier step finished without an exception.
            FrmPayam frmMessage = new FrmPayam();
            frmMessage.Show();
        }

        private void btnSaveProvider_Click(object sender, EventArgs e)
        {
            SaveProvider();
        }

        /// <summary>
        /// Clears the box first. That way, a provider with an unhandled key or no stored setting
        /// shows an empty box instead of the previous provider's value.
        /// </summary>
        private void LoadProviderApiKey()
        {
            string settingKey;

            txtApiKey.Text = string.Empty;

            if (currentProviderId <= 0)
                return;

            // Only two provider keys are handled, compared case-insensitively. The first maps to
            // setting "ApiKey" and the second to "Token"; any other key returns with the box
            // empty.
            if (string.Equals(
                currentProviderKey,
                "Kavenegar",
                StringComparison.OrdinalIgnoreCase))
            {
                settingKey = "ApiKey";
            }
            else if (string.Equals(
                currentProviderKey,
                "HiroSms",
                StringComparison.OrdinalIgnoreCase))
            {
                settingKey = "Token";
            }
            else
            {
                return;
            }

            var settingBLL =
                new CommunicationProviderSettingBLL();

            var settings =
                settingBLL.GetSettingsByProvider(
                    currentProviderId,
                    HostContext.ConnectionString);

            // List.Find returns the first setting whose key matches case-insensitively, or null
            // when none does.
            var setting =
                settings.Find(item =>
                    string.Equals(
                        item.SettingKey,
                        settingKey,
                        StringComparison.OrdinalIgnoreCase));

            if (setting == null)
                return;

            txtApiKey.Text = setting.SettingValue;
        }

        /// <summary>
        /// An empty provider key hides both the key and username editors. Otherwise the key editors
        /// are shown and the username editors stay hidden in every branch. Only the label text
        /// changes with the provider key.
        /// </summary>
        private void UpdateProviderSettingUI()
        {
            if (string.IsNullOrWhiteSpace(currentProviderKey))
            {
                txtApiKey.Visible = false;
                lblApiKey.Visible = false;
                txtProviderUsername.Visible = false;
                lblProviderUsername.Visible = false;
                return;
            }

            // API Key داریم برای همه
            txtApiKey.Visible = true;
            lblApiKey.Visible = true;

            // فعلاً برای هیرو هم فقط API Key (Token) کافی است
            txtProviderUsername.Visible = false;
            lblProviderUsername.Visible = false;

            switch (currentProviderKey)
            {
                case "Kavenegar":
                    // برای کاوه‌نگار فقط API Key
                    lblApiKey.Text = "API Key";
                    break;

                case "HiroSms":
                    // برای هیرو فقط یک Token (هنوز نیازی به Username نداریم)
                    lblApiKey.Text = "Token";
                    break;

                default:
                    // سایر پرووایدرها
                    lblApiKey.Text = "کلید سرویس";
                    break;
            }
        }

        /// <summary>
        /// Inserts or updates the provider's single secret key setting. It does nothing when there
        /// is no provider id or the provider key is not one of the two handled keys.
        /// </summary>
        private void SaveProviderApiKey()
        {
            string settingKey;
            string description;

            if (currentProviderId <= 0)
                return;

            // This key-to-setting mapping must match LoadProviderApiKey; if not, a saved value is
            // written under a name the loader never finds.
            if (string.Equals(
                currentProviderKey,
                "Kavenegar",
                StringComparison.OrdinalIgnoreCase))
            {
                settingKey = "ApiKey";
                description = "کلید اتصال به سرویس کاوه‌نگار";
            }
            else if (string.Equals(
                currentProviderKey,
                "HiroSms",
                StringComparison.OrdinalIgnoreCase))
            {
                settingKey = "Token";
                description = "توکن اتصال به سرویس هیرو پیامک";
            }
            else
            {
                return;
            }

            string apiKey = txtApiKey.Text.Trim();

            // The error message starts with the current label text, so it names the field as the
            // user sees it, such as "Token".
            if (string.IsNullOrWhiteSpace(apiKey))
            {
                throw new InvalidOperationException(
                    lblApiKey.Text + " را وارد کنید.");
            }

            var settingBLL =
                new CommunicationProviderSettingBLL();

            // Looks up the existing settings to decide between insert and update, so one provider
            // keeps one row per setting key.
            var settings =
                settingBLL.GetSettingsByProvider(
                    currentProviderId,
                    HostContext.ConnectionString);

            var existing =
                settings.Find(item =>
                    string.Equals(
                        item.SettingKey,
                        settingKey,
                        StringComparison.OrdinalIgnoreCase));

            bool isNew = existing == null;

            var model =
                new CommunicationProviderSettingInfo
                {
                    IdCommunicationProvider =
                        currentProviderId,

                    SettingKey =
                        settingKey,

                    SettingValue =
                        apiKey,

                    IsSecret = true,

                    Description =
                        description
                };

            // Copying the existing row's id makes the BLL update that row instead of inserting a
            // duplicate.
            if (!isNew)
            {
                model.IdCommunicationProviderSetting =
                    existing.IdCommunicationProviderSetting;
            }

            settingBLL.Save(
                model,
                isNew,
                HostContext.ConnectionString);
        }

        /// <summary>
        /// SettingValue is among the hidden fields, so stored key values are not shown in the list.
        /// Each caption block is guarded, and indices 0 to 5 set the display order of whichever
        /// fields exist.
        /// </summary>
        private void SetupProviderSettingsGrid()
        {
            var view = gridProviderSettings.MainView as GridView;
            if (view == null) return;

            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ColumnAutoWidth = false;

            // پنهان کردن فیلدهای تکنیکی
            string[] hiddenFields =
            {
                "IdCommunicationProviderSetting",
                "IdCommunicationProvider",
                "SettingValue",
                "CreatedAt",
                "UpdatedAt"
            };

            foreach (string field in hiddenFields)
            {
                if (view.Columns[field] != null)
                    view.Columns[field].Visible = false;
            }

            // نمایش ستون‌های کاربرپسند
            if (view.Columns["ProviderTitle"] != null)
            {
                view.Columns["ProviderTitle"].Caption = "عنوان خدمات‌دهنده";
                view.Columns["ProviderTitle"].VisibleIndex = 0;
                view.Columns["ProviderTitle"].Width = 150;
            }

            if (view.Columns["ChannelKey"] != null)
            {
                view.Columns["ChannelKey"].Caption = "کانال";
                view.Columns["ChannelKey"].VisibleIndex = 1;
                view.Columns["ChannelKey"].Width = 80;
            }

            if (view.Columns["MessagesPerMinute"] != null)
            {
                view.Columns["MessagesPerMinute"].Caption = "ارسال در دقیقه";
                view.Columns["MessagesPerMinute"].VisibleIndex = 2;
                view.Columns["MessagesPerMinute"].Width = 100;
            }

            if (view.Columns["SettingKey"] != null)
            {
                view.Columns["SettingKey"].Caption = "کلید تنظیم";
                view.Columns["SettingKey"].VisibleIndex = 3;
                view.Columns["SettingKey"].Width = 100;
            }

            if (view.Columns["Description"] != null)
            {
                view.Columns["Description"].Caption = "توضیحات";
                view.Columns["Description"].VisibleIndex = 4;
                view.Columns["Description"].Width = 180;
            }

            if (view.Columns["IsSecret"] != null)
            {
                view.Columns["IsSecret"].Caption = "محرمانه";
                view.Columns["IsSecret"].VisibleIndex = 5;
                view.Columns["IsSecret"].Width = 70;
            }
        }

        private void gridProviderSenders_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the sender editors to new-record state: id 0, not default, active checked, and
        /// the first usage type item selected. The grid selection is left as it is.
        /// </summary>
        private void NewSender()
        {
            currentSenderId = 0;
            txtSenderTitle.Text = "";
            txtSenderNumber.Text = "";
            cmbUsageType.SelectedIndex = 0;
            chkSenderIsDefault.Checked = false;
            chkSenderIsActive.Checked = true;
            txtSenderDescription.Text = "";
            txtSenderTitle.Focus();
        }

        private void btnNewSender_Click(object sender, EventArgs e)
        {
            NewSender();
        }


        /// <summary>
        /// Clears the grid first, so with no provider selected the list is empty instead of showing
        /// the previous provider's senders.
        /// </summary>
        private void LoadSenders()
        {
            gridProviderSenders.DataSource = null;

            if (currentProviderId <= 0)
                return;

            var bll = new CommunicationSenderBLL();
            // Only senders of the current provider are loaded. PopulateColumns rebuilds the
            // columns before SetupSenderGrid adjusts them.
            gridProviderSenders.DataSource = bll.GetSendersByProvider(currentProviderId, HostContext.ConnectionString);
            viewProviderSenders.PopulateColumns();
            SetupSenderGrid();
        }


        /// <summary>
        /// No widths are set here; BestFitColumns at the end sizes every column to its content.
        /// RowFullFocus highlights the whole clicked row.
        /// </summary>
        private void SetupSenderGrid()
        {
            if (viewProviderSenders.Columns.Count == 0)
                return;

            string[] hiddenFields =
            {
                "IdCommunicationSender",
                "IdCommunicationProvider",
                "ChannelKey",
                "UsageType",
                "CreatedAt",
                "CreatedBy",
                "UpdatedAt",
                "UpdatedBy"
            };


            foreach (string fieldName in hiddenFields)
            {
                if (viewProviderSenders.Columns[fieldName] != null)
                    viewProviderSenders.Columns[fieldName].Visible = false;
            }


            if (viewProviderSenders.Columns["SenderTitle"] != null)
            {
                viewProviderSenders.Columns["SenderTitle"].Caption = "عنوان خط";
                viewProviderSenders.Columns["SenderTitle"].VisibleIndex = 0;
            }

            if (viewProviderSenders.Columns["SenderNumber"] != null)
            {
                viewProviderSenders.Columns["SenderNumber"].Caption = "شماره فرستنده";
                viewProviderSenders.Columns["SenderNumber"].VisibleIndex = 1;
            }

            if (viewProviderSenders.Columns["IsDefault"] != null)
            {
                viewProviderSenders.Columns["IsDefault"].Caption = "پیش‌فرض";
                viewProviderSenders.Columns["IsDefault"].VisibleIndex = 2;
            }

            if (viewProviderSenders.Columns["IsActive"] != null)
            {
                viewProviderSenders.Columns["IsActive"].Caption = "فعال";
                viewProviderSenders.Columns["IsActive"].VisibleIndex = 3;
            }

            if (viewProviderSenders.Columns["Description"] != null)
            {
                viewProviderSenders.Columns["Description"].Caption = "توضیحات";
                viewProviderSenders.Columns["Description"].VisibleIndex = 4;
            }

            viewProviderSenders.OptionsView.ShowGroupPanel = false;
            viewProviderSenders.OptionsView.ShowIndicator = false;
            viewProviderSenders.OptionsBehavior.Editable = false;
            viewProviderSenders.OptionsBehavior.ReadOnly = true;
            viewProviderSenders.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewProviderSenders.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            viewProviderSenders.BestFitColumns();
        }

        /// <summary>
        /// Checks run in order: provider, line title, sender number. Each failure shows a modal
        /// FrmMessage and returns, and the last two move focus to the empty box. Whitespace-only
        /// text counts as empty.
        /// </summary>
        private void SaveSender()
        {
            FrmMessage frmMessage = null;


            if (currentProviderId <= 0)
            {
                frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "ابتدا یک ارائه‌دهنده سرویس را ذخیره یا انتخاب کنید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtSenderTitle.Text))
            {
                frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "عنوان خط را وارد کنید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                txtSenderTitle.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtSenderNumber.Text))
            {
                frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "شماره فرستنده را وارد کنید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                txtSenderNumber.Focus();
                return;
            }

            var bll = new CommunicationSenderBLL();
            // currentSenderId of 0 means insert. The returned id is not kept, because the reload
            // and NewSender after it reset the editors to new-record state.
            bll.Save(GetSenderInfo(), currentSenderId == 0, HostContext.ConnectionString);

            LoadSenders();
            NewSender();
            FrmPayam frmMessage2 = new FrmPayam();
            frmMessage2.Show();
        }

        private void btnSaveSender_Click(object sender, EventArgs e)
        {
            SaveSender();
        }


        /// <summary>
        /// Needs a sender picked from the grid, which is when LoadSender sets currentSenderId.
        /// Afterwards NewSender sets the id back to 0, so clicking delete again shows the warning
        /// instead of deleting.
        /// </summary>
        private void DeleteSender()
        {
            FrmMessage msg;

            if (currentSenderId <= 0)
            {
                msg = new FrmMessage();
                msg.lblMessage.Text = "ابتدا یک خط ارسال را انتخاب کنید.";
                msg.picAlarm.Visible = true;
                msg.btnOk.Visible = true;
                msg.ShowDialog();
                return;
            }

            // HostMessage.Confirm returns false when the user declines, and the method then leaves
            // the data unchanged.
            bool confirm = HostMessage.Confirm("آیا از حذف رکورد انتخابی اطمینان دارید؟");


            if (!confirm)
                return;

            var bll = new CommunicationSenderBLL();
            bll.Delete(currentSenderId, HostContext.ConnectionString);

            LoadSenders();
            NewSender();
            FrmPayam frmMessage3 = new FrmPayam();
            frmMessage3.Show();
        }


        private void btnDeleteSender_Click(object sender, EventArgs e)
        {
            DeleteSender();
        }


        /// <summary>
        /// Negative row handles are not data rows in the DevExpress grid, so clicks on them are
        /// ignored. The id is read from the IdCommunicationSender column, which SetupSenderGrid
        /// hides but which still holds the value.
        /// </summary>
        private void viewProviderSenders_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            object value = viewProviderSenders.GetRowCellValue(e.RowHandle, "IdCommunicationSender");


            if (value == null || value == DBNull.Value)
                return;

            LoadSender(Convert.ToInt32(value));
        }

        /// <summary>
        /// Reloads the sender from the database instead of copying grid cells. If the BLL returns
        /// null, the editors and currentSenderId keep their earlier values.
        /// </summary>
        private void LoadSender(int idCommunicationSender)
        {
            var bll = new CommunicationSenderBLL();
            var sender = bll.GetSender(idCommunicationSender, HostContext.ConnectionString);

            if (sender == null)
                return;

            // Setting the id here makes the next save an update and lets DeleteSender act on this
            // row.
            currentSenderId = sender.IdCommunicationSender;

            txtSenderTitle.Text = sender.SenderTitle;
            txtSenderNumber.Text = sender.SenderNumber;
            SetSenderUsageType(sender.UsageType);
            chkSenderIsDefault.Checked = sender.IsDefault;
            chkSenderIsActive.Checked = sender.IsActive;
            txtSenderDescription.Text = sender.Description;
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the event editors to new-record state, with the event active by default, and
        /// moves focus to the key box.
        /// </summary>
        private void NewEvent()
        {
            currentEventId = 0;

            txtEventKey.Text = "";
            txtEventTitle.Text = "";
            txtDescription.Text = "";
            chkEventIsActive.Checked = true;

            txtEventKey.Focus();
        }

        /// <summary>
        /// currentEventId of 0 marks a new event. The texts are trimmed, and both audit users are
        /// set to the current user.
        /// </summary>
        private CommunicationEventInfo GetEventInfo()
        {
            return new CommunicationEventInfo
            {
                IdCommunicationEvent = currentEventId,

                EventKey = txtEventKey.Text.Trim(),
                EventTitle = txtEventTitle.Text.Trim(),

                Description = txtDescription.Text.Trim(),

                IsActive = chkEventIsActive.Checked,

                CreateUser = HostContext.UserName,
                EditUser = HostContext.UserName
            };
        }

        /// <summary>
        /// Uses the form's eventBLL field instead of creating a new instance, and loads all events.
        /// PopulateColumns rebuilds the columns before SetupEventGrid changes them.
        /// </summary>
        private void LoadEvents()
        {
            gridEvents.DataSource = eventBLL.GetCommunicationEvents(HostContext.ConnectionString);

            viewEvents.PopulateColumns();
            SetupEventGrid();
        }


        /// <summary>
        /// Returns when no columns exist yet. It hides the id and audit fields, then orders the
        /// key, title, description and active flag at indices 0 to 3, each guarded by a null check.
        /// </summary>
        private void SetupEventGrid()
        {
            if (viewEvents.Columns.Count == 0)
                return;

            string[] hiddenFields =
            {
        "IdCommunicationEvent",
        "CreateDate",
        "CreateUser",
        "EditDate",
        "EditUser"
    };

            foreach (string field in hiddenFields)
            {
                if (viewEvents.Columns[field] != null)
                    viewEvents.Columns[field].Visible = false;
            }

            if (viewEvents.Columns["EventKey"] != null)
            {
                viewEvents.Columns["EventKey"].Caption = "کلید رویداد";
                viewEvents.Columns["EventKey"].VisibleIndex = 0;
                viewEvents.Columns["EventKey"].Width = 180;
            }

            if (viewEvents.Columns["EventTitle"] != null)
            {
                viewEvents.Columns["EventTitle"].Caption = "عنوان رویداد";
                viewEvents.Columns["EventTitle"].VisibleIndex = 1;
                viewEvents.Columns["EventTitle"].Width = 180;
            }

            if (viewEvents.Columns["Description"] != null)
            {
                viewEvents.Columns["Description"].Caption = "توضیحات";
                viewEvents.Columns["Description"].VisibleIndex = 2;
                viewEvents.Columns["Description"].Width = 250;
            }

            if (viewEvents.Columns["IsActive"] != null)
            {
                viewEvents.Columns["IsActive"].Caption = "فعال";
                viewEvents.Columns["IsActive"].VisibleIndex = 3;
                viewEvents.Columns["IsActive"].Width = 60;
            }

            viewEvents.OptionsView.ShowGroupPanel = false;
            viewEvents.OptionsView.ShowIndicator = false;

            viewEvents.OptionsBehavior.Editable = false;
            viewEvents.OptionsBehavior.ReadOnly = true;

            viewEvents.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewEvents.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
        }

    }
}
