/*
 * Handles keyboard entry of one voucher line on FrmSanad, plus form load and starting a new
 * voucher. Pressing Return moves focus along a fixed chain: txtCodeMarkazSanad is checked against
 * GridCode, then txtDescRadif, txtBedehkar, txtBestankar and finally btnSaveItem. The code boxes
 * share one lookup panel, grpCode with GridCode and txtSearchCode. ViewCodeSelect records which
 * code box opened that panel, so closing it or searching acts for the right box. The two amount
 * boxes are filtered in KeyPress and reformatted in TextChanged. Keys a box does not handle itself
 * are passed to KeyAction as the key's name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Runtime.CompilerServices;

namespace BrameZa
{
    public partial class FrmSanad : Form
    {

        /// <summary>
        /// Return pads the code, looks it up among GridCode's rows and either advances or shows a
        /// warning. Any other key is a shortcut.
        /// </summary>
        private void txtCodeMarkazSanad_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                string NewCode = txtCodeMarkazSanad.Text;
                // Left-pads the code with zeros to six characters, e.g. "42" has length 2 and
                // becomes "000042". After one prefix the length is 6, so none of the later checks
                // fire. Codes of six or more characters are left unchanged.
                if (NewCode.Length == 1) NewCode = "00000" + NewCode;
                if (NewCode.Length == 2) NewCode = "0000" + NewCode;
                if (NewCode.Length == 3) NewCode = "000" + NewCode;
                if (NewCode.Length == 4) NewCode = "00" + NewCode;
                if (NewCode.Length == 5) NewCode = "0" + NewCode;
                txtCodeMarkazSanad.Text = NewCode;

                bool Flag = false;
                // Every row is scanned with no early exit, so if several rows share the code, the
                // last one sets the label and the hidden txtCodeTabagheMarkaz.
                foreach (DataGridViewRow dr in GridCode.Rows) {
                    if (dr.Cells["Markaz"].Value.ToString() == NewCode) {
                        Flag = true;
                        lblDescMarkaz.Text = dr.Cells["DescriptionMarkaz"].Value.ToString();
                        txtCodeTabagheMarkaz.Text = dr.Cells["R_CodeTabagheh"].Value.ToString();
                    }
                }
                // Focus moves on only on a match. Otherwise the modal warning is shown and focus
                // stays in the code box.
                if (Flag) {
                    txtDescRadif.Focus();
                } else {
                    FrmMessage fr = new FrmMessage();
                    fr.lblMessage.Text = "کد وارد شده صحیح نمی باشد";
                    fr.imgEkhtar.Visible = true;
                    fr.btnOk.Visible = true;
                    fr.ShowDialog();
                }
            } else {
                // This if stands apart from the chain below, so Down also reaches the final else
                // and is passed to KeyAction.
                if (e.KeyCode == Keys.Down) txtSearchCode.Focus();
                if (e.KeyCode == Keys.F10) {
                    // F10 copies the center code and its class from the last GridSanad row. The
                    // Enter sent afterwards comes back through this handler's Return branch, which
                    // pads, validates and advances the copied value.
                    txtCodeMarkazSanad.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeMarkazSanad"].Value.ToString();
                    txtCodeTabagheMarkaz.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeTabagheMarkaz"].Value.ToString();
                    SendKeys.Send("{Enter}");
                } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return)) {
                    btnSaveItem_Click(sender, e);
                } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.N)) {
                    // Ctrl+N clears the line, marks it as new and starts again at the first code
                    // box. The same step appears in each amount and description handler.
                    BlankRow(); FlagNewItem = true; txtCodeColSanad.Focus();
                } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.D)) {
                    CallFormGardesh();
                } else KeyAction(e.KeyCode.ToString());
            }
        }
        /// <summary>
        /// Return sends focus to txtBedehkar. F10 and F12 offer ways to fill the line description.
        /// </summary>
        private void txtDescRadif_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtBedehkar.Focus();
            } else if (e.KeyCode == Keys.Down) {
                txtSearchCode.Focus();
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.F12)) {
                // Ctrl+F12 is tested before plain F12 because KeyCode for Ctrl+F12 is F12, so the
                // plain branch below would otherwise catch it. It appends DescriptionSanad's text
                // after a space, or uses it alone when the box is empty.
                if (txtDescRadif.Text != "") txtDescRadif.Text = txtDescRadif.Text + " " + DescriptionSanad.Text; else txtDescRadif.Text = DescriptionSanad.Text;
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return)) {
                btnSaveItem_Click(sender, e);
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.N)) {
                BlankRow(); FlagNewItem = true; txtCodeColSanad.Focus();
            } else if (e.KeyCode == Keys.F10) {
                // This F10 branch copies the last grid row's description only when the grid has
                // rows, then sends Enter to move on to txtBedehkar.
                if (GridSanad.RowCount > 0) {
                    txtDescRadif.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["DescRadif"].Value.ToString();
                    SendKeys.Send("{Enter}");
                }
            } else if (e.KeyCode == Keys.F12) {
                // StrSelect06 is cleared before the dialog opens, so a value left from an earlier
                // use is never appended. If the dialog leaves it empty, at most a trailing space
                // is added.
                VarPublic.CallFormWord = true;
                VarPublic.StrSelect06 = "";
                FrmSentences fr = new FrmSentences();
                fr.ShowDialog();
                if (txtDescRadif.Text == "") txtDescRadif.Text = VarPublic.StrSelect06; else txtDescRadif.Text = txtDescRadif.Text + " " + VarPublic.StrSelect06;
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.D)) {
                CallFormGardesh();
            } else KeyAction(e.KeyCode.ToString());
        }
        /// <summary>
        /// Return moves focus to txtBestankar. Ctrl+F11 is tested before F11 for the same reason as
        /// Ctrl+F12 in txtDescRadif_KeyDown.
        /// </summary>
        private void txtBedehkar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtBestankar.Focus();
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return)) {
                btnSaveItem_Click(sender, e);
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.N)) {
                BlankRow(); FlagNewItem = true; txtCodeColSanad.Focus();
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.F11)) {
                if (Mandeh.Text != "") {
                    // Mandeh's text is parsed to a double and written back. The TextChanged
                    // handler then formats it again for this box.
                    double Val = Convert.ToDouble(Mandeh.Text);
                    txtBedehkar.Text = Val.ToString();
                }
            } else if (e.KeyCode == Keys.F10) {
                txtBedehkar.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["Bedehkar"].Value.ToString();
                SendKeys.Send("{Enter}");
            } else if (e.KeyCode == Keys.F11) {
                // F11 swaps the two amount boxes. Each assignment fires that box's TextChanged, so
                // both come out reformatted.
                string StrSwap = txtBedehkar.Text;
                string StrSwap2 = txtBestankar.Text;
                txtBedehkar.Text = StrSwap2;
                txtBestankar.Text = StrSwap;
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.D)) {
                CallFormGardesh();
            } else KeyAction(e.KeyCode.ToString());
        }
        /// <summary>
        /// Return moves focus to the save button rather than saving. Ctrl+F11 copies Mandeh's text
        /// as it stands.
        /// </summary>
        private void txtBestankar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                btnSaveItem.Focus();
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return)) {
                btnSaveItem_Click(sender, e);
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.N)) {
                BlankRow(); FlagNewItem = true; txtCodeColSanad.Focus();
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.F11)) {
                txtBestankar.Text = Mandeh.Text;
            } else if (e.KeyCode == Keys.F10) {
                txtBestankar.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["Bestankar"].Value.ToString();
                SendKeys.Send("{Enter}");
            } else if (e.KeyCode == Keys.F11) {
                string StrSwap = txtBedehkar.Text;
                string StrSwap2 = txtBestankar.Text;
                txtBedehkar.Text = StrSwap2;
                txtBestankar.Text = StrSwap;
            } else if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.D)) {
                CallFormGardesh();
            } else KeyAction(e.KeyCode.ToString());
        }
        // The operator keys that KeyPress lets into an empty amount box.
        static readonly string[] OperatorKeys = { "-", "+", "=", "\u0640", "*", "/" };
        /// <summary>
        /// Reformats the amount each time it changes. Setting Text here fires this handler again,
        /// but the second pass parses the grouped text to the same number and writes the same
        /// string, so it stops.
        /// </summary>
        private void txtBedehkar_TextChanged(object sender, EventArgs e) {
            // "0" is left alone because the "#,#" format turns zero into an empty string, which
            // would wipe the digit just typed.
            if (txtBedehkar.Text == "" || txtBedehkar.Text == "0") return;
            // A box holding only an operator character got it through KeyPress's early return on
            // empty text. Clearing it keeps double.Parse from seeing a non-number.
            if (OperatorKeys.Contains(txtBedehkar.Text)) { txtBedehkar.Text = ""; return; }
            if (NameSanad.Text != "سند ارزی") {
                // NumberStyles.Currency accepts the group separators written by "#,#" on the last
                // pass, e.g. "1,234" plus a typed 5 parses as 12345 and becomes "12,345". The
                // caret is put back at the end.
                double Val = double.Parse(txtBedehkar.Text, System.Globalization.NumberStyles.Currency);
                txtBedehkar.Text = Val.ToString("#,#");
                txtBedehkar.SelectionStart = txtBedehkar.Text.Length;
            } else {
                double wholeValue; string formatted; 
                // For the voucher type named in this test, only the part before the first '.' is
                // grouped, and at most two characters after it are kept. For example, "1234.567"
                // becomes "1,234.56". "1234." keeps its trailing point, so the user can go on
                // typing decimals.
                string[] splits = txtBedehkar.Text.Split('.');
                string wholePart = splits[0]; wholeValue = double.Parse(wholePart, System.Globalization.NumberStyles.Currency); string fraction = "";
                if (splits.ElementAtOrDefault(1) != null) {
                    fraction = splits[1];
                    if (fraction.Length > 2) { fraction = splits[1].Substring(0, 2); }
                    fraction = "." + fraction;
                } formatted = wholeValue.ToString("#,#") + fraction;
                txtBedehkar.Text = formatted;
                txtBedehkar.SelectionStart = txtBedehkar.Text.Length;
            }
        }
        /// <summary>
        /// Applies to txtBestankar the same formatting rules as txtBedehkar_TextChanged, including
        /// the early return for "0" and the two-place limit on the fraction.
        /// </summary>
        private void txtBestankar_TextChanged(object sender, EventArgs e) {
            if (txtBestankar.Text == "" || txtBestankar.Text == "0") return;
            // The same operator keys land here as in txtBedehkar_TextChanged, and are cleared the same way.
            if (OperatorKeys.Contains(txtBestankar.Text)) { txtBestankar.Text = ""; return; }
            if (NameSanad.Text != "سند ارزی") {
                double Val = double.Parse(txtBestankar.Text, System.Globalization.NumberStyles.Currency);
                txtBestankar.Text = Val.ToString("#,#");
                txtBestankar.SelectionStart = txtBestankar.Text.Length;
            } else {
                double wholeValue; string formatted;
                string[] splits = txtBestankar.Text.Split('.');
                string wholePart = splits[0]; wholeValue = double.Parse(wholePart, System.Globalization.NumberStyles.Currency); string fraction = "";
                if (splits.ElementAtOrDefault(1) != null) {
                    fraction = splits[1];
                    if (fraction.Length > 2) { fraction = splits[1].Substring(0, 2); }
                    fraction = "." + fraction;
                } formatted = wholeValue.ToString("#,#") + fraction;
                txtBestankar.Text = formatted;
                txtBestankar.SelectionStart = txtBestankar.Text.Length;
            }
        }
        private void txtBestankar_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '+' | e.KeyChar == '=') {
                // On an empty box the handler returns before setting Handled, so the operator
                // character itself is inserted. TextChanged then clears it through OperatorKeys.
                if (txtBestankar.Text == "") return;
                txtBestankar.Text = (Convert.ToDouble(txtBestankar.Text) * 100).ToString();
            } if (e.KeyChar == '-' | e.KeyChar == '\u0640') {
                if (txtBestankar.Text == "") return;
                txtBestankar.Text = (Convert.ToDouble(txtBestankar.Text) * 1000).ToString();
            } if (e.KeyChar == '*') {
                if (txtBestankar.Text == "") return;
                txtBestankar.Text = (Convert.ToDouble(txtBestankar.Text) * 1000000).ToString();
            }
            // After any scaling, only control keys, digits and '.' are let through. The operator
            // character is therefore never inserted into a box that already held a number.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        /// <summary>
        /// Same scaling and filtering as txtBestankar_KeyPress, applied to txtBedehkar.
        /// </summary>
        private void txtBedehkar_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '+' | e.KeyChar == '=') {
                if (txtBedehkar.Text == "") return;
                txtBedehkar.Text = (Convert.ToDouble(txtBedehkar.Text) * 100).ToString();
            } if (e.KeyChar == '-' | e.KeyChar == '\u0640') {
                if (txtBedehkar.Text == "") return;
                txtBedehkar.Text = (Convert.ToDouble(txtBedehkar.Text) * 1000).ToString();
            } if (e.KeyChar == '*') {
                if (txtBedehkar.Text == "") return;
                txtBedehkar.Text = (Convert.ToDouble(txtBedehkar.Text) * 1000000).ToString();
            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        /// <summary>
        /// The six code boxes each accept only digits and control keys such as Backspace. Any other
        /// key is swallowed.
        /// </summary>
        private void txtCodeColSanad_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        private void txtCodeMoeenSanad_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        private void txtCodeShOne_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        private void txtCodeShTwo_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        private void txtCodeShThree_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        private void txtCodeMarkazSanad_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true; //e is the KeyPressEventArgs
            }
        }
        private void GridSanad_SizeChanged(object sender, EventArgs e) {
            // Makes DescRadif fill the width left over. The grid width minus a 100-pixel margin
            // minus the ten other named columns is used. For example, a grid 1200 wide whose other
            // columns total 800 gives DescRadif 300.
            GridSanad.Columns["DescRadif"].Width = GridSanad.Width - 100 - GridSanad.Columns["CodeColSanad"].Width - GridSanad.Columns["CodeMoeenSanad"].Width - GridSanad.Columns["CodeMarkazSanad"].Width - GridSanad.Columns["Bedehkar"].Width - GridSanad.Columns["Bestankar"].Width - GridSanad.Columns["CodeShOne"].Width - GridSanad.Columns["CodeShTwo"].Width - GridSanad.Columns["CodeShThree"].Width - GridSanad.Columns["btnEditRadif"].Width - GridSanad.Columns["btnDelRadif"].Width;
        }
        /// <summary>
        /// Hides the helper controls, fills NoeSabt and NameSanad, then either opens a blank
        /// voucher or shows the one in VarAcc.IdSanadAcc.
        /// </summary>
        private void FrmSanad_Load(object sender, EventArgs e) {
            txtDateSanadForCompare.Visible = false;
            grpCode.Visible = false;
            pnlReplace.Visible = false;
            IdSanad.Visible = false; 
            txtIdRadif.Visible = false;
            txtCodeTabagheSh1.Visible = false;
            txtCodeTabagheSh2.Visible = false;
            txtCodeTabagheSh3.Visible = false;
            txtCodeTabagheMarkaz.Visible = false;
            lblSaleMali.Text = VarPublic.SaleMali.ToString();
            // These are NoeSabt's three entries. btnNew_Click selects the first by its text.
            NoeSabt.Items.Add("موقت");
            NoeSabt.Items.Add("تایید اولیه");
            NoeSabt.Items.Add("قطعی");
            string SqlRead = null;
            try {
                using (con = new SqlConnection(VarPublic.StrConnection)) {
                    // Only voucher types whose CodeTypeSanad is below 121 are offered, in code
                    // order. con and rdr are form fields, which is why the finally block tests
                    // them for null.
                    SqlRead = "Select * From AccTypeSanad Where CodeTypeSanad < 121 Order By CodeTypeSanad";
                    using (SqlCommand cmd = new SqlCommand(SqlRead, con)) {
                        con.Open();
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows) {
                            while (rdr.Read()) {
                                NameSanad.Items.Add(rdr["DescTypeSanad"].ToString());
                            }
                        }
                    }
                }
            } catch (SqlException ee) { MessageBox.Show(ee.Message); return; } finally { if (con != null) con.Close(); if (rdr != null) rdr.Close(); }
            SetSanad();
            // An IdSanadAcc of zero means no voucher was chosen, so a new one is started. For a
            // copy, the new-voucher reset runs first and ViewSanad then fills the form.
            if (VarAcc.IdSanadAcc == 0) {
                btnNew_Click(sender, e);
            } else {
                if (VarAcc.CallViewForCopySanad) btnNew.PerformClick();
                ViewSanad();
            }
            // The copy flag is cleared after use, so the next time the form opens it does not
            // start a copy again.
            VarAcc.CallViewForCopySanad = false;
        }
        /// <summary>
        /// Resets the form for a new voucher: buttons, cleared fields, flags and defaults.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e) {
            cmdOk.Enabled = false;
            btnDel.Enabled = false;
            btnSave.Enabled = true;
            btnUndo.Enabled = true;
            
            BlankObject();
            BlankRow();
            grpChangeItem.Enabled = true;
            FlagSanadOk = false;
            FlagSanadGhatee = false;
            FlagNewRec = true;
            FlagNewItem = true;

            // The date comes from today's Gregorian year, month and day, passed through
            // DatePersianToday.MiladiToSamsi.
            DateSanad.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            NoeSabt.Text = "موقت";
            // SelectedIndex 0 requires Load to have added at least one voucher type. On an empty
            // list, setting it throws.
            NameSanad.SelectedIndex = 0;
            txtNumberRadif.Text = "1";
            lblUserNew.Text = VarPublic.StrUserName;
            lblSaleMaliSanad.Text = VarPublic.SaleMali.ToString();

            // When FlagSanadDate or FlagSanadNumber is set, the date or number box is locked for
            // the new voucher.
            if (FlagSanadDate) DateSanad.Enabled = false;
            if (FlagSanadNumber) NumberSanad.Enabled = false;

            DescriptionSanad.Focus();
        }        
        /// <summary>
        /// Saves the box's current text in StrCodeBefor and sets ViewCodeSelect to 1, then refills
        /// GridCode for this box. The panel opens unless chkNoView is checked.
        /// </summary>
        private void txtCodeColSanad_Enter(object sender, EventArgs e) {
            StrCodeBefor = txtCodeColSanad.Text;
            ViewCodeSelect = 1;
            FillGridCode();
            if (!chkNoView.Checked) grpCode.Visible = true;
        }
        /// <summary>
        /// ViewCodeSelect runs from 1 to 6 and picks the code box that gets focus back: the column,
        /// moeen, first to third Sh, and center code boxes.
        /// </summary>
        private void btnCloseCode_Click(object sender, EventArgs e) {
            if (ViewCodeSelect == 1) txtCodeColSanad.Focus();
            if (ViewCodeSelect == 2) txtCodeMoeenSanad.Focus();
            if (ViewCodeSelect == 3) txtCodeShOne.Focus();
            if (ViewCodeSelect == 4) txtCodeShTwo.Focus();
            if (ViewCodeSelect == 5) txtCodeShThree.Focus();
            if (ViewCodeSelect == 6) txtCodeMarkazSanad.Focus();
            grpCode.Visible = false;
        }
        /// <summary>
        /// These are separate ifs, so each key is checked on its own. Return picks from GridCode
        /// without first checking that it has rows, unlike GridCode_KeyDown.
        /// </summary>
        private void txtSearchCode_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                GridCode_Click(sender, e);
            }
            if (e.KeyCode == Keys.Down) GridCode.Focus();
            if (e.KeyCode == Keys.Up) GridCode.Focus();
            if (e.KeyCode == Keys.F5) btnAdd_Click(sender, e);
            if (e.KeyCode == Keys.Escape) btnCloseCode_Click(sender, e);
        }
        private void GridCode_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (GridCode.RowCount > 0) {
                    GridCode_Click(sender, e);
                }
            }
            if (e.KeyCode == Keys.F6) txtSearchCode.Focus();
            if (e.KeyCode == Keys.Escape) btnCloseCode_Click(sender, e);
        }
        private void txtSearchCode_TextChanged(object sender, EventArgs e) {
            // The first two code boxes are searched with FillGridCode, and every other
            // ViewCodeSelect value uses FillGridCodeSh.
            if (ViewCodeSelect == 1 || ViewCodeSelect == 2) FillGridCode(); else FillGridCodeSh();
        }
        private void txtCodeMoeenSanad_Enter(object sender, EventArgs e) {
            StrCodeBefor = txtCodeMoeenSanad.Text;
            ViewCodeSelect = 2;
            FillGridCode();
            if (!chkNoView.Checked) grpCode.Visible = true;
        }
        private void NoeSabt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) { NameSanad.Focus(); }
        }
        private void NameSanad_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) { DescriptionSanad.Focus(); }
        }
        /// <summary>
        /// Leaving the column code box empty clears every other code box on the line, the hidden
        /// class boxes and all six description labels.
        /// </summary>
        private void txtCodeColSanad_Leave(object sender, EventArgs e) {
            if (txtCodeColSanad.Text == "") {
                txtCodeColSanad.Text = "";
                txtCodeMoeenSanad.Text = "";
                txtCodeShOne.Text = "";
                txtCodeShTwo.Text = "";
                txtCodeShThree.Text = "";
                txtCodeMarkazSanad.Text = "";
                txtCodeTabagheSh1.Text = "";
                txtCodeTabagheSh2.Text = "";
                txtCodeTabagheSh3.Text = "";
                txtCodeTabagheMarkaz.Text = "";
                lblDescCol.Text = "";
                lblDescMoeen.Text = "";
                lblDescSh1.Text = "";
                lblDescSh2.Text = "";
                lblDescSh3.Text = "";
                lblDescMarkaz.Text = "";

            }
        }
    }
}
