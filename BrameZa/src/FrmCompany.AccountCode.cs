/*
 * Handlers on the company form let the user pick an account code through a selection dialog, clear
 * the float-code combo, and fill in one code column across the whole tbl_Moshtarek table. The
 * selection dialog and this form exchange values only through shared VarPublic fields: they are
 * set before ShowDialog and read back after it returns.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmCompany : Form
    {
        private void btnCodeAcc_Click(object sender, EventArgs e)
        {
            // With no combo text, only an alert is shown and no shared field is changed.
            if (this.cmbShT.Text == "")
            {
                FrmMessage message3 = new FrmMessage();
                message3.lblMessage.Text = "نوع کد شناور را انتخاب کنید";
                message3.picAlarm.Visible = true;
                message3.btnOk.Visible = true;
                message3.ShowDialog();
            }
            else
            {
                VarPublic.StrSelect04 = "All";
                // Each of the three combo texts maps to a numbered StrSelect05 value; any other
                // text leaves StrSelect05 as it was.
                if (this.cmbShT.Text == "یک")
                {
                    VarPublic.StrSelect05 = "شناور 1";
                }
                if (this.cmbShT.Text == "دو")
                {
                    VarPublic.StrSelect05 = "شناور 2";
                }
                if (this.cmbShT.Text == "سه")
                {
                    VarPublic.StrSelect05 = "شناور 3";
                }
                // These are cleared so that if the dialog sets nothing, the three boxes come back
                // empty rather than showing an earlier choice.
                VarPublic.StrSelect01 = "";
                VarPublic.StrSelect02 = "";
                VarPublic.StrSelect03 = "";
                VarPublic.CallFormCodeAcc = 5;
                // The grid stays disabled only while the modal dialog is open.
                this.GridList.Enabled = false;
                FrmSelectCodeAcc acc = new FrmSelectCodeAcc();
                acc.ShowDialog();
                this.CodeHesabdari.Text = VarPublic.StrSelect01;
                this.DescCodeHesabdari.Text = VarPublic.StrSelect02;
                this.CodeTSh.Text = VarPublic.StrSelect03;
                this.GridList.Enabled = true;
            }
        }

        /// <summary>
        /// Pressing Delete clears the combo's selection.
        /// </summary>
        private void cmbShT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.cmbShT.SelectedIndex = -1;
            }
        }

        private void btnEslah_Click(object sender, EventArgs e)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlCommand command = new SqlCommand("Select * From tbl_Moshtarek", VarPublic.conPublic))
                {
                    reader = command.ExecuteReader();
                    int recID = 0;
                    while (reader.Read())
                    {
                        if (reader["cmbDasteh1"].ToString() != "")
                        {
                            // For each row with a nonempty cmbDasteh1, its text is matched by
                            // DescItem among tbl_Item rows with ItemFound 54, with quotes doubled,
                            // and the found id is written into that row's CodeDasteh1.
                            recID = VarPublic.FindRecID("Select * From tbl_Item Where ItemFound = 54 and DescItem = N'" + reader["cmbDasteh1"].ToString().Replace("'", "''") + "'", 0);
                            VarPublic.UpdateRecord("Update tbl_Moshtarek Set CodeDasteh1 = " + recID.ToString() + " Where IdMoshtarek = " + Convert.ToInt32(reader["IdMoshtarek"]).ToString());
                        }
                    }
                    MessageBox.Show("عملیات با موفقیت به پایان رسید");
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The reader is closed even when an exception is rethrown.
                reader?.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
