/*
 * Builds the recipient list for an advertising SMS from two sources: the rows of an Excel sheet
 * and the persons whose code falls in a chosen range. Both paths count each candidate as added,
 * duplicate or invalid, refresh the grid and then report the counts. The same partial form class
 * also applies and saves the application skin, lists the send routes (Hiro plus active Kavenegar
 * senders) and refreshes both providers' credit on a 30-second timer. It also loads and saves the
 * SMS notification settings. Recipients gather in the shared advertisingRecipients list, and
 * advertisingSendRoutes is kept in step with the sender combo box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Peltavex.Business.Communication;
using Peltavex.Business.Person;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// Reports an import only when something was skipped, so an import where every number was
        /// added shows no dialog at all. Each non-zero count adds its own line. For example, 5
        /// added, 2 duplicate and 0 invalid gives two lines, and 5 added with 0 skipped returns
        /// before any text is built.
        /// </summary>
        private void ShowAdvertisingImportResult(int addedCount, int duplicateCount, int invalidCount)
        {
            if (duplicateCount == 0 && invalidCount == 0) return;

            string message = string.Empty;

            if (addedCount > 0)
                message += addedCount.ToString() + " شماره به فهرست اضافه شد.";

            if (duplicateCount > 0)
            {
                // A newline is added only when earlier text exists, so the first line of the
                // message never starts with a break.
                if (!string.IsNullOrWhiteSpace(message)) message += Environment.NewLine;
                message += duplicateCount.ToString() + " شماره تکراری اضافه نشد.";
            }

            if (invalidCount > 0)
            {
                if (!string.IsNullOrWhiteSpace(message)) message += Environment.NewLine;
                message += invalidCount.ToString() + " شماره نامعتبر اضافه نشد.";
            }

            FrmMessage messageForm = new FrmMessage();
            messageForm.lblMessage.Text = message;
            messageForm.picAlarm.Visible = duplicateCount > 0 || invalidCount > 0;
            messageForm.btnOk.Visible = true;
            messageForm.ShowDialog();
        }

        /// <summary>
        /// Checks the path, builds the mobile-to-person index once for the whole file, reads the
        /// first sheet with its first row treated as a header, and adds one recipient per data row.
        /// Validation failures surface as InvalidOperationException for the caller to show. On
        /// success the method closes the waiting indicator itself before showing the summary.
        /// </summary>
        private void ImportAdvertisingRecipientsFromExcel(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                throw new InvalidOperationException("مسیر فایل اکسل مشخص نشده است.");

            if (!System.IO.File.Exists(fileName))
                throw new InvalidOperationException("فایل اکسل انتخاب‌شده پیدا نشد.");

            Framework.UI.Waiting.WaitingManager.SetStatus("در حال خواندن فایل اکسل...");

            // The index is built before the loop so each row is matched against one in-memory
            // lookup and not one query per row.
            Dictionary<string, Peltavex.ViewModels.Person.PersonInfo> personMobileIndex = CreateAdvertisingPersonMobileIndex();

            Peltavex.Framework.Excel.ExcelReader excelReader = new Peltavex.Framework.Excel.ExcelReader();
            Peltavex.Framework.Excel.ExcelReaderOptions excelOptions = new Peltavex.Framework.Excel.ExcelReaderOptions
            {
                FirstRowIsHeader = true,
                SheetIndex = 0
            };

            DataTable table = excelReader.Read(fileName, excelOptions);

            // A null table and a table with no columns are treated alike, since row[0] below needs
            // at least one column.
            if (table == null || table.Columns.Count == 0)
                throw new InvalidOperationException("فایل اکسل هیچ ستونی ندارد.");

            if (table.Rows.Count == 0)
                throw new InvalidOperationException("فایل اکسل هیچ سطری برای خواندن ندارد.");

            int addedCount = 0;
            int duplicateCount = 0;
            int invalidCount = 0;
            int processedCount = 0;
            int totalCount = table.Rows.Count;

            foreach (DataRow row in table.Rows)
            {
                processedCount++;

                // Limits status updates to the first row, every hundredth row and the last row.
                // With 250 rows the status changes at rows 1, 100, 200 and 250.
                if (processedCount == 1 || processedCount % 100 == 0 || processedCount == totalCount)
                    Framework.UI.Waiting.WaitingManager.SetStatus("در حال پردازش شماره‌های فایل اکسل..." + Environment.NewLine + "رکورد " + processedCount.ToString("N0") + " از " + totalCount.ToString("N0"));

                // Column 0 always holds the mobile number. Column 1 is read as the name only when
                // the sheet has a second column, otherwise the name stays empty.
                string rawMobile = Convert.ToString(row[0]);
                string rawName = string.Empty;

                if (table.Columns.Count > 1)
                    rawName = Convert.ToString(row[1]);

                // "Excel" is recorded as the source key so rows from this import can be told apart
                // from those added by code range, which use "Persons".
                AddAdvertisingRecipientResult result = AddAdvertisingRecipient(rawMobile, "Excel", personMobileIndex, rawName);

                // Any result other than the three listed leaves every counter unchanged.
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

            Framework.UI.Waiting.WaitingManager.SetStatus("در حال آماده‌سازی فهرست گیرندگان...");

            // The grid is refreshed once after the loop and not per row.
            RefreshAdvertisingRecipientsGrid();

            Framework.UI.Waiting.WaitingManager.Close();

            ShowAdvertisingImportResult(addedCount, duplicateCount, invalidCount);
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled. The caller
        /// must treat an empty result as "no selection".
        /// </summary>
        private string SelectAdvertisingExcelFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "انتخاب فایل اکسل شماره‌های موبایل";
                dialog.Filter = "Excel Files (*.xlsx;*.xls)|*.xlsx;*.xls";
                dialog.Multiselect = false;
                dialog.CheckFileExists = true;

                string currentPath = txtAdvertisingExcelPath.Text.Trim();

                // The dialog opens at the previously entered file only when that file still
                // exists, so a stale path in the text box is ignored.
                if (!string.IsNullOrWhiteSpace(currentPath) && System.IO.File.Exists(currentPath))
                {
                    dialog.InitialDirectory = System.IO.Path.GetDirectoryName(currentPath);
                    dialog.FileName = System.IO.Path.GetFileName(currentPath);
                }

                if (dialog.ShowDialog() != DialogResult.OK)
                    return string.Empty;

                return dialog.FileName;
            }
        }

        /// <summary>
        /// Fills the skin combo and selects the saved skin, or "Office 2010 Blue" when none was
        /// saved. The change handler is detached while the items and EditValue are set, so loading
        /// the list does not re-apply a skin. It is attached again at the end.
        /// </summary>
        private void LoadApplicationSkins()
        {
            cmbApplicationSkin.EditValueChanged -= cmbApplicationSkin_EditValueChanged;

            cmbApplicationSkin.Properties.Items.Clear();
            cmbApplicationSkin.Properties.Items.AddRange(Framework.UI.Appearance.AppearanceManager.GetAvailableSkinNames());

            string savedSkinName = Properties.Settings.Default.ApplicationSkinName;

            if (string.IsNullOrWhiteSpace(savedSkinName))
                savedSkinName = "Office 2010 Blue";

            cmbApplicationSkin.EditValue = savedSkinName;

            cmbApplicationSkin.EditValueChanged += cmbApplicationSkin_EditValueChanged;
        }

        /// <summary>
        /// Applies the skin currently in the combo box and ignores a blank value. It has the same
        /// body as cmbApplicationSkin_EditValueChanged.
        /// </summary>
        private void cmbApplicationSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            string skinName = Convert.ToString(cmbApplicationSkin.EditValue);
            if (string.IsNullOrWhiteSpace(skinName)) return;

            Framework.UI.Appearance.AppearanceManager.ApplySkin(skinName);
        }

        /// <summary>
        /// Checks that a skin is chosen and known to AppearanceManager, then applies it and writes
        /// it to user settings. Each failed check shows its own message and returns before anything
        /// is applied or saved.
        /// </summary>
        private void btnSaveApplicationSkin_Click(object sender, EventArgs e)
        {
            string skinName = Convert.ToString(cmbApplicationSkin.EditValue);

            if (string.IsNullOrWhiteSpace(skinName))
            {
                FrmMessage messageForm1 = new FrmMessage();
                messageForm1.lblMessage.Text = "ابتدا ظاهر موردنظر را انتخاب کنید.";
                messageForm1.picAlarm.Visible = true;
                messageForm1.btnOk.Visible = true;
                messageForm1.ShowDialog();
                return;
            }

            if (!Framework.UI.Appearance.AppearanceManager.SkinExists(skinName))
            {
                FrmMessage messageForm2 = new FrmMessage();
                messageForm2.lblMessage.Text = "ظاهر انتخاب‌شده معتبر نیست.";
                messageForm2.picAlarm.Visible = true;
                messageForm2.btnOk.Visible = true;
                messageForm2.ShowDialog();
                return;
            }

            Framework.UI.Appearance.AppearanceManager.ApplySkin(skinName);

            Properties.Settings.Default.ApplicationSkinName = skinName;
            // Save() persists the user setting, so LoadApplicationSkins picks this skin up the
            // next time it runs.
            Properties.Settings.Default.Save();

            FrmPayam payamForm = new FrmPayam();
            payamForm.Show();
        }

        /// <summary>
        /// Restores "Office 2010 Blue", the same fallback LoadApplicationSkins uses, and saves it.
        /// </summary>
        private void btnResetApplicationSkin_Click(object sender, EventArgs e)
        {
            string defaultSkinName = "Office 2010 Blue";

            Framework.UI.Appearance.AppearanceManager.ApplySkin(defaultSkinName);

            // While the change handler is attached, setting EditValue raises
            // cmbApplicationSkin_EditValueChanged, which applies the same skin a second time.
            cmbApplicationSkin.EditValue = defaultSkinName;

            Properties.Settings.Default.ApplicationSkinName = defaultSkinName;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Applies a skin as soon as the combo value changes. Nothing is saved here; only
        /// btnSaveApplicationSkin_Click persists the choice.
        /// </summary>
        private void cmbApplicationSkin_EditValueChanged(object sender, EventArgs e)
        {
            string skinName = Convert.ToString(cmbApplicationSkin.EditValue);
            if (string.IsNullOrWhiteSpace(skinName)) return;

            Framework.UI.Appearance.AppearanceManager.ApplySkin(skinName);
        }

        /// <summary>
        /// Pre-fills the code range with the lowest and highest existing codes, so by default the
        /// whole range of persons is offered.
        /// </summary>
        private void LoadAdvertisingPersonRange()
        {
            PersonBLL bll = new PersonBLL();
            Peltavex.ViewModels.Communication.AdvertisingPersonRangeInfo range = bll.GetAdvertisingPersonRange(Infrastructure.HostContext.ConnectionString);

            // Setting both EditValues raises their change handlers, so
            // RefreshAdvertisingPersonCount also runs and queries the count for the new range.
            txtAdvertisingPersonFromCode.EditValue = range.MinCode;
            txtAdvertisingPersonToCode.EditValue = range.MaxCode;
            lblAdvertisingPersonCount.Text = "تعداد اشتراک‌های موجود: " + range.PersonCount.ToString("N0");
        }

        private void txtAdvertisingPersonFromCode_EditValueChanged(object sender, EventArgs e)
        {
            RefreshAdvertisingPersonCount();
        }

        private void txtAdvertisingPersonToCode_EditValueChanged(object sender, EventArgs e)
        {
            RefreshAdvertisingPersonCount();
        }

        /// <summary>
        /// Runs on every edit of either range box and queries the database only for a usable range.
        /// Convert.ToInt32 turns a null EditValue into 0, so an empty box shows a count of 0
        /// without a query. A reversed range such as 50 to 10 shows an invalid-range message.
        /// </summary>
        private void RefreshAdvertisingPersonCount()
        {
            int fromCode = Convert.ToInt32(txtAdvertisingPersonFromCode.EditValue);
            int toCode = Convert.ToInt32(txtAdvertisingPersonToCode.EditValue);

            if (fromCode <= 0 || toCode <= 0)
            {
                lblAdvertisingPersonCount.Text = "تعداد اشتراک‌های موجود: 0";
                return;
            }

            if (fromCode > toCode)
            {
                lblAdvertisingPersonCount.Text = "بازه کد اشتراک معتبر نیست";
                return;
            }

            PersonBLL bll = new PersonBLL();
            int count = bll.GetPersonCountByCodeRange(fromCode, toCode, Infrastructure.HostContext.ConnectionString);
            lblAdvertisingPersonCount.Text = "تعداد اشتراک‌های موجود: " + count.ToString("N0");
        }

        /// <summary>
        /// Loads all persons in the range and adds each as a recipient with source key "Persons".
        /// Bad input is thrown as InvalidOperationException and lands in the catch below, which
        /// closes the waiting indicator and shows the exception message.
        /// </summary>
        private void btnLoadAdvertisingPersons_Click(object sender, EventArgs e)
        {
            try
            {
                int fromCode = Convert.ToInt32(txtAdvertisingPersonFromCode.EditValue);
                int toCode = Convert.ToInt32(txtAdvertisingPersonToCode.EditValue);

                if (fromCode <= 0)
                    throw new InvalidOperationException("کد شروع اشتراک را وارد کنید.");

                if (toCode <= 0)
                    throw new InvalidOperationException("کد پایان اشتراک را وارد کنید.");

                if (fromCode > toCode)
                    throw new InvalidOperationException("کد شروع اشتراک نمی‌تواند از کد پایان بزرگ‌تر باشد.");

                // The range is validated before the waiting indicator opens, so invalid input
                // never shows the progress window.
                Framework.UI.Waiting.WaitingManager.Show("در حال خواندن اشخاص...");

                PersonBLL bll = new PersonBLL();
                List<Peltavex.ViewModels.Person.PersonInfo> persons = bll.GetPersonsByCodeRange(fromCode, toCode, Infrastructure.HostContext.ConnectionString);

                int addedCount = 0;
                int duplicateCount = 0;
                int invalidCount = 0;
                int processedCount = 0;

                foreach (Peltavex.ViewModels.Person.PersonInfo person in persons)
                {
                    processedCount++;

                    // Uses the same first, every-hundredth and last throttling as the Excel
                    // import, here over persons.Count.
                    if (processedCount == 1 || processedCount % 100 == 0 || processedCount == persons.Count)
                        Framework.UI.Waiting.WaitingManager.SetStatus("در حال افزودن اشخاص..." + Environment.NewLine + processedCount.ToString("N0") + " از " + persons.Count.ToString("N0"));

                    AddAdvertisingRecipientResult result = AddAdvertisingRecipient(person, "Persons");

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

                Framework.UI.Waiting.WaitingManager.SetStatus("در حال آماده‌سازی فهرست گیرندگان...");

                RefreshAdvertisingRecipientsGrid();

                Framework.UI.Waiting.WaitingManager.Close();

                ShowAdvertisingImportResult(addedCount, duplicateCount, invalidCount);
            }
            catch (Exception ex)
            {
                Framework.UI.Waiting.WaitingManager.Close();

                FrmMessage messageForm = new FrmMessage();
                messageForm.lblMessage.Text = ex.Message;
                messageForm.picAlarm.Visible = true;
                messageForm.btnOk.Visible = true;
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Normalizes the person's main mobile and adds a selected recipient if that number is
        /// valid and not already in advertisingRecipients. A null person is counted as an invalid
        /// mobile, not as an error.
        /// </summary>
        private AddAdvertisingRecipientResult AddAdvertisingRecipient(Peltavex.ViewModels.Person.PersonInfo person, string sourceKey)
        {
            if (person == null)
                return AddAdvertisingRecipientResult.InvalidMobile;

            string mobile = Peltavex.Utility.Common.PersianText.NormalizeMobile(person.MainMobile);

            if (!Peltavex.Utility.Common.PersianText.IsValidMobile(mobile))
                return AddAdvertisingRecipientResult.InvalidMobile;

            // Duplicates are found by scanning the whole list on each call, comparing normalized
            // numbers without regard to case.
            bool exists = advertisingRecipients.Any(item => string.Equals(item.Mobile, mobile, StringComparison.OrdinalIgnoreCase));

            if (exists)
                return AddAdvertisingRecipientResult.Duplicate;

            // New recipients start selected and carry the person's id and code along with the
            // normalized name.
            Peltavex.ViewModels.Communication.AdvertisingRecipientInfo recipient = new Peltavex.ViewModels.Communication.AdvertisingRecipientInfo
            {
                IsSelected = true,
                PersonId = person.Id,
                PersonCode = person.Code,
                PersonName = Peltavex.Utility.Common.PersianText.Normalize(person.Name),
                Mobile = mobile,
                SourceKey = sourceKey
            };

            advertisingRecipients.Add(recipient);

            return AddAdvertisingRecipientResult.Added;
        }

        /// <summary>
        /// Maps each valid normalized mobile to a person, using OrdinalIgnoreCase keys to match the
        /// duplicate check above. Persons with an invalid number are skipped. When two persons
        /// share a number, the first one returned keeps the entry.
        /// </summary>
        private Dictionary<string, Peltavex.ViewModels.Person.PersonInfo> CreateAdvertisingPersonMobileIndex()
        {
            PersonBLL bll = new PersonBLL();
            List<Peltavex.ViewModels.Person.PersonInfo> persons = bll.GetPersonsWithMobile(Infrastructure.HostContext.ConnectionString);
            Dictionary<string, Peltavex.ViewModels.Person.PersonInfo> index = new Dictionary<string, Peltavex.ViewModels.Person.PersonInfo>(StringComparer.OrdinalIgnoreCase);

            foreach (Peltavex.ViewModels.Person.PersonInfo person in persons)
            {
                string mobile = Peltavex.Utility.Common.PersianText.NormalizeMobile(person.MainMobile);

                if (!Peltavex.Utility.Common.PersianText.IsValidMobile(mobile)) continue;
                if (index.ContainsKey(mobile)) continue;

                index.Add(mobile, person);
            }

            return index;
        }

        /// <summary>
        /// Shows the character count and SMS part count that SmsLengthCalculator works out for the
        /// current text. It runs on every edit of the message box.
        /// </summary>
        private void RefreshAdvertisingMessageInfo()
        {
            Peltavex.ViewModels.Communication.SmsLengthInfo length = Peltavex.Framework.Communication.Sms.SmsLengthCalculator.Calculate(memAdvertisingMessage.Text);

            lblAdvertisingCharacterCount.Text = length.CharacterCount.ToString("N0");
            lblAdvertisingSmsPartCount.Text = length.PartCount.ToString("N0");
        }

        private void memAdvertisingMessage_EditValueChanged(object sender, EventArgs e)
        {
            RefreshAdvertisingMessageInfo();
        }

        /// <summary>
        /// Highlights queue rows whose Status is greater than 1 in orange. Negative row handles,
        /// which DevExpress uses for non-data rows such as group rows, are skipped, and so are rows
        /// with no Status value.
        /// </summary>
        private void viewQueue_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            GridView view = sender as GridView;
            if (view == null) return;

            object value = view.GetRowCellValue(e.RowHandle, "Status");
            if (value == null || value == DBNull.Value) return;

            int status = Convert.ToInt32(value);

            if (status > 1)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 235, 200);
                e.Appearance.ForeColor = Color.DarkOrange;
                // HighPriority makes this appearance win over other styling of the row, such as
                // the selection colours.
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Rebuilds the sender combo and the advertisingSendRoutes list together, adding one route
        /// at a time to both. This keeps the combo index equal to the list index, so code that
        /// reads the selected index can look the route up directly. Hiro is always added first with
        /// an empty sender number.
        /// </summary>
        private void LoadAdvertisingSenders()
        {
            cmbAdvertisingSender.Properties.Items.Clear();
            advertisingSendRoutes.Clear();

            AdvertisingSendRouteInfo hiroRoute = new AdvertisingSendRouteInfo
            {
                ProviderKey = "HiroSms",
                SenderNumber = string.Empty,
                DisplayText = "هیرو اس ام اس"
            };

            advertisingSendRoutes.Add(hiroRoute);
            cmbAdvertisingSender.Properties.Items.Add(hiroRoute.DisplayText);

            CommunicationProviderBLL providerBLL = new CommunicationProviderBLL();
            DataTable providers = providerBLL.GetCommunicationProviders(Infrastructure.HostContext.ConnectionString);

            if (providers != null)
            {
                // Only the first provider row that is Kavenegar, on the SMS channel and active is
                // used. If none matches, the id stays 0 and no Kavenegar routes are added.
                int kavenegarProviderId = 0;

                foreach (DataRow row in providers.Rows)
                {
                    // DBNull values are read as empty or false so that a partially filled provider
                    // row does not throw.
                    string providerKey = row["ProviderKey"] == DBNull.Value ? string.Empty : row["ProviderKey"].ToString().Trim();
                    string channelKey = row["ChannelKey"] == DBNull.Value ? string.Empty : row["ChannelKey"].ToString().Trim();
                    bool isActive = row["IsActive"] != DBNull.Value && Convert.ToBoolean(row["IsActive"]);

                    if (string.Equals(providerKey, "Kavenegar", StringComparison.OrdinalIgnoreCase) && string.Equals(channelKey, "SMS", StringComparison.OrdinalIgnoreCase) && isActive)
                    {
                        kavenegarProviderId = Convert.ToInt32(row["IdCommunicationProvider"]);
                        break;
                    }
                }

                if (kavenegarProviderId > 0)
                {
                    CommunicationSenderBLL senderBLL = new CommunicationSenderBLL();
                    List<Peltavex.ViewModels.Communication.CommunicationSenderInfo> senders = senderBLL.GetSendersByProvider(kavenegarProviderId, Infrastructure.HostContext.ConnectionString);

                    if (senders != null)
                    {
                        foreach (Peltavex.ViewModels.Communication.CommunicationSenderInfo sender in senders)
                        {
                            // A sender becomes a route only if it is active, not the default
                            // sender, and has a sender number.
                            if (!sender.IsActive) continue;

                            if (sender.IsDefault)
                                continue;

                            if (string.IsNullOrWhiteSpace(sender.SenderNumber))
                                continue;

                            AdvertisingSendRouteInfo route = new AdvertisingSendRouteInfo
                            {
                                ProviderKey = "Kavenegar",
                                SenderNumber = sender.SenderNumber,
                                DisplayText = "کاوه نگار - " + sender.SenderTitle + " - " + sender.SenderNumber
                            };

                            advertisingSendRoutes.Add(route);
                            cmbAdvertisingSender.Properties.Items.Add(route.DisplayText);
                        }
                    }
                }
            }

            // Index 0 is the Hiro route, so after every reload the selection goes back to Hiro.
            cmbAdvertisingSender.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the pending, processing and failed counts from one summary query into their
        /// labels.
        /// </summary>
        private void LoadQueueSummary()
        {
            CommunicationQueueBLL bll = new CommunicationQueueBLL();
            Peltavex.ViewModels.Communication.CommunicationQueueSummaryInfo summary = bll.GetQueueSummary(Infrastructure.HostContext.ConnectionString);

            lblQueuePending.Text = "در انتظار ارسال: " + summary.PendingCount.ToString();
            lblQueueProcessing.Text = "در حال ارسال: " + summary.ProcessingCount.ToString();
            lblQueueFailed.Text = "خطادار: " + summary.FailedCount.ToString();
        }

        /// <summary>
        /// With only System.Windows.Forms among the imported namespaces that define a Timer, this
        /// is the WinForms timer. It ticks every 30,000 ms on the UI thread, the thread where the
        /// credit methods write their labels.
        /// </summary>
        private void InitializeQueueRefreshTimer()
        {
            queueRefreshTimer = new Timer();
            queueRefreshTimer.Interval = 30000;
            queueRefreshTimer.Tick += QueueRefreshTimer_Tick;
            queueRefreshTimer.Start();
        }

        /// <summary>
        /// Refreshes the Kavenegar credit and then the Hiro credit, one after the other. Any
        /// exception is swallowed so a failing tick cannot break the timer or the form.
        /// </summary>
        private async void QueueRefreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                await LoadKavenegarCredit();
                await LoadHiroCredit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stops and disposes the timer and clears the field, so no tick can run against the closed
        /// form.
        /// </summary>
        private void FrmCommunicationManager_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (queueRefreshTimer != null)
            {
                queueRefreshTimer.Stop();
                queueRefreshTimer.Dispose();
                queueRefreshTimer = null;
            }
        }

        /// <summary>
        /// Shows a loading text first, then the remaining credit formatted with thousands
        /// separators and a rial unit. Any failure replaces the label with an "unknown" text
        /// instead of propagating.
        /// </summary>
        private async Task LoadKavenegarCredit()
        {
            try
            {
                lblKavenegarCredit.Text = "اعتبار کاوه نگار: در حال دریافت...";

                KavenegarAccountService service = new KavenegarAccountService();
                decimal credit = await service.GetRemainCreditAsync(Infrastructure.HostContext.ConnectionString);

                lblKavenegarCredit.Text = "اعتبار کاوه نگار: " + credit.ToString("N0") + " ریال";
            }
            catch
            {
                lblKavenegarCredit.Text = "اعتبار کاوه نگار: نامشخص";
            }
        }

        /// <summary>
        /// Works the same way as LoadKavenegarCredit, except the credit is shown as a number of SMS
        /// messages and not as rials.
        /// </summary>
        private async Task LoadHiroCredit()
        {
            try
            {
                lblHiroCredit.Text = "اعتبار هیرو: در حال دریافت...";

                HiroAccountService service = new HiroAccountService();
                decimal credit = await service.GetRemainCreditAsync(Infrastructure.HostContext.ConnectionString);

                lblHiroCredit.Text = "اعتبار هیرو: " + credit.ToString("N0") + " عدد پیامک";
            }
            catch
            {
                lblHiroCredit.Text = "اعتبار هیرو: نامشخص";
            }
        }

        /// <summary>
        /// Copies the stored SMS flags into the check boxes, treating each null flag as false. When
        /// no record exists the controls keep their current values. Errors are shown in a message
        /// and not rethrown.
        /// </summary>
        private void LoadSmsSettings()
        {
            try
            {
                SmsSettingBLL bll = new SmsSettingBLL();
                Peltavex.ViewModels.Communication.SmsSettingInfo setting = bll.GetSmsSetting(Infrastructure.HostContext.ConnectionString);

                if (setting == null) return;

                chkSmsEnabled.Checked = setting.ChkSmsOn.GetValueOrDefault();
                chkSmsPersonCreated.Checked = setting.ChkSmsEshterak.GetValueOrDefault();
                chkSmsInvoice.Checked = setting.ChkSmsFactor.GetValueOrDefault();
                chkSmsDelivery.Checked = setting.ChkSmsPeyk.GetValueOrDefault();
                chkSmsBirthday.Checked = setting.ChkSmsTavalod.GetValueOrDefault();
                chkSmsThanks.Checked = setting.ChkThanks.GetValueOrDefault();
                chkSmsReminder.Checked = setting.ChkYadavari.GetValueOrDefault();
                // Both the delivery and the order-ready boxes are loaded from ChkSmsPeyk. On save,
                // which of the two is written back depends on SoftName.
                chkSmsOrderReady.Checked = setting.ChkSmsPeyk.GetValueOrDefault();
                txtSmsReminderDays.EditValue = setting.DayYadavari.GetValueOrDefault();

                // The time boxes are overwritten only when a stored value is present, so a blank
                // value in the database keeps whatever the controls already show.
                if (!string.IsNullOrWhiteSpace(setting.TimeAs))
                    txtSmsFromTime.EditValue = setting.TimeAs;

                if (!string.IsNullOrWhiteSpace(setting.TimeTa))
                    txtSmsToTime.EditValue = setting.TimeTa;
            }
            catch (Exception ex)
            {
                FrmMessage messageForm = new FrmMessage();
                messageForm.lblMessage.Text = "خطا در خواندن تنظیمات پیامک" + Environment.NewLine + ex.Message;
                messageForm.picAlarm.Visible = true;
                messageForm.btnOk.Visible = true;
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the panel user name and password boxes, with empty text when there is no record or
        /// a field is null.
        /// </summary>
        private void LoadSmsBase()
        {
            try
            {
                SmsBaseBLL bll = new SmsBaseBLL();
                Peltavex.ViewModels.Communication.SmsBaseInfo setting = bll.GetSmsBase(Infrastructure.HostContext.ConnectionString);

                if (setting == null)
                {
                    txtSmsPanelUserName.Text = "";
                    txtSmsPanelPassword.Text = "";
                    return;
                }

                txtSmsPanelUserName.Text = setting.UserName ?? "";
                txtSmsPanelPassword.Text = setting.Password ?? "";
            }
            catch (Exception ex)
            {
                FrmMessage messageForm = new FrmMessage();
                messageForm.lblMessage.Text = "خطا در خواندن اطلاعات پنل پیامک" + Environment.NewLine + ex.Message;
                messageForm.picAlarm.Visible = true;
                messageForm.btnOk.Visible = true;
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the stored PanelUserName setting of the first provider row whose key is Kavenegar,
        /// with empty text if there is none. Unlike LoadAdvertisingSenders, this lookup ignores the
        /// channel and the active flag.
        /// </summary>
        private void LoadKavenegarPanelSettings()
        {
            try
            {
                CommunicationProviderBLL providerBll = new CommunicationProviderBLL();
                DataTable providers = providerBll.GetCommunicationProviders(Infrastructure.HostContext.ConnectionString);
                DataRow kavenegarRow = null;

                foreach (DataRow row in providers.Rows)
                {
                    // Convert.ToString turns DBNull into an empty string, so a row with no key
                    // simply does not match.
                    string providerKey = Convert.ToString(row["ProviderKey"]);
                    if (string.Equals(providerKey, "Kavenegar", StringComparison.OrdinalIgnoreCase))
                    {
                        kavenegarRow = row;
                        break;
                    }
                }

                if (kavenegarRow == null)
                {
                    txtSmsPanelUserNameKaveh.Text = "";
                    return;
                }

                int providerId = Convert.ToInt32(kavenegarRow["IdCommunicationProvider"]);

                CommunicationProviderSettingBLL settingBll = new CommunicationProviderSettingBLL();
                string panelUserName = settingBll.GetSettingValue(providerId, "PanelUserName", Infrastructure.HostContext.ConnectionString);

                txtSmsPanelUserNameKaveh.Text = panelUserName ?? "";
            }
            catch (Exception ex)
            {
                FrmMessage messageForm = new FrmMessage();
                messageForm.lblMessage.Text = "خطا در خواندن اطلاعات پنل کاوه نگار" + Environment.NewLine + ex.Message;
                messageForm.picAlarm.Visible = true;
                messageForm.btnOk.Visible = true;
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the four setting groups in a fixed order and shows the confirmation form only
        /// after all of them succeed. An exception in any step skips the steps after it and the
        /// confirmation. Steps that already ran are not undone here.
        /// </summary>
        private void SaveSmsSettings()
        {
            try
            {
                SaveLegacySmsSettings();
                SaveSmsBaseSettings();
                SaveKavenegarPanelSettings();
                SyncSmsRules();

                FrmPayam payamForm = new FrmPayam();
                payamForm.Show();
            }
            catch (Exception ex)
            {
                FrmMessage messageForm = new FrmMessage();
                messageForm.lblMessage.Text = "خطا در ذخیره تنظیمات پیامک" + Environment.NewLine + ex.Message;
                messageForm.picAlarm.Visible = true;
                messageForm.btnOk.Visible = true;
                messageForm.ShowDialog();
            }
        }

        /// <summary>
        /// Reads the existing settings record, overwrites its fields from the controls and saves it
        /// back. It throws when no record exists, so it never creates one.
        /// </summary>
        private void SaveLegacySmsSettings()
        {
            SmsSettingBLL bll = new SmsSettingBLL();
            Peltavex.ViewModels.Communication.SmsSettingInfo setting = bll.GetSmsSetting(Infrastructure.HostContext.ConnectionString);

            if (setting == null)
                throw new Exception("رکورد تنظیمات پیامک یافت نشد.");

            setting.ChkSmsOn = chkSmsEnabled.Checked;
            setting.ChkSmsEshterak = chkSmsPersonCreated.Checked;
            setting.ChkSmsFactor = chkSmsInvoice.Checked;

            // ChkSmsPeyk comes from the order-ready box when SoftName is "KHOSH" and from the
            // delivery box when it is "RES". For any other SoftName it keeps the value just read
            // from the database.
            if (string.Equals(Infrastructure.HostContext.SoftName, "KHOSH", StringComparison.OrdinalIgnoreCase))
            {
                setting.ChkSmsPeyk = chkSmsOrderReady.Checked;
            }
            else if (string.Equals(Infrastructure.HostContext.SoftName, "RES", StringComparison.OrdinalIgnoreCase))
            {
                setting.ChkSmsPeyk = chkSmsDelivery.Checked;
            }

            setting.ChkSmsTavalod = chkSmsBirthday.Checked;
            setting.ChkThanks = chkSmsThanks.Checked;
            setting.ChkYadavari = chkSmsReminder.Checked;
            // An unset EditValue is saved as 0 days.
            setting.DayYadavari = Convert.ToInt32(txtSmsReminderDays.EditValue ?? 0);
            setting.TimeAs = txtSmsFromTime.Text;
            setting.TimeTa = txtSmsToTime.Text;

            bll.SaveSmsSetting(setting, Infrastructure.HostContext.ConnectionString);
        }
    }
}
