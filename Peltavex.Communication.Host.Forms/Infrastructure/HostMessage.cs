/*
 * Confirm resets VarPublic.ValReturnMsg and shows FrmMessage modally with the question icon and
 * the Yes and Cancel buttons. It returns true only when the value is 1 after the form closes.
 */
using BrameZa;

namespace Peltavex.Communication.Host.Infrastructure
{
    /// <summary>
    /// Yes/no questions through the program's own message form.
    /// </summary>
    public static class HostMessage
    {
        public static bool Confirm(string message)
        {
            VarPublic.ValReturnMsg = 0;
            FrmMessage frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = message;
            frmMessage.imgSoal.Visible = true;
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.ShowDialog();
            return VarPublic.ValReturnMsg == 1;
        }
    }
}
