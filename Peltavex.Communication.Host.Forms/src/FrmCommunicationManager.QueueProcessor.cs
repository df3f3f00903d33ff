/*
 * Drives the communication manager form's event and template editors, its rule inputs, and a
 * timer-driven sender for the message queue. The editors share one pattern: a grid row click loads
 * a record into the fields, Save validates the fields, writes through a business-layer object
 * using HostContext.ConnectionString, reloads the grids and resets the form, and Delete first asks
 * for confirmation through VarPublic.ValReturnMsg. The sender is a small state machine over the
 * shared fields queueProcessorEnabled, queueProcessorBusy, showInitialCountdown, nextProcessTime
 * and internetFailureCount. Start or Initialize arms the timer, and each tick refreshes the queue
 * grid, waits for nextProcessTime, checks internet access and then sends on a worker thread
 * through _hostService. UpdateQueueStatus shows each state in the queue group caption and colour,
 * and stopping, a send error or closing the form turns the timer off.
 */
using Peltavex.Framework.Communication.Catalog;
using Peltavex.Framework.Communication.Models;
using Peltavex.ViewModels;
using Peltavex.ViewModels.Communication;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Peltavex.Business.Communication;
using Peltavex.Utility;
using Peltavex.Communication.Host.Infrastructure;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : ToolbarForm
    {
        /// <summary>
        /// Validates and saves the event in the editor fields. The key is checked before the title,
        /// and the first empty field shows a modal warning, takes focus and stops the save.
        /// Whitespace-only text counts as empty.
        /// </summary>
        private void SaveEvent()
        {
            if (
                string.IsNullOrWhiteSpace(txtEventKey.Text)
                )
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "کلید رویداد را وارد کنید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();

                txtEventKey.Focus();
                return;
            }
            if (
                string.IsNullOrWhiteSpace(txtEventTitle.Text)
                )
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "عنوان رویداد را وارد کنید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                txtEventTitle.Focus();
                return;
            }

            var eventInfo = GetEventInfo();
            // A currentEventId of 0 means the fields hold an unsaved event, so Save is told to
            // insert. Any other id, for example 12 after LoadEvent, is passed as an update of that
            // record.
            var isNew = (currentEventId == 0);

            eventBLL.Save(
                eventInfo,
                isNew,
                HostContext.ConnectionString);

            // After the write, the events grid, the event lookups and the rule event lookups are
            // reloaded so they show the saved record. NewEvent then clears the editor, which also
            // resets currentEventId for the next entry.
            LoadEvents();
            FillEvents();
            LoadRuleEvents();
            NewEvent();

            // The confirmation form is shown with Show rather than ShowDialog, so it does not
            // block the form.
            FrmPayam cframMessage = new FrmPayam();
            cframMessage.Show();
            return;
        }

        /// <summary>
        /// Copies one stored event into the editor. It also records its id in currentEventId, so a
        /// later Save updates that event and Delete removes it. When the lookup returns null, the
        /// fields and currentEventId keep their previous values.
        /// </summary>
        private void LoadEvent(int idCommunicationEvent)
        {
            var item = eventBLL.GetCommunicationEvent(
                idCommunicationEvent,
                HostContext.ConnectionString);

            if (item == null)
                return;

            currentEventId = item.IdCommunicationEvent;

            txtEventKey.Text = item.EventKey;
            txtEventTitle.Text = item.EventTitle;
            txtDescription.Text = item.Description;
            chkEventIsActive.Checked = item.IsActive;
        }

        private void viewEvents_RowClick(object sender, RowClickEventArgs e)
        {
            // DevExpress uses negative row handles for rows that are not data rows, such as group
            // rows, so a click on them loads nothing.
            if (e.RowHandle < 0)
                return;

            var value = viewEvents.GetRowCellValue(
                e.RowHandle,
                "IdCommunicationEvent");

            // Rows without an id value are ignored, so Convert.ToInt32 only runs on a real value.
            if (value == null || value == DBNull.Value)
                return;

            LoadEvent(Convert.ToInt32(value));
        }

        private void DeleteEvent()
        {
            // Zero or a negative id means no saved event is loaded, so there is nothing to delete.
            if (currentEventId <= 0)
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "ابتدا یک رویداد را انتخاب کنید.";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }
            // The dialog reports the user's choice by setting VarPublic.ValReturnMsg. Resetting it
            // to 0 first stops a value left by an earlier dialog from counting as a Yes, and only
            // 1 after the dialog closes goes on to delete.
            VarPublic.ValReturnMsg = 0;

            FrmMessage frmMessage1 = new FrmMessage();
            frmMessage1.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            frmMessage1.btnYes.Visible = true;
            frmMessage1.btnCancel.Visible = true;
            frmMessage1.imgSoal.Visible = true;
            frmMessage1.ShowDialog();
            if (VarPublic.ValReturnMsg != 1)
                return;

            eventBLL.Delete(currentEventId, HostContext.ConnectionString);
            LoadEvents();
            NewEvent();

            FrmPayam frmMessage2 = new FrmPayam();
            frmMessage2.Show();
        }

        private void btnNewEvent_Click(object sender, EventArgs e)
        {
            NewEvent();
        }

        private void btnSaveEvent_Click(object sender, EventArgs e)
        {
            SaveEvent();
        }

        private void btnDeleteEvent_Click(object sender, EventArgs e)
        {
            DeleteEvent();
        }

        /// <summary>
        /// Records the state in queueProcessorState and rewrites the queue group caption and colour
        /// to match. The caption is a fixed prefix, " | ", the state's text and, when description
        /// has text, " - " and the description. For example, Starting with a countdown text gives
        /// the prefix, the preparing text and the seconds left, in dark orange.
        /// </summary>
        private void UpdateQueueStatus(
                        QueueProcessorState state,
                        string description = null)
        {
            queueProcessorState = state;

            string baseTitle;
            Color color;

            switch (state)
            {
                case QueueProcessorState.Starting:
                    baseTitle = "در حال آماده‌سازی ارسال";
                    color = Color.DarkOrange;
                    break;

                case QueueProcessorState.Running:
                    baseTitle = "موتور ارسال فعال است";
                    color = Color.Green;
                    break;

                case QueueProcessorState.Processing:
                    baseTitle = "در حال ارسال پیام";
                    color = Color.DodgerBlue;
                    break;

                case QueueProcessorState.Stopped:
                    baseTitle = "ارسال متوقف است";
                    color = Color.Red;
                    break;

                case QueueProcessorState.Empty:
                    baseTitle = "پیامی در انتظار ارسال نیست";
                    color = Color.Gray;
                    break;

                case QueueProcessorState.Error:
                    baseTitle = "خطا در پردازش صف";
                    color = Color.DarkRed;
                    break;

                // Catches any enum value not listed above, so baseTitle and color are always
                // assigned.
                default:
                    baseTitle = "وضعیت نامشخص";
                    color = Color.Black;
                    break;
            }

            if (!string.IsNullOrWhiteSpace(description))
            {
                baseTitle += " - " + description;
            }

            groupQueue.Text = "صف ارسال پیامک | " + baseTitle;

            groupQueue.AppearanceCaption.ForeColor = color;
            groupQueue.AppearanceCaption.Options.UseForeColor = true;
        }

        /// <summary>
        /// Enables the sender and starts the timer, with the first send set 10 seconds ahead. It
        /// does not check the status filter and does not set the timer interval or
        /// showInitialCountdown, so those keep whatever values they already have.
        /// </summary>
        private void InitializeQueueProcessor()
        {
            queueProcessorEnabled = true;
            queueProcessorBusy = false;

            // بار اول بعد از 10 ثانیه ارسال شود
            nextProcessTime = DateTime.Now.AddSeconds(10);

            timerQueue.Start();

            UpdateQueueProcessorButtons();

            UpdateQueueStatus(
                QueueProcessorState.Starting,
                "شروع ارسال تا 10 ثانیه دیگر");
        }


        /// <summary>
        /// Turns the sender off and stops the timer. A tick that is still awaiting a send sees
        /// queueProcessorEnabled as false when it resumes, and it returns before rescheduling or
        /// updating the status.
        /// </summary>
        private void StopQueueProcessor()
        {
            queueProcessorEnabled = false;
            queueProcessorBusy = false;

            timerQueue.Stop();

            UpdateQueueProcessorButtons();

            UpdateQueueStatus(
                QueueProcessorState.Stopped,
                "ارسال پیام‌ها متوقف شده است");
        }
        
        private void StartQueueProcessor()
        {
            // Sending is only allowed while filter index 0 is selected, the view LoadQueueGrid
            // filters to Pending and Failed items. Any other selection shows a Stopped caption
            // with a hint, and the flags and timer stay as they were.
            if (cmbQueueStatusFilter.SelectedIndex != 0)
            {
                UpdateQueueStatus(
                    QueueProcessorState.Stopped,
                    "برای شروع ارسال، وضعیت را روی «ارسال‌نشده» قرار دهید.");

                return;
            }

            queueProcessorEnabled = true;
            queueProcessorBusy = false;

            // Lets each tick show the seconds left until the first send. It is cleared once a send
            // completes or the connection check fails twice.
            showInitialCountdown = true;

            // ارسال خودکار پس از 10 ثانیه آغاز می‌شود
            nextProcessTime = DateTime.Now.AddSeconds(10);

            UpdateQueueProcessorButtons();

            UpdateQueueStatus(
                QueueProcessorState.Starting,
                "شروع ارسال تا 10 ثانیه دیگر");

            // Ticks once a second. This drives the live grid refresh and countdown, while
            // nextProcessTime decides when a send actually happens.
            timerQueue.Interval = 1000;
            timerQueue.Start();
        }

        /// <summary>
        /// Runs once a second while the timer is on. Because it is async void, the timer keeps
        /// firing while a send is being awaited. queueProcessorBusy makes those extra ticks return
        /// at once, so only one send runs at a time. Every tick that gets past the flags reloads
        /// the queue grid, including ticks that only count down.
        /// </summary>
        private async void timerQueue_Tick(
            object sender,
            EventArgs e)
        {
            if (!queueProcessorEnabled)
                return;

            if (queueProcessorBusy)
                return;

            // نمایش زنده رکوردهای در انتظار ارسال
            try
            {
                LoadQueueGrid();
            }
            catch (Exception ex)
            {
                // As a refresh error: shown in the queue caption; the processor stays enabled
                // and the next tick tries again.
                UpdateQueueStatus(
                    QueueProcessorState.Error,
                    ex.Message);

                return;
            }

            // تا رسیدن زمان ارسال فقط شمارش معکوس نمایش داده می‌شود
            if (DateTime.Now < nextProcessTime)
            {
                // Example: if nextProcessTime is 3.2 seconds away, Math.Ceiling gives 4 and the
                // caption shows 4 seconds. Math.Max keeps the value at 1 or more, because
                // DateTime.Now is read again here and may already be at or past nextProcessTime,
                // which would give 0.
                if (showInitialCountdown)
                {
                    double remainingSeconds =
                        (nextProcessTime - DateTime.Now)
                        .TotalSeconds;

                    int seconds =
                        Math.Max(
                            1,
                            (int)Math.Ceiling(remainingSeconds));

                    UpdateQueueStatus(
                        QueueProcessorState.Starting,
                        $"شروع ارسال تا {seconds} ثانیه دیگر");
                }

                return;
            }

            // Set before the first await and cleared in the finally block, so every return and
            // exception inside the try releases it.
            queueProcessorBusy = true;

            try
            {
                // =====================================================
                // 1) بررسی اصولی دسترسی واقعی کاربر به اینترنت
                // =====================================================

                var internetAvailable =
                    await _internetConnectionService
                        .IsInternetAvailableAsync(CancellationToken.None);

                // -----------------------------------------------------
                // اتصال برقرار نیست
                // -----------------------------------------------------

                if (!internetAvailable)
                {
                    // Each failed check pushes the next attempt 10 seconds later and leaves the
                    // sender enabled. The first failure only shows a checking message, and the
                    // Error caption appears from the second failure in a row onward. A successful
                    // check resets the count to 0.
                    internetFailureCount++;

                    // ارسال جدیدی شروع نمی‌شود
                    nextProcessTime =
                        DateTime.Now.AddSeconds(10);

                    // فقط بعد از دو تشخیص متوالی
                    if (internetFailureCount >= 2)
                    {
                        // در پایان این تایمر نمایش داده نمی‌شود
                        showInitialCountdown = false;

                        UpdateQueueStatus(
                            QueueProcessorState.Error,
                            "اینترنت قطع است؛ " +
                            "لطفاً وضعیت اتصال را بررسی نمایید.");
                    }
                    else
                    {
                        // اولین بار:
                        // فقط شمارش معکوس نمایش داده می‌شود
                        UpdateQueueStatus(
                            QueueProcessorState.Starting,
                            "در حال بررسی اتصال اینترنت...");
                    }

                    return;
                }

                // -----------------------------------------------------
                // اتصال وجود دارد
                // -----------------------------------------------------

                internetFailureCount = 0;

                // Example: after one failed check the counter is 1. If this check succeeds it goes
                // back to 0, so a later single failure shows the checking message again rather
                // than the error.
                UpdateQueueStatus(
                    QueueProcessorState.Running,
                    "در حال بررسی و ارسال پیام‌ها");

                // The send runs through _hostService, which passes the cancellation token to the
                // delegate. Task.Run moves the database and network work off the UI thread. The
                // token is checked before and after the work, so a cancellation raises
                // OperationCanceledException, which is caught below.
                await _hostService.StartAsync(
                    async cancellationToken =>
                    {
                        await Task.Run(() =>
                        {
                            cancellationToken
                                .ThrowIfCancellationRequested();

                            // A new runtime is built from the current connection string on each
                            // send, and ProcessPending is called on its worker with 1.
                            var runtime =
                                CommunicationRuntimeFactory.Create(
                                    HostContext.ConnectionString);

                            runtime.Worker.ProcessPending(1);

                            cancellationToken
                                .ThrowIfCancellationRequested();
                        }, cancellationToken);
                    });

                // اگر در حین پردازش متوقف شده بود
                if (!queueProcessorEnabled)
                    return;

                // Execution is back on the UI thread here, because the await in this WinForms
                // handler resumes on the captured context. That is why the grid and caption can be
                // updated directly.
                LoadQueueGrid();

                showInitialCountdown = false;

                // فاصله دو ارسال متوالی
                nextProcessTime =
                    DateTime.Now.AddMilliseconds(sendIntervalMilliseconds);

                UpdateQueueStatus(
                    QueueProcessorState.Running,
                    "موتور ارسال فعال است");
            }
            catch (OperationCanceledException)
            {
                // This branch only changes the caption. It leaves queueProcessorEnabled and the
                // timer as they are.
                UpdateQueueStatus(
                    QueueProcessorState.Stopped,
                    "ارسال پیام‌ها توسط کاربر متوقف شد.");
            }
            catch (Exception ex)
            {
                // Any other failure from the connection check, the send or the grid reload stops
                // the sender completely.
                StopQueueProcessorAfterError(ex);
            }
            finally
            {
                queueProcessorBusy = false;
            }
        }

        /// <summary>
        /// Shuts the sender down after an unexpected exception. It stops the timer first, so no
        /// tick runs while the modal message below is open, and clears the flags and
        /// nextProcessTime. The full exception goes only to the debug output, and the user sees a
        /// fixed message.
        /// </summary>
        private void StopQueueProcessorAfterError(
                    Exception exception)
        {
            timerQueue.Stop();

            queueProcessorEnabled = false;
            showInitialCountdown = false;
            nextProcessTime = DateTime.MinValue;

            UpdateQueueProcessorButtons();

            UpdateQueueStatus(
                QueueProcessorState.Error,
                "موتور ارسال به علت بروز خطا متوقف شد.");

            Debug.WriteLine(exception.ToString());

            FrmMessage frmMessage = new FrmMessage();

            frmMessage.lblMessage.Text =
                "موتور ارسال پیام متوقف شد." +
                Environment.NewLine +
                Environment.NewLine +
                "ارتباط با سرویس ارسال برقرار نشد." +
                Environment.NewLine +
                "لطفاً اتصال اینترنت را بررسی کرده و دوباره تلاش کنید.";

            frmMessage.picAlarm.Visible = true;
            frmMessage.btnOk.Visible = true;
            frmMessage.ShowDialog();
        }


        /// <summary>
        /// Fetches queue items, with 500 passed as the limit, and filters them by the status combo.
        /// It then rebinds the grid and refreshes the summary. Exceptions are not caught here: the
        /// timer tick and the refresh button handle them and show them in the status caption.
        /// </summary>
        private void LoadQueueGrid()
        {
            var data = queueBLL.GetQueueItems(
                500,
                HostContext.ConnectionString);

            switch (cmbQueueStatusFilter.SelectedIndex)
            {
                // Index 0 shows Pending and Failed together. Index 3 shows Failed alone. Any
                // other index leaves the full fetched list unfiltered.
                case 0:
                    // The filter only applies to the items already fetched, so each view shows a
                    // subset of those at most 500 rows.
                    data = data
                        .Where(x =>
                            x.Status == CommunicationQueueBLL.Pending ||
                            x.Status == CommunicationQueueBLL.Failed)
                        .ToList();
                    break;

                case 1:
                    data = data
                        .Where(x => x.Status == CommunicationQueueBLL.Processing)
                        .ToList();
                    break;

                case 2:
                    data = data
                        .Where(x => x.Status == CommunicationQueueBLL.Sent)
                        .ToList();
                    break;

                case 3:
                    data = data
                        .Where(x => x.Status == CommunicationQueueBLL.Failed)
                        .ToList();
                    break;
            }

            // When the main view is not a GridView, the method returns before binding and
            // LoadQueueSummary is not called.
            var view = gridQueue.MainView as GridView;

            if (view == null)
                return;

            view.BeginUpdate();

            try
            {
                // تخریب کشند منبع داده قبلی
                // و ساخت منبع داده و ستون‌های تازه
                gridQueue.DataSource = null;
                // Setting the data source to null and then to the new list forces a full rebind.
                // ForceInitialize and PopulateColumns then rebuild the columns from the new list
                // before SetupQueueGrid formats them.
                gridQueue.DataSource = data;

                gridQueue.ForceInitialize();
                view.PopulateColumns();

                SetupQueueGrid(view);

                // فیلتر محلی را صریحاً تمیز می‌کنیم
                view.ActiveFilter.Clear();
                view.ActiveFilterString = string.Empty;
                view.ClearColumnsFilter();

                gridQueue.RefreshDataSource();
            }
            finally
            {
                // EndUpdate runs in finally so the view is unlocked and repaints even when binding
                // or setup throws.
                view.EndUpdate();
            }

            LoadQueueSummary();
        }



        /// <summary>
        /// The two buttons are always opposite: Start is enabled only while the sender is off, and
        /// Stop only while it is on.
        /// </summary>
        private void UpdateQueueProcessorButtons()
        {
            btnStartQueue.Enabled =
                !queueProcessorEnabled;

            btnStopQueue.Enabled =
                queueProcessorEnabled;
        }

        private void btnStartQueue_Click(
            object sender,
            EventArgs e)
        {
            StartQueueProcessor();
        }

        private void btnStopQueue_Click(
            object sender,
            EventArgs e)
        {
            StopQueueProcessor();
        }

        /// <summary>
        /// A manual refresh keeps the current on or off state. The caption shows Running or Stopped
        /// from queueProcessorEnabled, plus a refreshed note, or shows the error text if the reload
        /// throws.
        /// </summary>
        private void btnRefreshQueue_Click_1(
            object sender,
            EventArgs e)
        {
            try
            {
                LoadQueueGrid();

                UpdateQueueStatus(
                    queueProcessorEnabled
                        ? QueueProcessorState.Running
                        : QueueProcessorState.Stopped,
                    "فهرست صف تازه‌سازی شد");
            }
            catch (Exception ex)
            {
                UpdateQueueStatus(
                    QueueProcessorState.Error,
                    ex.Message);
            }
        }

        /// <summary>
        /// Turns the sender off and stops the timer before the form closes. _hostService is
        /// disposed only when it was created.
        /// </summary>
        private void FrmCommunicationManager_FormClosing(
            object sender,
            FormClosingEventArgs e)
        {
            queueProcessorEnabled = false;
            queueProcessorBusy = false;

            timerQueue.Stop();

            if (_hostService != null)
            {
                _hostService.Dispose();
            }
        }

        /// <summary>
        /// Fills the template editor from a stored template and records its id for a later save or
        /// delete. Ids of zero or below and missing templates leave the editor unchanged. The key
        /// box is made read-only for a loaded template.
        /// </summary>
        private void LoadTemplate(int id)
        {
            if (id <= 0)
                return;

            var template = templateBLL.GetTemplate(
                id,
                HostContext.ConnectionString);

            if (template == null)
                return;
            idCommunicationTemplate = template.IdCommunicationTemplate;
            txtTemplateKey.Text = template.TemplateKey;
            txtTemplateTitle.Text = template.TemplateTitle;
            cmbTemplateEvent.EditValue = template.IdCommunicationEvent;
            cmbTemplateChannel.EditValue = template.ChannelKey;
            txtSubjectTemplate.Text = template.SubjectTemplate;
            txtBodyTemplate.Text = template.BodyTemplate;
            txtTemplateDescription.Text = template.Description;
            chkTemplateIsActive.Checked = template.IsActive;
            chkTemplateIsSystem.Checked = template.IsSystem;
            txtTemplateKey.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Returns the EventKey of the selected event row, or an empty string when nothing is
        /// selected or the selected row is not a DataRowView.
        /// </summary>
        private string GetSelectedEventKey()
        {
            if (cmbTemplateEvent.EditValue == null)
                return string.Empty;

            var row = cmbTemplateEvent.GetSelectedDataRow() as DataRowView;

            if (row == null)
                return string.Empty;

            return Convert.ToString(row["EventKey"]);
        }

        /// <summary>
        /// Builds the template key as the event key, a dot and the trimmed channel text. For
        /// example, event key A and channel SMS give A.SMS. If either part is blank the key box is
        /// cleared.
        /// </summary>
        private void GenerateTemplateKey()
        {
            string eventKey = GetSelectedEventKey();
            string channelKey = cmbTemplateChannel.Text.Trim();

            if (string.IsNullOrWhiteSpace(eventKey) || string.IsNullOrWhiteSpace(channelKey))
            {
                txtTemplateKey.Text = string.Empty;
                return;
            }

            txtTemplateKey.Text = eventKey + "." + channelKey;
        }

        /// <summary>
        /// A new event changes both the generated key and the list of variables the template body
        /// may use.
        /// </summary>
        private void cmbTemplateEvent_EditValueChanged(object sender, EventArgs e)
        {
            GenerateTemplateKey();
            FillTemplateVariables();
        }

        private void cmbTemplateChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateTemplateKey();
        }

        private void viewCommunicationTemplate_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            var value = viewCommunicationTemplate.GetRowCellValue(
                e.RowHandle,
                "IdCommunicationTemplate");

            if (value == null || value == DBNull.Value)
                return;

            int id = Convert.ToInt32(value);
            LoadTemplate(id);
        }

        private void LoadTemplates()
        {
            gridCommunicationTemplate.DataSource = templateBLL.GetTemplates(HostContext.ConnectionString);
            SetupTemplateGrid();
        }

        /// <summary>
        /// Builds the save model from the editor. A missing event becomes id 0 and a missing
        /// channel becomes an empty string. Every text field except the body is trimmed, so leading
        /// and trailing whitespace in the body is kept. Both CreateUser and EditUser are set to the
        /// current user.
        /// </summary>
        private CommunicationTemplateInfo GetTemplateInfo()
        {
            return new CommunicationTemplateInfo
            {
                IdCommunicationTemplate = idCommunicationTemplate,
                IdCommunicationEvent = cmbTemplateEvent.EditValue == null ? 0 : Convert.ToInt32(cmbTemplateEvent.EditValue),
                TemplateKey = txtTemplateKey.Text.Trim(),
                TemplateTitle = txtTemplateTitle.Text.Trim(),
                SubjectTemplate = txtSubjectTemplate.Text.Trim(),
                BodyTemplate = txtBodyTemplate.Text,
                Description = txtTemplateDescription.Text.Trim(),
                ChannelKey = cmbTemplateChannel.EditValue == null ? string.Empty : Convert.ToString(cmbTemplateChannel.EditValue).Trim(),
                IsSystem = chkTemplateIsSystem.Checked,
                IsActive = chkTemplateIsActive.Checked,
                CreateUser = HostContext.UserName,
                EditUser = HostContext.UserName
            };
        }

        /// <summary>
        /// Checks the event, then the title, then the body. The first failure shows a warning,
        /// moves focus to that field and returns false. The template key is not checked here.
        /// </summary>
        private bool ValidateTemplate()
        {
            FrmMessage frm;

            if (cmbTemplateEvent.EditValue == null)
            {
                frm = new FrmMessage();
                frm.lblMessage.Text = "رویداد را انتخاب کنید.";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                cmbTemplateEvent.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtTemplateTitle.Text))
            {
                frm = new FrmMessage();
                frm.lblMessage.Text = "عنوان قالب را وارد کنید.";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtTemplateTitle.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtBodyTemplate.Text))
            {
                frm = new FrmMessage();
                frm.lblMessage.Text = "متن قالب را وارد کنید.";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                txtBodyTemplate.Focus();
                return false;
            }

            return true;
        }

        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            if (!ValidateTemplate())
                return;

            var info = GetTemplateInfo();
            // An idCommunicationTemplate of 0 marks a new template. The id returned by Save is
            // stored back in the field, so a new record gets its database id before it is
            // reloaded.
            bool isNewRecord = (idCommunicationTemplate == 0);

            idCommunicationTemplate = templateBLL.Save(info, isNewRecord, HostContext.ConnectionString);

            // The steps run in order: the template grid reloads, the saved template is loaded back
            // into the editor, the rule template lookup refreshes, and NewTemplate runs last.
            LoadTemplates();
            LoadTemplate(idCommunicationTemplate);
            LoadRuleTemplates();
            NewTemplate();

            FrmPayam frm = new FrmPayam();
            frm.Show();
        }

        /// <summary>
        /// Makes the template grid read-only, hides the two id columns and sets caption, width and
        /// display order for the known columns. BestFitColumns runs last and resizes the columns to
        /// their content.
        /// </summary>
        private void SetupTemplateGrid()
        {
            viewCommunicationTemplate.OptionsBehavior.Editable = false;
            viewCommunicationTemplate.OptionsBehavior.ReadOnly = true;
            viewCommunicationTemplate.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewCommunicationTemplate.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;

            viewCommunicationTemplate.OptionsView.ShowGroupPanel = false;
            viewCommunicationTemplate.OptionsView.ShowIndicator = false;
            viewCommunicationTemplate.OptionsView.ColumnAutoWidth = false;

            HideTemplateColumn("IdCommunicationTemplate");
            HideTemplateColumn("IdCommunicationEvent");

            SetTemplateColumn("TemplateKey", "کلید قالب", 220, 0);
            SetTemplateColumn("TemplateTitle", "عنوان قالب", 160, 1);
            SetTemplateColumn("EventTitle", "رویداد", 180, 2);
            SetTemplateColumn("ChannelKey", "کانال", 70, 3);
            SetTemplateColumn("IsSystem", "سیستمی", 70, 4);
            SetTemplateColumn("IsActive", "فعال", 60, 5);

            viewCommunicationTemplate.BestFitColumns();
        }
        /// <summary>
        /// Does nothing when the bound data has no column with this name.
        /// </summary>
        private void HideTemplateColumn(string columnName)
        {
            if (viewCommunicationTemplate.Columns[columnName] != null)
            {
                viewCommunicationTemplate.Columns[columnName].Visible = false;
            }
        }

        /// <summary>
        /// Skips silently when the column does not exist, so a data source without one of these
        /// fields still binds.
        /// </summary>
        private void SetTemplateColumn(string columnName, string caption, int width, int visibleIndex)
        {
            if (viewCommunicationTemplate.Columns[columnName] == null)
                return;

            viewCommunicationTemplate.Columns[columnName].Caption = caption;
            viewCommunicationTemplate.Columns[columnName].Width = width;
            viewCommunicationTemplate.Columns[columnName].VisibleIndex = visibleIndex;
        }
        /// <summary>
        /// The data source is cleared before DisplayMember and ValueMember are set, and the list is
        /// then rebound with the variables for the selected event. With no event selected, an empty
        /// key is passed to GetByEvent.
        /// </summary>
        private void FillTemplateVariables()
        {
            lstTemplateVariables.DataSource = null;
            lstTemplateVariables.DisplayMember = "DisplayText";
            lstTemplateVariables.ValueMember = "Key";

            string eventKey = GetSelectedEventKey();
            lstTemplateVariables.DataSource = CommunicationVariableResolver.GetByEvent(eventKey);
        }

        private void lstTemplateVariables_DoubleClick(object sender, EventArgs e)
        {
            var item = lstTemplateVariables.SelectedItem as CommunicationVariableDefinition;
            if (item == null)
                return;

            // Replaces the current selection in the body, or inserts at the caret, with the
            // variable key in braces. For example, key Name inserts {Name}. Focus then goes back
            // to the body so typing can continue.
            txtBodyTemplate.SelectedText = "{" + item.Key + "}";
            txtBodyTemplate.Focus();
        }

        private void btnNewTemplate_Click(object sender, EventArgs e)
        {
            NewTemplate();
        }

        /// <summary>
        /// Asks for confirmation through VarPublic.ValReturnMsg in the same way as DeleteEvent. The
        /// check for a loaded template runs after the dialog, so with none loaded the user is still
        /// asked, and nothing is deleted.
        /// </summary>
        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            VarPublic.ValReturnMsg = 0;

            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();

            if (VarPublic.ValReturnMsg != 1)
                return;

            if (idCommunicationTemplate <= 0)
                return;
            CommunicationTemplateBLL bLL = new CommunicationTemplateBLL();
            bLL.Delete(idCommunicationTemplate,
                HostContext.ConnectionString);

            LoadTemplates();
            NewTemplate();

            FrmPayam frmMessage = new FrmPayam();
            frmMessage.Show();
        }
        /// <summary>
        /// Sets up the rule editor inputs. The channel lookup is read-only and bound to a one-row
        /// table holding SMS, since the channel comes from the chosen template. Priority is limited
        /// to 1 to 100 in steps of 1. Providers are loaded and left with no selection.
        /// </summary>
        private void SetupRuleControls()
        {
            cmbRuleChannel.Properties.ReadOnly = true;

            cmbRuleChannel.Properties.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            DataTable channels = new DataTable();
            channels.Columns.Add("ChannelKey", typeof(string));
            channels.Columns.Add("ChannelTitle", typeof(string));

            channels.Rows.Add("SMS", "پیامک");

            cmbRuleChannel.Properties.DataSource = channels;
            cmbRuleChannel.Properties.ValueMember = "ChannelKey";
            cmbRuleChannel.Properties.DisplayMember = "ChannelTitle";
            cmbRuleChannel.Properties.NullText = string.Empty;

            cmbRuleChannel.Properties.Columns.Clear();
            cmbRuleChannel.Properties.Columns.Add(
                new LookUpColumnInfo("ChannelTitle", "کانال"));

            spnRulePriority.Properties.MinValue = 1;
            spnRulePriority.Properties.MaxValue = 100;
            spnRulePriority.Properties.Increment = 1;

            LoadRuleProviders();

            cmbRuleProvider.Properties.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            cmbRuleProvider.SelectedIndex = -1;
        }

        /// <summary>
        /// Clears the rule editor for a new rule. idCommunicationRule 0 marks it unsaved, priority
        /// starts at 1 and the rule starts active. The provider is cleared and then set to its
        /// first item, and the grid takes focus last.
        /// </summary>
        private void NewRule()
        {
            idCommunicationRule = 0;
            txtRuleTitle.Text = string.Empty;
            cmbRuleEvent.EditValue = null;
            cmbRuleTemplate.EditValue = null;
            cmbRuleChannel.EditValue = string.Empty;
            cmbRuleChannel.Text = string.Empty;
            cmbRuleProvider.EditValue = null;
            spnRulePriority.EditValue = 1;
            chkRuleIsActive.Checked = true;
            txtRuleDescription.Text = string.Empty;

            cmbRuleProvider.SelectedIndex = 0;
            txtRuleTitle.Focus();
            gridCommunicationRules.Focus();
        }

        private void cmbRuleTemplate_EditValueChanged(object sender, EventArgs e)
        {
            SetRuleChannelFromSelectedTemplate();
        }

        /// <summary>
        /// کانال قانون همیشه از قالب انتخاب شده تنظیم می‌شود.
        /// کاربر پس از انتخاب قالب، کانال را تغییر نمی‌دهد.
        /// </summary>
        private void SetRuleChannelFromSelectedTemplate()
        {
            // The channel is cleared first, so no channel from an earlier template remains when no
            // template is selected, the template table is not loaded, or no row matches.
            cmbRuleChannel.EditValue = null;

            if (cmbRuleTemplate.EditValue == null ||
                ruleTemplatesTable == null)
            {
                return;
            }

            int templateId =
                Convert.ToInt32(cmbRuleTemplate.EditValue);

            // templateId is an int, so the DataTable filter expression is a plain number
            // comparison. For example, id 5 gives IdCommunicationTemplate = 5, and the first
            // matching row supplies the channel.
            DataRow[] rows =
                ruleTemplatesTable.Select(
                    "IdCommunicationTemplate = " +
                    templateId.ToString());

            if (rows.Length == 0)
            {
                return;
            }

            string channelKey =
                Convert.ToString(rows[0]["ChannelKey"]);

            cmbRuleChannel.EditValue = channelKey;
        }

        private void btnRoleNew_Click(object sender, EventArgs e)
        {
            NewRule();
        }
    }
}
