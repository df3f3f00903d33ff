/*
 * Handles data entry on the FrmBarnameh form. Driver code boxes are looked up in tbl_Driver when
 * focus leaves them, amount boxes are reformatted with group separators as they change, and the
 * undo button resets the form after a confirmation. The two lookup handlers share the form's con
 * and rdr fields: each call opens a fresh connection and closes both in finally. A matching driver
 * row fills the name box, plus the vehicle boxes for the first driver, and moves focus on; a miss
 * or an unparsable code shows an FrmMessage dialog. The undo confirmation is read back through
 * VarPublic.ValReturnMsg once the modal dialog closes.
 */
using Stimulsoft.Report;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmBarnameh : Form
    {
        #region TextBox EdittingRegion
        /// <summary>
        /// Looks up the first driver by code once focus leaves the box. An empty box clears only
        /// the name, so txtNumMashin and txtNoeKhodro keep whatever they held.
        /// </summary>
        private void txCodeDriver1_Leave(object sender, EventArgs e)
        {
            if (txCodeDriver1.Text == "")
            {
                txtNameDriver1.Text = "";
            }
            else
            {
                string CommandiStr = null;
                // The code is passed as a parameter rather than joined into the SQL text. Because
                // the query uses Select *, the column numbers read below depend on the table's
                // column order.
                CommandiStr = "Select * From tbl_Driver Where CodeDriver = @CodeDriver";
                try
                {
                    // The connection is assigned to the con field rather than a local, so the
                    // finally block can reach it.
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand CommandKar2 = new SqlCommand(CommandiStr, con))
                        {
                            con.Open();
                            // The code is sent as a double, so the text must parse as a number in
                            // the current culture. Text that does not parse is reported as not found.
                            CommandKar2.Parameters.AddWithValue("@CodeDriver", Convert.ToDouble(txCodeDriver1.Text));

                            var Kr2 = CommandKar2.ExecuteReader();
                            // HasRows picks out the not-found case before any Read, so the dialog
                            // below appears only when no row matches the code.
                            if (Kr2.HasRows)
                            {
                                // If several rows share the code, each Read overwrites the boxes
                                // and the last row's values remain.
                                while (Kr2.Read())
                                {
                                    // Ordinal 2 fills the name, and ordinals 10 and 11 fill
                                    // txtNumMashin and txtNoeKhodro. Each of these columns must
                                    // hold a non-null string for GetString to succeed.
                                    txtNameDriver1.Text = Kr2.GetString(2);
                                    txtNumMashin.Text = Kr2.GetString(10);
                                    txtNoeKhodro.Text = Kr2.GetString(11);
                                    // Focus moves to the second driver's code only after a match,
                                    // so the user goes straight on to that lookup.
                                    txtCodeDriver2.Focus();
                                }
                            }
                            else
                            {
                                var frmMessage = new FrmMessage();
                                frmMessage.lblMessage.Text = "کد وارد شده برای راننده اول شناسایی نشد، کد صحیح را وارد نماید";
                                frmMessage.picAlarm.Visible = true;
                                frmMessage.btnOk.Visible = true;
                                frmMessage.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // On a database failure the generic dialog is shown first, followed by the
                    // server's own message in a plain MessageBox.
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "خطایی در جستجوی کد راننده اول ایجاد شده دوباره سعی نمایید";
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (FormatException)
                {
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "کد وارد شده برای راننده اول شناسایی نشد، کد صحیح را وارد نماید";
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    return;
                }
                finally
                {
                    // This runs on every exit path, including the early returns in the not-found
                    // branch and in both catch blocks.
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }
        }
        /// <summary>
        /// Performs the same lookup as for the first driver, but copies only the name column and
        /// moves focus on to txtCurHamle.
        /// </summary>
        private void txtCodeDriver2_Leave(object sender, EventArgs e)
        {
            if (txtCodeDriver2.Text == "")
            {
                txtNameDriver2.Text = "";
            }
            else
            {
                string CommandiStr = null;
                CommandiStr = "Select * From tbl_Driver Where CodeDriver = @CodeDriver";
                try
                {
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand CommandKar2 = new SqlCommand(CommandiStr, con))
                        {
                            con.Open();
                            CommandKar2.Parameters.AddWithValue("@CodeDriver", Convert.ToDouble(txtCodeDriver2.Text));

                            var Kr2 = CommandKar2.ExecuteReader();
                            if (Kr2.HasRows)
                            {
                                while (Kr2.Read())
                                {
                                    txtNameDriver2.Text = Kr2.GetString(2);
                                    txtCurHamle.Focus();
                                }
                            }
                            else
                            {
                                var frmMessage = new FrmMessage();
                                frmMessage.lblMessage.Text = "کد وارد شده برای راننده دوم شناسایی نشد، کد صحیح را وارد نماید";
                                frmMessage.picAlarm.Visible = true;
                                frmMessage.btnOk.Visible = true;
                                frmMessage.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "خطایی در جستجوی کد راننده دوم ایجاد شده دوباره سعی نمایید";
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (FormatException)
                {
                    var frmMessage = new FrmMessage();
                    frmMessage.lblMessage.Text = "کد وارد شده برای راننده دوم شناسایی نشد، کد صحیح را وارد نماید";
                    frmMessage.picAlarm.Visible = true;
                    frmMessage.btnOk.Visible = true;
                    frmMessage.ShowDialog();
                    return;
                }
                finally
                {
                    if (con != null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }
        }
        /// <summary>
        /// Accepts only digits and backspace (character 8). Marking any other key as handled drops
        /// it before it reaches the box. KeyPress does not see pasted text.
        /// </summary>
        private void txtCodeF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Rewrites the amount with group separators while the user types. For example, "1234567"
        /// parses to 1234567 and comes back as "1,234,567" under a culture that uses commas.
        /// NumberStyles.Currency lets the parse accept separators that were already inserted, so
        /// each keystroke reparses the whole formatted value.
        /// </summary>
        private void txtCurHamle_TextChanged(object sender, EventArgs e)
        {
            // "0" is skipped because the "#,#" format renders zero as an empty string, which would
            // wipe the box. An empty box has nothing to parse.
            if (txtCurHamle.Text == "" || txtCurHamle.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurHamle.Text, NumberStyles.Currency);
            // Assigning Text raises TextChanged again. The nested call reparses the formatted text
            // and produces the same string.
            txtCurHamle.Text = Value.ToString("#,#");
            // Replacing Text moves the caret to the start, so it is put back at the end to let
            // typing continue.
            txtCurHamle.SelectionStart = txtCurHamle.Text.Length;
        }
        /// <summary>
        /// Applies the same formatting rule as txtCurHamle_TextChanged; each amount box below
        /// repeats it for its own field.
        /// </summary>
        private void txtCurComision_TextChanged(object sender, EventArgs e)
        {
            if (txtCurComision.Text == "" || txtCurComision.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurComision.Text, NumberStyles.Currency);
            txtCurComision.Text = Value.ToString("#,#");
            txtCurComision.SelectionStart = txtCurComision.Text.Length;
        }
        private void txtCurPayaneh_TextChanged(object sender, EventArgs e)
        {
            if (txtCurPayaneh.Text == "" || txtCurPayaneh.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurPayaneh.Text, NumberStyles.Currency);
            txtCurPayaneh.Text = Value.ToString("#,#");
            txtCurPayaneh.SelectionStart = txtCurPayaneh.Text.Length;
        }
        private void txtCurBarGiri_TextChanged(object sender, EventArgs e)
        {
            if (txtCurBarGiri.Text == "" || txtCurBarGiri.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurBarGiri.Text, NumberStyles.Currency);
            txtCurBarGiri.Text = Value.ToString("#,#");
            txtCurBarGiri.SelectionStart = txtCurBarGiri.Text.Length;
        }
        private void txtCurBimeh_TextChanged(object sender, EventArgs e)
        {
            if (txtCurBimeh.Text == "" || txtCurBimeh.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurBimeh.Text, NumberStyles.Currency);
            txtCurBimeh.Text = Value.ToString("#,#");
            txtCurBimeh.SelectionStart = txtCurBimeh.Text.Length;
        }
        private void txtCurJarimeh_TextChanged(object sender, EventArgs e)
        {
            if (txtCurJarimeh.Text == "" || txtCurJarimeh.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurJarimeh.Text, NumberStyles.Currency);
            txtCurJarimeh.Text = Value.ToString("#,#");
            txtCurJarimeh.SelectionStart = txtCurJarimeh.Text.Length;
        }
        private void txtCurBaskol_TextChanged(object sender, EventArgs e)
        {
            if (txtCurBaskol.Text == "" || txtCurBaskol.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurBaskol.Text, NumberStyles.Currency);
            txtCurBaskol.Text = Value.ToString("#,#");
            txtCurBaskol.SelectionStart = txtCurBaskol.Text.Length;
        }
        private void txtMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (txtMaliyat.Text == "" || txtMaliyat.Text == "0") return;
            decimal Value = Decimal.Parse(txtMaliyat.Text, NumberStyles.Currency);
            txtMaliyat.Text = Value.ToString("#,#");
            txtMaliyat.SelectionStart = txtMaliyat.Text.Length;
        }

        private void txtCurSayer_TextChanged(object sender, EventArgs e)
        {
            if (txtCurSayer.Text == "" || txtCurSayer.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurSayer.Text, NumberStyles.Currency);
            txtCurSayer.Text = Value.ToString("#,#");
            txtCurSayer.SelectionStart = txtCurSayer.Text.Length;
        }

        /// <summary>
        /// The total box is formatted the same way, so any value written into it by code is also
        /// shown with separators.
        /// </summary>
        private void txtCurTotal_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTotal.Text == "" || txtCurTotal.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurTotal.Text, NumberStyles.Currency);
            txtCurTotal.Text = Value.ToString("#,#");
            txtCurTotal.SelectionStart = txtCurTotal.Text.Length;
        }

        private void txtCurDriver_TextChanged(object sender, EventArgs e)
        {
            if (txtCurDriver.Text == "" || txtCurDriver.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurDriver.Text, NumberStyles.Currency);
            txtCurDriver.Text = Value.ToString("#,#");
            txtCurDriver.SelectionStart = txtCurDriver.Text.Length;
        }

        private void txtCurTakhfif_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTakhfif.Text == "" || txtCurTakhfif.Text == "0") return;
            decimal Value = Decimal.Parse(txtCurTakhfif.Text, NumberStyles.Currency);
            txtCurTakhfif.Text = Value.ToString("#,#");
            txtCurTakhfif.SelectionStart = txtCurTakhfif.Text.Length;
        }

        /// <summary>
        /// Recalculation is tied to leaving this box rather than to each keystroke, so SumFactor
        /// runs once per edit of the amount.
        /// </summary>
        private void txtCurHamle_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }
        #endregion
        #region Button Editting Region
        /// <summary>
        /// Asks for confirmation, then returns the form to its idle state. The fields are blanked
        /// and disabled, only the New and ViewBarnameh buttons stay active, and both record-mode
        /// flags are cleared.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            var frmMessage = new FrmMessage();
            frmMessage.lblMessage.Text = "آیا از لغو تغییرات انجام شده اطمینان دارید؟";
            frmMessage.btnYes.Visible = true;
            frmMessage.btnCancel.Visible = true;
            frmMessage.imgSoal.Visible = true;
            // Reset before the dialog opens so that a 1 left over from an earlier dialog is not
            // read as a yes. Only a 1 written while this dialog is open counts as confirmation.
            VarPublic.ValReturnMsg = 0;
            frmMessage.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                BlankObject();
                ObjectEnable(false);
                btnNew.Enabled = true;
                btnEdit.Enabled = false;
                btnUndo.Enabled = false;
                btnDel.Enabled = false;
                btnSave.Enabled = false;
                btnViewBarnameh.Enabled = true;
                btnPrint.Enabled = false;
                // With both flags cleared, the form is in neither new-record nor edit mode, which
                // matches the disabled Save and Edit buttons.
                FlagNewRec = false;
                FlagEditRec = false;
            }
        }
        #endregion
    }
}
