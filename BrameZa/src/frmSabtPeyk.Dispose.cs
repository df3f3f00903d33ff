/*
 * Shows the customer résumé dialog for the code typed in txtCode, shows a modal warning instead
 * when that box is empty, and frees the form's components on disposal.
 */
namespace BrameZa
{
    public partial class frmSabtPeyk : System.Windows.Forms.Form
    {
        private void btnResume_Click(object sender, System.EventArgs e)
        {
            FrmCustomerRezomeh FrmAslDaftar;
            // Only an exactly empty string counts as no selection; whitespace-only text goes on to
            // the conversion.
            if (txtCode.Text == "")
            {
                FrmMessage FrmPayamText = new FrmMessage();
                FrmPayamText.lblMessage.Text = "ابتدا یک مشترک را انتخاب نمایید";
                FrmPayamText.picAlarm.Visible = true;
                FrmPayamText.btnOk.Visible = true;

                FrmPayamText.ShowDialog();
            }
            else
            {
                FrmAslDaftar = new FrmCustomerRezomeh();
                FrmAslDaftar.CodeMoshtari = System.Convert.ToDouble(txtCode.Text);
                FrmAslDaftar.ShowDialog();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal and only when the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }

}
