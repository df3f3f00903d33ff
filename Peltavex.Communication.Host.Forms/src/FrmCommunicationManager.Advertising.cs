/*
 * Edits a communication provider's endpoints, builds an advertising recipient list and queues one
 * message per selected recipient, and deletes provider settings. The endpoint editors hold the row
 * named by currentEndpointId, where 0 means an endpoint that has not been saved yet, so save
 * inserts it. The advertising grid is bound to advertisingRecipients, which is filled by typed
 * numbers, an Excel import or a person range. Any change to that list must be followed by
 * RefreshAdvertisingRecipientsGrid, which renumbers the rows, rebinds the grid and updates the
 * count label. Queueing reads the selected send route by combo index from advertisingSendRoutes,
 * fills the name and code placeholders, and hands each recipient to
 * AdvertisingCommunicationService one by one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Peltavex.Business;
using Peltavex.Business.Communication;
using Peltavex.Business.Person;
using Peltavex.Business.Product;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.Framework.Communication.Core.Models;
using Peltavex.Framework.Services.Communication;
using Peltavex.Framework.UI.App;
using Peltavex.Framework.UI.Waiting;
using Peltavex.Utility.Common;
using Peltavex.ViewModels.Communication;
using Peltavex.ViewModels.Person;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : ToolbarForm
    {
        #region Provider Endpoint Methods

        /// <summary>
        /// Builds the record to save from the editor controls. Text values are trimmed.
        /// Convert.ToInt16 throws on a priority outside the Int16 range, and btnSaveEndpoint_Click
        /// catches and shows that error. CreatedBy and UpdatedBy are both set to the current user,
        /// whether the endpoint is new or not.
        /// </summary>
        private CommunicationProviderEndpointInfo GetEndpointInfo()
        {
            return new CommunicationProviderEndpointInfo
            {
                IdCommunicationProviderEndpoint = currentEndpointId,
                IdCommunicationProvider = currentProviderId,
                EndpointTitle = txtEndpointTitle.Text.Trim(),
                BaseUrl = txtEndpointBaseUrl.Text.Trim(),
                Priority = Convert.ToInt16(spnEndpointPriority.EditValue),
                IsDefault = chkEndpointIsDefault.Checked,
                IsActive = chkEndpointIsActive.Checked,
                Description = txtEndpointDescription.Text.Trim(),
                CreatedBy = HostContext.UserName,
                UpdatedBy = HostContext.UserName
            };
        }

        /// <summary>
        /// Makes the focused grid row the current endpoint, so a later save updates that row
        /// instead of inserting a new one. When nothing is focused, or the focused row is not an
        /// endpoint, both the editors and currentEndpointId are left as they are.
        /// </summary>
        private void LoadSelectedEndpoint()
        {
            var endpointInfo = viewProviderEndpoints.GetFocusedRow() as CommunicationProviderEndpointInfo;

            if (endpointInfo == null)
                return;

            currentEndpointId = endpointInfo.IdCommunicationProviderEndpoint;

            txtEndpointTitle.Text = endpointInfo.EndpointTitle;
            txtEndpointBaseUrl.Text = endpointInfo.BaseUrl;
            spnEndpointPriority.EditValue = endpointInfo.Priority;
            chkEndpointIsActive.Checked = endpointInfo.IsActive;
            chkEndpointIsDefault.Checked = endpointInfo.IsDefault;
            txtEndpointDescription.Text = endpointInfo.Description;
        }

        private void viewProviderEndpoints_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles belong to rows that are not data rows, so they have no endpoint to
            // load.
            if (e.RowHandle < 0)
                return;

            // Focus is set first because LoadSelectedEndpoint reads the focused row, not the
            // clicked one.
            viewProviderEndpoints.FocusedRowHandle = e.RowHandle;
            LoadSelectedEndpoint();
        }

        private void btnNewEndpoint_Click(object sender, EventArgs e)
        {
            NewEndpoint();
        }

        private void btnSaveEndpoint_Click(object sender, EventArgs e)
        {
            try
            {
                CommunicationProviderEndpointBLL endpointBLL = new CommunicationProviderEndpointBLL();

                CommunicationProviderEndpointInfo endpointInfo = GetEndpointInfo();

                // Taken before Save overwrites currentEndpointId. A zero id means the editors hold
                // an endpoint that has not been saved, so the call inserts.
                bool isNew = currentEndpointId == 0;

                // The id returned by Save becomes current, so the reload and SelectEndpoint can
                // find the saved row. For example, a new endpoint saved as id 17 is refocused by
                // id 17. If Save throws, the assignment is skipped and currentEndpointId keeps its
                // old value.
                currentEndpointId = endpointBLL.Save(endpointInfo, isNew, HostContext.ConnectionString);

                LoadProviderEndpoints();
                SelectEndpoint(currentEndpointId);
                LoadSelectedEndpoint();


                // The confirmation form is shown without blocking. After that, NewEndpoint runs,
                // so the editors do not stay on the row just selected.
                FrmPayam frm = new FrmPayam();
                frm.Show();
                NewEndpoint();

            }
            catch (Exception ex)
            {
                // Any failure, whether conversion, validation or database, ends up here as a modal
                // message. No reload takes place.
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = ex.Message;
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Focuses, selects and scrolls to the grid row with the given id, and loads it into the
        /// editors. It scans indexes 0 to RowCount-1, using each index as a row handle. The first
        /// match wins. Ids of zero or less, such as an unsaved endpoint, return at once. When no
        /// row matches, the focus stays where it was.
        /// </summary>
        private void SelectEndpoint(int idCommunicationProviderEndpoint)
        {
            if (idCommunicationProviderEndpoint <= 0)
                return;

            for (int i = 0; i < viewProviderEndpoints.RowCount; i++)
            {
                CommunicationProviderEndpointInfo endpointInfo =
                    viewProviderEndpoints.GetRow(i) as CommunicationProviderEndpointInfo;

                if (endpointInfo == null)
                    continue;

                if (endpointInfo.IdCommunicationProviderEndpoint == idCommunicationProviderEndpoint)
                {
                    viewProviderEndpoints.FocusedRowHandle = i;
                    viewProviderEndpoints.SelectRow(i);
                    viewProviderEndpoints.MakeRowVisible(i);

                    LoadSelectedEndpoint();
                    viewProviderEndpoints.RefreshData();
                    return;
                }
            }
        }

        private void btnDeleteEndpoint_Click(object sender, EventArgs e)
        {
            // Only a saved endpoint can be deleted, so an id of zero or less does nothing.
            if (currentEndpointId <= 0)
                return;

            // Reset before the dialog so that a value left by an earlier dialog cannot pass as a
            // confirmation. Only a value of 1 set during this dialog lets the delete go ahead.
            VarPublic.ValReturnMsg = 0;
            FrmMessage frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = "آیا از حذف مسیر انتخابی اطمینان دارید؟";
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            try
            {
                CommunicationProviderEndpointBLL endpointBLL = new CommunicationProviderEndpointBLL();

                bool result = endpointBLL.Delete(
                    currentEndpointId,
                    HostContext.ConnectionString);

                // A false result means Delete refused the row. The warning shown refers to the
                // default endpoint, and the grid and editors are left untouched.
                if (!result)
                {
                    FrmMessage frmExist = new FrmMessage();
                    frmExist.lblMessage.Text = "مسیر پیش\u200Cفرض قابل حذف نیست.";
                    frmExist.picAlarm.Visible = true;
                    frmExist.btnOk.Visible = true;
                    frmExist.ShowDialog();
                    return;
                }

                // After a successful delete, the list is reloaded and NewEndpoint is called, so
                // the editors no longer point at the removed id.
                LoadProviderEndpoints();
                NewEndpoint();
            }
            catch (Exception ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = ex.Message;
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        private void btnSetDefaultEndpoint_Click(object sender, EventArgs e)
        {
            // Requires a saved current endpoint. The provider id goes with it to SetDefault.
            if (currentEndpointId <= 0)
                return;

            try
            {
                CommunicationProviderEndpointBLL endpointBLL = new CommunicationProviderEndpointBLL();

                endpointBLL.SetDefault(
                    currentProviderId,
                    currentEndpointId,
                    HostContext.UserName,
                    HostContext.ConnectionString);

                // Reloads so the grid shows the IsDefault flags as they are stored, then refocuses
                // the same endpoint and reloads its editors.
                LoadProviderEndpoints();
                SelectEndpoint(currentEndpointId);
                LoadSelectedEndpoint();
                viewProviderEndpoints.RefreshData();

                FrmPayam frm = new FrmPayam();
                frm.Show();
            }
            catch (Exception ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = ex.Message;
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        #endregion

        #region Advertising

        /// <summary>
        /// Adds the whole trimmed memo text as one number. Unlike AddAdvertisingRecipient, it calls
        /// neither PersianText.NormalizeMobile nor IsValidMobile, and it looks up the person in the
        /// database through PersonBLL instead of using a prebuilt index. A number already in the
        /// list brings up a warning and selects the text for correction. IsSelected is not assigned
        /// here.
        /// </summary>
        private void AddAdvertisingMobile()
        {
            string mobile = memAdvertisingMobile.Text.Trim();

            if (string.IsNullOrWhiteSpace(mobile))
                return;

            // The duplicate check compares the stored Mobile strings with an ordinal,
            // case-insensitive comparison.
            bool exists = advertisingRecipients.Any(item =>
                string.Equals(item.Mobile, mobile, StringComparison.OrdinalIgnoreCase));

            if (exists)
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "این شماره قبلاً به فهرست اضافه شده است.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();

                memAdvertisingMobile.SelectAll();
                memAdvertisingMobile.Focus();
                return;
            }

            PersonBLL personBLL = new PersonBLL();
            PersonInfo personInfo =
                personBLL.GetPersonByMobile(mobile, HostContext.ConnectionString);

            // When no person matches, the recipient has no PersonId, and its code and name are
            // empty strings.
            AdvertisingRecipientInfo recipient = new AdvertisingRecipientInfo
            {
                PersonId = personInfo == null ? (int?)null : personInfo.Id,
                PersonCode = personInfo == null ? string.Empty : personInfo.Code,
                PersonName = personInfo == null ? string.Empty : personInfo.Name,
                Mobile = mobile,
                SourceKey = "Manual"
            };

            advertisingRecipients.Add(recipient);
            RefreshAdvertisingRecipientsGrid();

            memAdvertisingMobile.Text = string.Empty;
            memAdvertisingMobile.Focus();
        }

        /// <summary>
        /// Renumbers the rows from 1 in list order. For example, after the second of three
        /// recipients is removed, the former third becomes row 2. Setting DataSource to null and
        /// then back to the same collection makes the grid rebind, so it shows the new rows and
        /// numbers.
        /// </summary>
        private void RefreshAdvertisingRecipientsGrid()
        {
            for (int i = 0; i < advertisingRecipients.Count; i++)
                advertisingRecipients[i].RowNumber = i + 1;

            gridAdvertisingRecipients.DataSource = null;
            gridAdvertisingRecipients.DataSource = advertisingRecipients;

            // PopulateColumns rebuilds the columns from the item type, which drops captions, order
            // and widths. SetupAdvertisingRecipientsGrid must therefore run after it every time.
            viewAdvertisingRecipients.PopulateColumns();
            SetupAdvertisingRecipientsGrid();
            UpdateAdvertisingRecipientCount();
        }

        /// <summary>
        /// Looks up each column through the indexer by its nameof property name, so every listed
        /// property must exist as a column. When no columns exist, it returns.
        /// </summary>
        private void SetupAdvertisingRecipientsGrid()
        {
            if (viewAdvertisingRecipients.Columns.Count == 0)
                return;

            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.PersonId)].Visible = false;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.SourceKey)].Visible = false;

            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.RowNumber)].Caption = "ردیف";
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.PersonCode)].Caption = "کد";
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.PersonName)].Caption = "نام شخص";
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.Mobile)].Caption = "موبایل";
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.SourceTitle)].Caption = "منبع";
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.IsSelected)].Caption = "انتخاب";

            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.RowNumber)].VisibleIndex = 0;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.PersonCode)].VisibleIndex = 1;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.PersonName)].VisibleIndex = 2;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.Mobile)].VisibleIndex = 3;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.SourceTitle)].VisibleIndex = 4;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.SourceTitle)].VisibleIndex = 5;

            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.IsSelected)].Width = 40;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.RowNumber)].Width = 50;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.PersonCode)].Width = 60;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.PersonName)].Width = 150;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.Mobile)].Width = 100;
            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.SourceTitle)].Width = 80;

            // The view is editable, but every column is then locked except IsSelected. The only
            // edit a user can make in the grid is ticking or unticking a recipient.
            viewAdvertisingRecipients.OptionsBehavior.Editable = true;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in viewAdvertisingRecipients.Columns)
                column.OptionsColumn.AllowEdit = false;

            viewAdvertisingRecipients.Columns[nameof(AdvertisingRecipientInfo.IsSelected)].OptionsColumn.AllowEdit = true;

            viewAdvertisingRecipients.OptionsView.ShowGroupPanel = false;
            viewAdvertisingRecipients.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewAdvertisingRecipients.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            // With auto width off, the fixed widths set above are kept.
            viewAdvertisingRecipients.OptionsView.ColumnAutoWidth = false;
        }

        private void btnDeleteAdvertisingRecipient_Click(object sender, EventArgs e)
        {
            // Removes the object that backs the focused row. Refreshing afterwards closes the gap
            // in the row numbers.
            AdvertisingRecipientInfo recipient =
                viewAdvertisingRecipients.GetFocusedRow() as AdvertisingRecipientInfo;

            if (recipient == null)
                return;

            advertisingRecipients.Remove(recipient);
            RefreshAdvertisingRecipientsGrid();

            memAdvertisingMobile.Focus();
        }

        private void viewAdvertisingRecipients_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;

            // Handled and suppressed so that only this delete acts on the key, not the grid's own
            // Delete handling.
            e.SuppressKeyPress = true;
            e.Handled = true;

            btnDeleteAdvertisingRecipient_Click(sender, EventArgs.Empty);
        }

        private void btnClearAdvertisingRecipients_Click(object sender, EventArgs e)
        {
            // An empty list returns before the confirmation prompt. Clearing needs ValReturnMsg
            // set to 1 by the dialog, as with the other confirmations.
            if (advertisingRecipients.Count == 0)
                return;

            VarPublic.ValReturnMsg = 0;

            FrmMessage frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = "آیا از پاک کردن تمام شماره\u200Cهای فهرست اطمینان دارید؟";
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            advertisingRecipients.Clear();
            RefreshAdvertisingRecipientsGrid();

            memAdvertisingMobile.Text = string.Empty;
            memAdvertisingMobile.Focus();
        }

        private void txtAdvertisingMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;

            // Keeps Enter from reaching the editor as a key press. That lets Enter submit the
            // typed numbers through the multi-number path.
            e.SuppressKeyPress = true;
            e.Handled = true;

            AddAdvertisingMobiles();
        }

        /// <summary>
        /// Adds every number in the memo and then reports how many were added, duplicated or
        /// invalid. The person index is built before the empty-text check. Splitting uses CRLF, LF,
        /// CR, comma, Arabic comma, semicolon and tab, and it drops empty pieces. For example,
        /// "A,B;;C" yields three tokens. If A is new, B equals A and C fails validation, the counts
        /// are 1, 1 and 1. Tokens are passed to AddAdvertisingRecipient without trimming, tagged
        /// with the source key "Manual".
        /// </summary>
        private void AddAdvertisingMobiles()
        {
            Dictionary<string, PersonInfo> personMobileIndex =
                CreateAdvertisingPersonMobileIndex();

            string rawText = memAdvertisingMobile.Text;

            if (string.IsNullOrWhiteSpace(rawText))
                return;

            // CRLF is listed before the single characters, so split matches it as one separator.
            // Any empty piece from other separator pairs is removed by RemoveEmptyEntries.
            string[] values = rawText.Split(
                new[] { "\r\n", "\n", "\r", ",", "،", ";", "\t" },
                StringSplitOptions.RemoveEmptyEntries);

            int addedCount = 0;
            int duplicateCount = 0;
            int invalidCount = 0;

            foreach (string value in values)
            {
                AddAdvertisingRecipientResult result =
                    AddAdvertisingRecipient(
                        value,
                        "Manual",
                        personMobileIndex);

                switch (result)
                {
                    case AddAdvertisingRecipientResult.Added:
                        addedCount++;
                        break;

                    case AddAdvertisingRecipientResult.Duplicate:
                        duplicateCount++;
                        break;

                    case AddAdvertisingRecipientResult.InvalidMobile:
                        invalidCount++;
                        break;
                }
            }

            // The grid is rebound once after the loop, not once per number.
            // AddAdvertisingRecipient itself only adds to the list.
            RefreshAdvertisingRecipientsGrid();

            memAdvertisingMobile.Text = string.Empty;
            memAdvertisingMobile.Focus();

            ShowAdvertisingImportResult(
                addedCount,
                duplicateCount,
                invalidCount);
        }

        private void btnSaveSMS_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the flag on the objects directly, which does not go through grid cell editing. For
        /// that reason, RefreshData repaints the grid and the count label is updated here.
        /// </summary>
        private void btnSelectAllAdvertisingRecipients_Click(object sender, EventArgs e)
        {
            foreach (AdvertisingRecipientInfo recipient in advertisingRecipients)
            {
                recipient.IsSelected = true;
            }

            viewAdvertisingRecipients.RefreshData();
            UpdateAdvertisingRecipientCount();
        }

        /// <summary>
        /// Writes the total and selected counts into the label. An empty list shows only a zero
        /// total. Other values use the N0 format with the current culture's group separator, so
        /// 1234 becomes "1,234" under en-US.
        /// </summary>
        private void UpdateAdvertisingRecipientCount()
        {
            int totalCount = advertisingRecipients.Count;
            int selectedCount =
                advertisingRecipients.Count(item => item.IsSelected);

            if (totalCount == 0)
            {
                lblAdvertisingRecipientCount.Text = "تعداد گیرندگان: 0";
                return;
            }

            lblAdvertisingRecipientCount.Text =
                "تعداد گیرندگان: " +
                totalCount.ToString("N0") +
                " - انتخاب\u200Cشده: " +
                selectedCount.ToString("N0");
        }

        private void viewAdvertisingRecipients_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to the check column change the selected count. All other columns are
            // locked anyway.
            if (e.Column.FieldName != nameof(AdvertisingRecipientInfo.IsSelected))
                return;

            UpdateAdvertisingRecipientCount();
        }

        private void btnDeselectAllAdvertisingRecipients_Click(object sender, EventArgs e)
        {
            foreach (AdvertisingRecipientInfo recipient in advertisingRecipients)
            {
                recipient.IsSelected = false;
            }

            viewAdvertisingRecipients.RefreshData();
            UpdateAdvertisingRecipientCount();
        }

        private void btnQueueAdvertisingMessages_Click(object sender, EventArgs e)
        {
            // The message is normalized first, so text that is empty after normalization fails
            // this check. The body, then the route, then the selection are checked in that order,
            // and each failure shows a warning and returns before anything is queued.
            string messageBody = PersianText.Normalize(memAdvertisingMessage.Text);

            if (string.IsNullOrWhiteSpace(messageBody))
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "متن پیام را وارد کنید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();

                memAdvertisingMessage.Focus();
                return;
            }

            AdvertisingSendRouteInfo selectedRoute = null;

            // The route is taken by combo index, so the combo items must be in the same order as
            // advertisingSendRoutes. An index of -1, or one past the end of the list, leaves no
            // route.
            if (cmbAdvertisingSender.SelectedIndex >= 0 &&
                cmbAdvertisingSender.SelectedIndex < advertisingSendRoutes.Count)
            {
                selectedRoute =
                    advertisingSendRoutes[cmbAdvertisingSender.SelectedIndex];
            }

            if (selectedRoute == null)
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "مسیر ارسال تبلیغاتی را انتخاب نمایید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();

                cmbAdvertisingSender.Focus();
                return;
            }

            List<AdvertisingRecipientInfo> selectedRecipients =
                advertisingRecipients
                    .Where(item => item.IsSelected)
                    .ToList();

            if (selectedRecipients.Count == 0)
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "هیچ گیرنده\u200Cای برای ارسال انتخاب نشده است.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }

            try
            {
                // The button is disabled while the loop runs. The finally block turns it back on
                // even when an exception ends the loop early.
                btnQueueAdvertisingMessages.Enabled = false;

                AdvertisingCommunicationService service =
                    new AdvertisingCommunicationService();

                int queuedCount = 0;
                int failedCount = 0;
                string lastError = string.Empty;

                foreach (AdvertisingRecipientInfo recipient in selectedRecipients)
                {
                    // Placeholders are replaced per recipient with ordinal, case-sensitive
                    // matching, and null values become empty strings. For example, "Hi
                    // {PersonName}" for a recipient with no linked person becomes "Hi ".
                    string customizedMessage = messageBody;
                    customizedMessage = customizedMessage.Replace("{PersonName}", recipient.PersonName ?? string.Empty);
                    customizedMessage = customizedMessage.Replace("{PersonCode}", recipient.PersonCode ?? string.Empty);

                    CommunicationPublishResult publishResult =
                        service.PublishManualAdvertising(
                            recipient,
                            customizedMessage,
                            selectedRoute.ProviderKey,
                            selectedRoute.SenderNumber,
                            HostContext.ConnectionString);

                    // A null result counts as a failure with no message. Only the message of the
                    // last failed recipient is kept for the summary. A failure does not stop the
                    // loop, but an exception from PublishManualAdvertising ends it, skips
                    // LoadQueueGrid and goes to the catch.
                    if (publishResult != null && publishResult.IsSuccess)
                    {
                        queuedCount++;
                    }
                    else
                    {
                        failedCount++;

                        if (publishResult != null)
                        {
                            lastError = publishResult.Message;
                        }
                    }
                }

                // The queue grid is reloaded once, after all recipients have been tried.
                LoadQueueGrid();

                FrmMessage frmMessage = new FrmMessage();

                // With no failures, only the queued count is shown. Otherwise, both counts and the
                // last error message are shown.
                if (failedCount == 0)
                {
                    frmMessage.lblMessage.Text =
                        queuedCount.ToString() + " پیام با موفقیت در صف ارسال ثبت شد.";
                    frmMessage.picAlarm.Visible = true;
                }
                else
                {
                    frmMessage.lblMessage.Text =
                        queuedCount.ToString() + " پیام در صف ثبت شد و " +
                        failedCount.ToString() + " پیام ثبت نشد." +
                        Environment.NewLine + lastError;
                    frmMessage.picAlarm.Visible = true;
                }

                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = ex.Message;
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            finally
            {
                btnQueueAdvertisingMessages.Enabled = true;
            }
        }

        #endregion

        #region Provider Setting

        private void btnDeleteProvider_Click(object sender, EventArgs e)
        {
            // The settings grid is bound to rows seen as DataRowView, and the key is read by its
            // column name "IdCommunicationProviderSetting". If no row is focused, nothing happens.
            DataRowView dataRowView = viewProviderSettings.GetFocusedRow() as DataRowView;

            if (dataRowView == null)
                return;

            long idCommunicationProviderSetting =
                Convert.ToInt64(dataRowView["IdCommunicationProviderSetting"]);

            // Needs the dialog to set ValReturnMsg to 1, as with the other deletes. On success,
            // the settings grid is reloaded.
            VarPublic.ValReturnMsg = 0;
            FrmMessage frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = "آیا از حذف تنظیم انتخابی اطمینان دارید؟";
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            frmMessage.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            try
            {
                CommunicationProviderSettingBLL providerSettingBLL = new CommunicationProviderSettingBLL();

                providerSettingBLL.Delete(
                    idCommunicationProviderSetting,
                    HostContext.ConnectionString);

                LoadProviderSettings();
            }
            catch (Exception ex)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = ex.Message;
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        #endregion

        #region Advertising Source Panels

        /// <summary>
        /// Hides all three source panels and then shows one of them. "Excel" and "Persons" pick
        /// their own panels, with case-sensitive matching. Any other key, including an empty one,
        /// falls back to the manual panel. The other two panels take the manual panel's bounds, so
        /// each source appears in the same place. Choosing "Persons" calls
        /// LoadAdvertisingPersonRange every time it is shown.
        /// </summary>
        private void ShowAdvertisingSourcePanel(string sourceKey)
        {
            pnlAdvertisingManual.Visible = false;
            pnlAdvertisingExcel.Visible = false;
            pnlAdvertisingPersons.Visible = false;

            PanelControl targetPanel;

            switch (sourceKey)
            {
                case "Excel":
                    targetPanel = pnlAdvertisingExcel;
                    break;

                case "Persons":
                    targetPanel = pnlAdvertisingPersons;
                    LoadAdvertisingPersonRange();
                    break;

                default:
                    targetPanel = pnlAdvertisingManual;
                    break;
            }

            if (targetPanel != pnlAdvertisingManual)
            {
                targetPanel.Bounds = pnlAdvertisingManual.Bounds;
            }

            targetPanel.Visible = true;
            targetPanel.BringToFront();
        }

        private void rgAdvertisingRecipientSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString returns an empty string for a null EditValue, which leads to the
            // manual panel.
            string sourceKey =
                Convert.ToString(rgAdvertisingRecipientSource.EditValue);

            ShowAdvertisingSourcePanel(sourceKey);
        }

        /// <summary>
        /// Reads recipients from an Excel file the user picks. The button stays disabled until the
        /// finally block runs. An empty file name from the picker returns early, and the finally
        /// block still re-enables the button. Any exception closes the waiting form and shows the
        /// message.
        /// </summary>
        private async void btnImportAdvertisingExcel_Click(object sender, EventArgs e)
        {
            try
            {
                btnImportAdvertisingExcel.Enabled = false;

                string fileName = SelectAdvertisingExcelFile();

                if (string.IsNullOrWhiteSpace(fileName))
                    return;

                txtAdvertisingExcelPath.Text = fileName;

                WaitingManager.Show("در حال خواندن فایل اکسل...");
                // Awaiting lets the UI thread handle messages for a short time, so the waiting
                // form can appear before the import runs on the same thread.
                await System.Threading.Tasks.Task.Delay(150);

                ImportAdvertisingRecipientsFromExcel(fileName);
            }
            catch (Exception ex)
            {
                WaitingManager.Close();

                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = ex.Message;
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            finally
            {
                WaitingManager.Close();
                btnImportAdvertisingExcel.Enabled = true;
            }
        }

        /// <summary>
        /// Adds one recipient and returns whether it was Added, a Duplicate or an InvalidMobile. It
        /// does not refresh the grid, so callers must call RefreshAdvertisingRecipientsGrid
        /// afterwards. The value is normalized before validation and before the duplicate check, so
        /// two spellings that normalize to the same number count as a duplicate. The person index
        /// is keyed by mobile and is searched with the normalized value, so its keys must use that
        /// same form. A null index means no person is matched.
        /// </summary>
        private AddAdvertisingRecipientResult AddAdvertisingRecipient(string mobileValue, string sourceKey, Dictionary<string, PersonInfo> personMobileIndex, string personName = null)
        {
            string mobile = PersianText.NormalizeMobile(mobileValue);

            if (!PersianText.IsValidMobile(mobile))
            {
                return AddAdvertisingRecipientResult.InvalidMobile;
            }

            bool exists = advertisingRecipients.Any(item => string.Equals(item.Mobile, mobile, StringComparison.OrdinalIgnoreCase));

            if (exists)
            {
                return AddAdvertisingRecipientResult.Duplicate;
            }

            PersonInfo personInfo = null;

            if (personMobileIndex != null)
            {
                personMobileIndex.TryGetValue(mobile, out personInfo);
            }

            // A name from a matched person wins over the personName argument, and both are
            // normalized. Recipients added this way start selected.
            AdvertisingRecipientInfo recipient = new AdvertisingRecipientInfo
            {
                IsSelected = true,
                PersonId = personInfo == null ? (int?)null : personInfo.Id,
                PersonCode = personInfo == null ? string.Empty : personInfo.Code,
                PersonName = personInfo == null
                    ? PersianText.Normalize(personName ?? string.Empty)
                    : PersianText.Normalize(personInfo.Name),
                Mobile = mobile,
                SourceKey = sourceKey
            };

            advertisingRecipients.Add(recipient);

            return AddAdvertisingRecipientResult.Added;
        }
        #endregion
    }
}
