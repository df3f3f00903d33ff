/*
 * Holds the state and helper members of the communication manager form. Two service objects are
 * created with each form instance. The event, template and rule lists start empty, and the queue
 * status and template edit mode start at None. The helpers wrap lists in new BindingSource objects
 * for the grids and editors, and read the focused grid row. They also turn the recipient source
 * radio group's value into an enum, and build SettingInfo records that hold every value as a
 * string. Toast template rendering is handed to _toastMessageService, and the advertising helpers
 * chain the counter refreshes and apply feature permissions on tabCommoncation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Peltavex.Business.BusinessLogic.Communication;
using Peltavex.ViewModels;
using Peltavex.ViewModels.Communication;

namespace Peltavex.Communication.Host.Forms
{
    // Members that FrmCommunicationManager.Services.cs uses and no piece defines.
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// Created once per form and never replaced, because the field is readonly.
        /// </summary>
        private readonly CommunicationLogService _communicationLogService = new CommunicationLogService();
        private readonly CommunicationEventService _communicationEventService = new CommunicationEventService();
        private QueuedSmsStatusEnum _selectedQueueStatus = QueuedSmsStatusEnum.None;
        /// <summary>
        /// These lists start empty rather than null, so code that iterates them before any load
        /// sees no items instead of throwing.
        /// </summary>
        private List<CommunicationEventInfo> _communicationEvents = new List<CommunicationEventInfo>();
        private List<CommunicationTemplateInfo> _communicationTemplates = new List<CommunicationTemplateInfo>();
        private List<CommunicationRuleInfo> _communicationRules = new List<CommunicationRuleInfo>();
        /// <summary>
        /// Only SetTemplateState changes this field in this file.
        /// </summary>
        private CommunicationEditMode _templateEditMode = CommunicationEditMode.None;

        /// <summary>The caption of the form's messages: the form's title.</summary>
        private string _header => Text;

        /// <summary>The placeholders an advertising or template text can hold.</summary>
        private void LoadTemplateMessageVariables(ListBoxControl list)
        {
            // Add appends to the existing items, so calling this twice lists each placeholder
            // twice.
            list.Items.Add("{PersonName}");
            list.Items.Add("{PersonCode}");
        }

        /// <summary>
        /// Each call gives a new BindingSource whose DataSource is the given list. It is returned
        /// as object so the caller can assign it to any DataSource property.
        /// </summary>
        private object BindingProviderList(List<ProviderInfo> providers)
        {
            return new BindingSource { DataSource = providers };
        }

        private object BindingCommunicationEventList(List<CommunicationEventInfo> events)
        {
            return new BindingSource { DataSource = events };
        }

        /// <summary>
        /// Generic form of the two typed wrappers above: it works the same way for any element
        /// type.
        /// </summary>
        private object BindingDataSource<T>(List<T> items)
        {
            return new BindingSource { DataSource = items };
        }

        /// <summary>The item of the grid's focused row.</summary>
        private object GetSelectedRow(GridControl grid, GridView view, string keyFieldName)
        {
            // The row comes from the view's focused row handle alone. When no row is focused,
            // callers should expect null rather than an item.
            return view.GetRow(view.FocusedRowHandle);
        }

        private void UpdateAdvertisingCounters()
        {
            // Refreshes the recipient count first, then the message info.
            UpdateAdvertisingRecipientCount();
            RefreshAdvertisingMessageInfo();
        }

        private void ApplyAdvertisingPermissions()
        {
            // Applies the SmsAndCommunication feature access to the buttons of this form inside
            // tabCommoncation.
            CommunicationPermissionService.ApplyFeatureButtonAccess(this, tabCommoncation, VisualCommunicationFeatureEnum.SmsAndCommunication);
        }

        /// <summary>Fills the person code range with the stored range when it is still empty.</summary>
        private void EnsureDefaultAdvertisingPersonRange()
        {
            // Both codes must be above zero for the typed values to stay. If either bound is zero
            // or less, LoadAdvertisingPersonRange runs, so a typed 'from' code with an empty 'to'
            // code is replaced as well.
            if (txtAdvertisingPersonFromCode.EditValue.XToInt32() <= 0 || txtAdvertisingPersonToCode.EditValue.XToInt32() <= 0)
                LoadAdvertisingPersonRange();
        }

        private void DetachAdvertisingRecipientsDataSource(CommunicationRecipientSourceEnum recipientSource)
        {
            // Clears the grid's rows whatever source is given. The grid stays empty until a new
            // data source is assigned.
            gridAdvertisingRecipients.DataSource = null;
        }

        /// <summary>The source chosen in the recipient source radio group (values Manual, Excel, Persons).</summary>
        private CommunicationRecipientSourceEnum GetSelectedAdvertisingRecipientSource()
        {
            // A null EditValue becomes an empty string and falls to ManualInput. The match is
            // exact and case-sensitive, so "persons" also gives ManualInput.
            switch (Convert.ToString(rgAdvertisingRecipientSource.EditValue))
            {
                case "Persons":
                    return CommunicationRecipientSourceEnum.ExistingPerson;
                case "Excel":
                    return CommunicationRecipientSourceEnum.ExcelFile;
                default:
                    return CommunicationRecipientSourceEnum.ManualInput;
            }
        }

        private SettingInfo CreateBooleanSetting(SettingKeyEnum key, bool value)
        {
            // bool.ToString stores "True" or "False" with a capital first letter.
            return new SettingInfo { SettingKey = key, Value = value.ToString() };
        }

        private SettingInfo CreateTextSetting(SettingKeyEnum key, string value)
        {
            // A null text is stored as an empty string, so Value is never null here.
            return new SettingInfo { SettingKey = key, Value = value ?? string.Empty };
        }

        /// <summary>The template body with the variables the template tab lists filled from the message's reference.</summary>
        private string RenderToastMessageTemplate(ToastMessageRenderJob toastMessage)
        {
            // Only the job's ID and template body are passed on; the service's result is returned
            // unchanged.
            return _toastMessageService.RenderTemplate(toastMessage.ToastMessageID, toastMessage.TemplateBody);
        }

        private void SetTemplateState(CommunicationEditMode editMode)
        {
            // Only records the mode; it changes no control here.
            _templateEditMode = editMode;
        }
    }
}
