/*
 * Partial form code for SMS settings. It saves SMS panel credentials and a Kavenegar provider
 * setting through the business-layer classes, opens the external SMS panels in the browser, and
 * switches notification rules on or off from checkboxes. It shows or hides options for each
 * product, and inserts placeholder variables into the advertising message editor. Every data call
 * uses HostContext.ConnectionString. HostContext.SoftName decides both which checkboxes are
 * visible and which laundry rules are synced.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using Peltavex.Communication.Host.Infrastructure;
using Peltavex.Business.Communication;
using Peltavex.ViewModels.Communication;

namespace Peltavex.Communication.Host.Forms
{
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// Loads the stored SMS base record and overwrites only the user name and password, so
        /// other loaded fields are saved back unchanged.
        /// </summary>
        private void SaveSmsBaseSettings()
        {
            var bll = new SmsBaseBLL();
            // The null fallback means a first save creates a new record instead of failing on a
            // missing one.
            var oSmsBase = bll.GetSmsBase(HostContext.ConnectionString) ?? new SmsBaseInfo();

            oSmsBase.UserName = txtSmsPanelUserName.Text.Trim();
            // Unlike the user name, the password is not trimmed, so leading or trailing spaces are
            // kept as typed.
            oSmsBase.Password = txtSmsPanelPassword.Text;
            bll.SaveSmsBase(oSmsBase, HostContext.ConnectionString);
        }
        private void btnSaveSmsSettings_Click(object sender, EventArgs e)
        {
            SaveSmsSettings();
        }
        private void SaveKavenegarPanelSettings()
        {
            var bll = new CommunicationProviderBLL();
            var providers = bll.GetCommunicationProviders(HostContext.ConnectionString);

            DataRow providerRow = null;
            // Takes the first provider row whose ProviderKey matches case-insensitively. A DBNull
            // key converts to an empty string and never matches.
            foreach (DataRow row in providers.Rows)
            {
                string key = Convert.ToString(row["ProviderKey"]);
                if (string.Equals(key, "Kavenegar", StringComparison.OrdinalIgnoreCase))
                {
                    providerRow = row;
                    break;
                }
            }

            // Nothing can be saved without the provider id, so a plain Exception is thrown for the
            // caller to handle.
            if (providerRow == null)
                throw new Exception("پرووایدر کاوه نگار یافت نشد.");

            int idProvider = Convert.ToInt32(providerRow["IdCommunicationProvider"]);

            var settingBll = new CommunicationProviderSettingBLL();
            var settings = settingBll.GetSettingsByProvider(idProvider, HostContext.ConnectionString);

            CommunicationProviderSettingInfo oSetting = null;
            // Takes the first PanelUserName setting of this provider, compared case-insensitively.
            foreach (var item in settings)
            {
                if (string.Equals(item.SettingKey, "PanelUserName", StringComparison.OrdinalIgnoreCase))
                {
                    oSetting = item;
                    break;
                }
            }

            // The isNew flag tells Save to insert rather than update. A new setting gets its
            // provider id and key before the value is set.
            bool isNew = oSetting == null;

            if (isNew)
            {
                oSetting = new CommunicationProviderSettingInfo();
                oSetting.IdCommunicationProvider = idProvider;
                oSetting.SettingKey = "PanelUserName";
            }

            // Only the trimmed text is stored, so "  user1 " becomes "user1".
            oSetting.SettingValue = txtSmsPanelUserNameKaveh.Text.Trim();

            settingBll.Save(oSetting, isNew, HostContext.ConnectionString);
        }
        /// <summary>
        /// Opens the panel address with the default handler. Any failure is shown in a modal
        /// FrmMessage with the alarm icon, the OK button and the exception text, and is not
        /// rethrown.
        /// </summary>
        private void lnkSmsPanelKaveh_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://sms-panel.example");
            }
            catch (Exception ex)
            {
                FrmMessage oMessage = new FrmMessage();
                oMessage.lblMessage.Text = "خطا در باز کردن پنل پیامک" + Environment.NewLine + ex.Message;
                oMessage.picAlarm.Visible = true;
                oMessage.btnOk.Visible = true;
                oMessage.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as the other panel link, with its own address and error text.
        /// </summary>
        private void lnkSmsPanel_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://203.0.113.75:80");
            }
            catch (Exception ex)
            {
                FrmMessage oMessage = new FrmMessage();
                oMessage.lblMessage.Text = "خطا در باز کردن پنل هیرو" + Environment.NewLine + ex.Message;
                oMessage.picAlarm.Visible = true;
                oMessage.btnOk.Visible = true;
                oMessage.ShowDialog();
            }
        }

        #region Sms Template

        /// <summary>
        /// Sets each rule, found by event key and template key, active or inactive from its
        /// checkbox. The two person rules are always written. The laundry rules are written only
        /// when SoftName is "KHOSH", ignoring case.
        /// </summary>
        private void SyncSmsRules()
        {
            var bll = new CommunicationRuleBLL();

            bll.SetRuleActiveByEventAndTemplateKey(
                "Person.Created",
                "PersonCreatedSms",
                chkSmsPersonCreated.Checked,
                HostContext.ConnectionString);

            bll.SetRuleActiveByEventAndTemplateKey(
                "Person.Birthday",
                "PersonBirthdaySms",
                chkSmsBirthday.Checked,
                HostContext.ConnectionString);

            // The invoice rule passes two checks. GetInvoiceEventKey matches "KHOSH"
            // case-sensitively, and the inner check ignores case. So with SoftName "khosh" the
            // order-ready and reminder rules are synced, but the invoice rule is not.
            string invoiceEventKey = GetInvoiceEventKey();
            if (!string.IsNullOrWhiteSpace(invoiceEventKey))
            {
                if (string.Equals(HostContext.SoftName, "KHOSH", StringComparison.OrdinalIgnoreCase))
                {
                    bll.SetRuleActiveByEventAndTemplateKey(
                        "Laundry.Invoice.Saved",
                        "LaundryInvoiceSavedSms",
                        chkSmsInvoice.Checked,
                        HostContext.ConnectionString);
                }
            }

            if (string.Equals(HostContext.SoftName, "KHOSH", StringComparison.OrdinalIgnoreCase))
            {
                bll.SetRuleActiveByEventAndTemplateKey(
                    "Laundry.Order.Ready",
                    "LaundryOrderReadySms",
                    chkSmsOrderReady.Checked,
                    HostContext.ConnectionString);

                bll.SetRuleActiveByEventAndTemplateKey(
                    "Laundry.Order.UncollectedReminder",
                    "LaundryUncollectedReminderSms",
                    chkSmsReminder.Checked,
                    HostContext.ConnectionString);
            }
        }
        /// <summary>
        /// The switch compares exactly, with case. Any other value, including null, returns null,
        /// which means there is no invoice event.
        /// </summary>
        private string GetInvoiceEventKey()
        {
            switch (HostContext.SoftName)
            {
                case "KHOSH":
                    return "Laundry.Invoice.Saved";

                default:
                    return null;
            }
        }
        /// <summary>
        /// Changes only visibility; it writes no rule state. The product checks ignore case. The
        /// person-created, invoice and birthday options are always shown, and the thanks option is
        /// always hidden.
        /// </summary>
        private void ApplySmsSettingVisibility()
        {
            bool isKhosh = string.Equals(HostContext.SoftName, "KHOSH", StringComparison.OrdinalIgnoreCase);
            bool isRes = string.Equals(HostContext.SoftName, "RES", StringComparison.OrdinalIgnoreCase);

            // تنظیمات مشترک
            chkSmsPersonCreated.Visible = true;
            chkSmsInvoice.Visible = true;
            chkSmsBirthday.Visible = true;
            chkSmsThanks.Visible = false;

            // تحویل فقط برای رستوران نمایش داده می‌شود
            chkSmsDelivery.Visible = isRes;

            // گزینه‌های خشک شویی
            chkSmsOrderReady.Visible = isKhosh;
            chkSmsReminder.Visible = isKhosh;
            txtSmsReminderDays.Visible = isKhosh;
            lblSmsReminderDays.Visible = isKhosh;
        }
        #endregion

        private void lblAdvertisingPersonName_Click(object sender, EventArgs e)
        {
            InsertAdvertisingVariable("{PersonName}");
        }

        private void lblAdvertisingPersonCode_Click(object sender, EventArgs e)
        {
            InsertAdvertisingVariable("{PersonCode}");
        }

        /// <summary>
        /// Focusing first makes SelectedText act on the editor's current caret or selection.
        /// Setting SelectionLength to zero then clears any selection left after the insert.
        /// </summary>
        private void InsertAdvertisingVariable(string variable)
        {
            memAdvertisingMessage.Focus();

            // اگر متنی انتخاب شده باشد جایگزین می‌شود،
            // در غیر این صورت در محل مکان‌نما قرار می‌گیرد.
            memAdvertisingMessage.SelectedText = variable;
            memAdvertisingMessage.SelectionLength = 0;
            memAdvertisingMessage.Focus();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
