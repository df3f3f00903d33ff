/*
 * Fills a list from the AccWord table when the form loads, copies the chosen list entry into an
 * editable text box, and on confirmation saves any new sentence before writing the box text to
 * VarPublic.StrSelect06 and closing. The button, a double-click on the list and the Enter key all
 * lead to btnOk_Click, so confirming works the same way from each.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    // The sentence picker of the voucher and SMS forms (F12): the callers clear
    // VarPublic.StrSelect06, open it modally and then read the chosen text from there. The
    // sentences are the rows of AccWord (FrmManageTable creates it, FrmDeleteData empties it);
    // a sentence typed here that the list lacks is kept there (Word, UserCode, SoftWareCode).
    public class FrmSentences : Form
    {
        private readonly ListBox lstWord = new ListBox();
        private readonly TextBox txtSentence = new TextBox();
        private readonly Button btnOk = new Button();

        public FrmSentences()
        {
            lstWord.Dock = DockStyle.Fill;
            // A null selection clears the box. The box stays editable, so the confirmed text need
            // not be a list entry.
            lstWord.SelectedIndexChanged += (s, e) => txtSentence.Text = lstWord.SelectedItem == null ? "" : lstWord.SelectedItem.ToString();
            lstWord.DoubleClick += btnOk_Click;
            txtSentence.Dock = DockStyle.Top;
            btnOk.Text = "تایید";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += btnOk_Click;
            // Docked controls are laid out in reverse order of adding, so the Fill list, added
            // first, is laid out last and takes only the space left between the top box and the
            // bottom button.
            Controls.Add(lstWord);
            Controls.Add(txtSentence);
            Controls.Add(btnOk);
            // Enter confirms from anywhere on the form, including while typing in the text box.
            AcceptButton = btnOk;
            Name = "FrmSentences";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(400, 300);
            StartPosition = FormStartPosition.CenterScreen;
            Load += FrmSentences_Load;
        }

        private void FrmSentences_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("Select Word From AccWord Order By IdWord", con))
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                            lstWord.Items.Add(dr["Word"].ToString());
                    }
                }
            }
            catch (SqlException ex)
            {
                // A load failure only shows the message; the form still opens, with the list empty
                // or holding the rows read before the error.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Items.Contains compares whole strings exactly, so text with an extra space or a
            // different spelling counts as new and is inserted; empty text is never stored.
            if (txtSentence.Text != "" && !lstWord.Items.Contains(txtSentence.Text))
            {
                try
                {
                    using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                    using (SqlCommand cmd = new SqlCommand("Insert Into AccWord(Word, UserCode, SoftWareCode) Values(@Word, @UserCode, @SoftWareCode)", con))
                    {
                        cmd.Parameters.AddWithValue("@Word", txtSentence.Text);
                        cmd.Parameters.AddWithValue("@UserCode", VarPublic.IdUser);
                        cmd.Parameters.AddWithValue("@SoftWareCode", VarPublic.ValCodeSoft);
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    // A failed insert does not stop the confirmation; the text is still returned
                    // below.
                    MessageBox.Show(ex.Message);
                }
            }
            // Empty text is returned as well. Closing the window any other way skips this line and
            // leaves StrSelect06 as the caller set it.
            VarPublic.StrSelect06 = txtSentence.Text;
            VarPublic.CallFormWord = false;
            Close();
        }
    }
}
