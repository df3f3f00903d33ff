/*
 * Handles the voucher form's commands: loading a voucher by number, undoing edits, grid keyboard
 * shortcuts, printing, dragging and showing the code panel, find and replace in row descriptions,
 * and toggling a voucher's confirmation state. Several handlers hand values to other forms through
 * shared static fields on VarPublic and VarAcc before opening those forms. Reloading a voucher
 * always runs as btnGoTo_Click: set VarAcc.IdSanadAcc, then BlankObject, BlankRow and ViewSanad.
 * btnUndo_Click uses the same path by filling txtFindSanad first. Form-level flags FlagNewRec and
 * FlagSanadOk decide which branch the undo and confirm handlers take.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmSanad : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up a voucher by its number within the fiscal year shown in lblSaleMaliSanad and
        /// loads it into the form. An empty search box shows a modal FrmMessage with the warning
        /// image and OK button, and no query runs.
        /// </summary>
        private void btnGoTo_Click(object sender, EventArgs e)
        {
            if (txtFindSanad.Text == "")
            {
                FrmMessage frmMes = new FrmMessage();
                frmMes.lblMessage.Text = "ابتدا شماره سندی را انتخاب نمایید";
                frmMes.imgEkhtar.Visible = true;
                frmMes.btnOk.Visible = true;
                frmMes.ShowDialog();
            }
            else
            {
                SqlConnection scon = null;
                SqlDataReader reader = null;
                // Both values pass through Convert.ToInt32 and back to text, so "0012" becomes 12
                // in the query. Text that is not a whole number throws FormatException here,
                // before any connection is opened.
                string query = "Select IdSanad, NumberSanad From AccMaster Where NumberSanad = " + Convert.ToInt32(txtFindSanad.Text).ToString() + " And YearWork = " + Convert.ToInt32(lblSaleMaliSanad.Text).ToString();
                using (scon = new SqlConnection(VarPublic.StrConnection))
                {
                    scon.Open();
                    using (SqlCommand scom = new SqlCommand(query, scon))
                    {
                        reader = scom.ExecuteReader();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // IdSanadAcc is set before ViewSanad is called. BlankObject and
                                // BlankRow clear the current header and rows first, so nothing
                                // from the previous voucher stays on the form.
                                VarAcc.IdSanadAcc = Convert.ToInt32(reader["IdSanad"]);
                                BlankObject();
                                BlankRow();
                                ViewSanad();
                                // Only the first matching row is used. The return leaves the
                                // handler at once, and the using blocks then dispose the command
                                // and connection.
                                return;
                            }
                        }
                        else
                        {
                            // No row matched both the number and the year, so a warning FrmMessage
                            // is shown and the form keeps its current contents.
                            FrmMessage frmMes = new FrmMessage();
                            frmMes.lblMessage.Text = "سند وارد شده وجود ندارد";
                            frmMes.imgEkhtar.Visible = true;
                            frmMes.btnOk.Visible = true;
                            frmMes.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation and then discards unsaved edits by resetting or reloading the
        /// form.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            FrmMessage frmP = new FrmMessage();
            frmP.lblMessage.Text = "آیا نسبت به لغو تغییرات انجام شده اطمینان دارید؟";
            frmP.btnYes.Visible = true;
            frmP.btnCancel.Visible = true;
            frmP.imgSoal.Visible = true;
            // Only a value of 1 after the dialog closes counts as confirmation. Clearing it to 0
            // first stops an earlier answer from being reused.
            VarPublic.ValReturnMsg = 0;
            frmP.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // A voucher that was never saved is reset through btnNew_Click. A saved one is
                // reloaded from the database.
                if (FlagNewRec)
                    btnNew_Click(sender, e);
                else
                {
                    // Reuses btnGoTo_Click by putting the current voucher number into the search
                    // box. The box is cleared again afterwards so the search field does not appear
                    // filled in.
                    txtFindSanad.Text = NumberSanad.Text;
                    btnGoTo_Click(sender, e);
                    txtFindSanad.Text = "";
                }
            }
        }

        private void GridSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                if (GridSanad.CurrentCell.OwningColumn.Name == "CodeColSanad") txtCodeColSanad.Text = GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString();
                if (GridSanad.CurrentCell.OwningColumn.Name == "CodeMoeenSanad") txtCodeMoeenSanad.Text = GridSanad.CurrentRow.Cells["CodeMoeenSanad"].Value.ToString();
                // Detail codes are copied together with their class code (CodeTabagheSh1 to Sh3,
                // CodeTabagheMarkaz), so the editor gets both values from the same row.
                if (GridSanad.CurrentCell.OwningColumn.Name == "CodeShOne")
                {
                    txtCodeShOne.Text = GridSanad.CurrentRow.Cells["CodeShOne"].Value.ToString();
                    txtCodeTabagheSh1.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh1"].Value.ToString();
                }
                if (GridSanad.CurrentCell.OwningColumn.Name == "CodeShTwo")
                {
                    txtCodeShTwo.Text = GridSanad.CurrentRow.Cells["CodeShTwo"].Value.ToString();
                    txtCodeTabagheSh2.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh2"].Value.ToString();
                }
                if (GridSanad.CurrentCell.OwningColumn.Name == "CodeShThree")
                {
                    txtCodeShThree.Text = GridSanad.CurrentRow.Cells["CodeShThree"].Value.ToString();
                    txtCodeTabagheSh3.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh3"].Value.ToString();
                }
                if (GridSanad.CurrentCell.OwningColumn.Name == "CodeMarkazSanad")
                {
                    txtCodeMarkazSanad.Text = GridSanad.CurrentRow.Cells["CodeMarkazSanad"].Value.ToString();
                    txtCodeTabagheMarkaz.Text = GridSanad.CurrentRow.Cells["CodeTabagheMarkaz"].Value.ToString();
                }
                if (GridSanad.CurrentCell.OwningColumn.Name == "DescRadif")
                {
                    txtDescRadif.Text = GridSanad.CurrentRow.Cells["DescRadif"].Value.ToString();
                    // For the description column, F10 also puts the text on the clipboard.
                    Clipboard.SetText(GridSanad.CurrentRow.Cells["DescRadif"].Value.ToString());
                }
                if (GridSanad.CurrentCell.OwningColumn.Name == "Bedehkar") txtBedehkar.Text = GridSanad.CurrentRow.Cells["Bedehkar"].Value.ToString();
                if (GridSanad.CurrentCell.OwningColumn.Name == "Bestankar") txtBestankar.Text = GridSanad.CurrentRow.Cells["Bestankar"].Value.ToString();
            }
            else if (e.KeyCode == Keys.F9)
            {
                // The RowCount check keeps F9 from reading CurrentRow on an empty grid.
                if (GridSanad.RowCount > 0)
                {
                    txtCodeColSanad.Text = GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString();
                    txtCodeMoeenSanad.Text = GridSanad.CurrentRow.Cells["CodeMoeenSanad"].Value.ToString();
                    txtCodeShOne.Text = GridSanad.CurrentRow.Cells["CodeShOne"].Value.ToString();
                    txtCodeTabagheSh1.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh1"].Value.ToString();
                    txtCodeShTwo.Text = GridSanad.CurrentRow.Cells["CodeShTwo"].Value.ToString();
                    txtCodeTabagheSh2.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh2"].Value.ToString();
                    txtCodeShThree.Text = GridSanad.CurrentRow.Cells["CodeShThree"].Value.ToString();
                    txtCodeTabagheSh3.Text = GridSanad.CurrentRow.Cells["CodeTabagheSh3"].Value.ToString();
                    txtCodeMarkazSanad.Text = GridSanad.CurrentRow.Cells["CodeMarkazSanad"].Value.ToString();
                    txtCodeTabagheMarkaz.Text = GridSanad.CurrentRow.Cells["CodeTabagheMarkaz"].Value.ToString();

                    txtDescRadif.Text = GridSanad.CurrentRow.Cells["DescRadif"].Value.ToString();
                    txtBedehkar.Text = GridSanad.CurrentRow.Cells["Bedehkar"].Value.ToString();
                    txtBestankar.Text = GridSanad.CurrentRow.Cells["Bestankar"].Value.ToString();

                }
            }
            else
            {
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                {
                    // Builds a SQL filter from the current row's non-empty codes and stores it in
                    // VarPublic.StrSelect01 before FrmGardeshHesab is shown. Nothing happens
                    // unless CodeColSanad has a value.
                    if (GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString() != "")
                    {
                        // Single quotes are doubled so the value stays inside the SQL string
                        // literal. For example, CodeColSanad 10 with an empty CodeMoeenSanad gives
                        // " Where (CodeColSanad = '10')".
                        VarPublic.StrSelect01 = " Where (CodeColSanad = '" + GridSanad.CurrentRow.Cells["CodeColSanad"].Value.ToString().Replace("'", "''") + "')";
                        if (GridSanad.CurrentRow.Cells["CodeMoeenSanad"].Value.ToString() != "") { VarPublic.StrSelect01 = VarPublic.StrSelect01 + " And (CodeMoeenSanad = '" + GridSanad.CurrentRow.Cells["CodeMoeenSanad"].Value.ToString().Replace("'", "''") + "')"; }
                        // Each detail code is joined to its class code in one parenthesised pair.
                        // An empty detail code adds no condition, so the filter only narrows as
                        // far as the row is filled in.
                        if (GridSanad.CurrentRow.Cells["CodeShOne"].Value.ToString() != "") { VarPublic.StrSelect01 = VarPublic.StrSelect01 + " And (CodeShOne = '" + GridSanad.CurrentRow.Cells["CodeShOne"].Value.ToString().Replace("'", "''") + "' And CodeTabagheSh1 = '" + GridSanad.CurrentRow.Cells["CodeTabagheSh1"].Value.ToString().Replace("'", "''") + "')"; }
                        if (GridSanad.CurrentRow.Cells["CodeShTwo"].Value.ToString() != "") { VarPublic.StrSelect01 = VarPublic.StrSelect01 + " And (CodeShTwo = '" + GridSanad.CurrentRow.Cells["CodeShTwo"].Value.ToString().Replace("'", "''") + "' And CodeTabagheSh2 = '" + GridSanad.CurrentRow.Cells["CodeTabagheSh2"].Value.ToString().Replace("'", "''") + "')"; }
                        if (GridSanad.CurrentRow.Cells["CodeShThree"].Value.ToString() != "") { VarPublic.StrSelect01 = VarPublic.StrSelect01 + " And (CodeShThree = '" + GridSanad.CurrentRow.Cells["CodeShThree"].Value.ToString().Replace("'", "''") + "' And CodeTabagheSh3 = '" + GridSanad.CurrentRow.Cells["CodeTabagheSh3"].Value.ToString().Replace("'", "''") + "')"; }
                        if (GridSanad.CurrentRow.Cells["CodeMarkazSanad"].Value.ToString() != "") { VarPublic.StrSelect01 = VarPublic.StrSelect01 + " And (CodeMarkazSanad = '" + GridSanad.CurrentRow.Cells["CodeMarkazSanad"].Value.ToString().Replace("'", "''") + "' And CodeTabagheMarkaz = '" + GridSanad.CurrentRow.Cells["CodeTabagheMarkaz"].Value.ToString().Replace("'", "''") + "')"; }
                        FrmGardeshHesab frm = new FrmGardeshHesab();
                        // Show is non-modal, so the grid stays usable while the turnover form is
                        // open.
                        frm.Show();
                    }

                }
                // Ctrl+C copies the current cell to the clipboard only for the description, debit
                // and credit columns. Other columns copy nothing.
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
                {
                    if (GridSanad.CurrentCell.OwningColumn.Name == "DescRadif")
                    {
                        Clipboard.SetText(GridSanad.CurrentRow.Cells["DescRadif"].Value.ToString());
                    }
                    if (GridSanad.CurrentCell.OwningColumn.Name == "Bedehkar")
                    {
                        Clipboard.SetText(GridSanad.CurrentRow.Cells["Bedehkar"].Value.ToString());
                    }
                    if (GridSanad.CurrentCell.OwningColumn.Name == "Bestankar")
                    {
                        Clipboard.SetText(GridSanad.CurrentRow.Cells["Bestankar"].Value.ToString());
                    }
                }
                else
                {
                    if (e.Modifiers == Keys.Control && e.KeyCode == Keys.I)
                    {
                        // A new row is inserted at the current row's index, which moves the
                        // current row down by one.
                        GridSanad.Rows.Insert(GridSanad.CurrentRow.Index);
                    }
                    if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
                    {
                        txtCodeColSanad.Focus();
                    }
                    else
                    {
                        if (e.Modifiers == Keys.Control && e.KeyCode == Keys.E)
                        {
                            if (GridSanad.CurrentRow != null)
                            {
                                // Builds a cell-click event for column index 35 on the current row
                                // and passes it to GridSanad_CellMouseClick. The row is then
                                // handled as if that cell had been clicked with the mouse.
                                DataGridViewCellMouseEventArgs args = default(DataGridViewCellMouseEventArgs);
                                {
                                    MouseButtons button = MouseButtons.None;
                                    System.Windows.Forms.MouseEventArgs mouseArgs = new System.Windows.Forms.MouseEventArgs(button, 1, 0, 0, 1);
                                    args = new DataGridViewCellMouseEventArgs(35, GridSanad.CurrentRow.Index, 0, 0, mouseArgs);
                                }
                                GridSanad_CellMouseClick(sender, args);
                            }
                            else
                            {
                                var frmPayam = new FrmMessage();
                                frmPayam.lblMessage.Text = "ابتدا سطر مورد نظر را برای ویرایش انتخاب نمایید";
                                frmPayam.imgEkhtar.Visible = true;
                                frmPayam.btnOk.Visible = true;
                                frmPayam.ShowDialog();

                                // With no current row, a warning is shown and the handler stops,
                                // so the Ctrl+F8 check below is skipped.
                                return;
                            }
                        }
                        if (e.Modifiers == Keys.Control && e.KeyCode == Keys.F8)
                        {
                            if (GridSanad.CurrentRow != null)
                            {
                                // Works the same way as the Ctrl+E branch above, but targets
                                // column index 36.
                                DataGridViewCellMouseEventArgs args = default(DataGridViewCellMouseEventArgs);
                                {
                                    MouseButtons button = MouseButtons.None;
                                    System.Windows.Forms.MouseEventArgs mouseArgs = new System.Windows.Forms.MouseEventArgs(button, 1, 0, 0, 1);
                                    args = new DataGridViewCellMouseEventArgs(36, GridSanad.CurrentRow.Index, 0, 0, mouseArgs);
                                }
                                GridSanad_CellMouseClick(sender, args);
                            }
                            else
                            {
                                var frmPayam = new FrmMessage();
                                frmPayam.lblMessage.Text = "ابتدا سطر مورد نظر را برای حذف انتخاب نمایید";
                                frmPayam.imgEkhtar.Visible = true;
                                frmPayam.btnOk.Visible = true;
                                frmPayam.ShowDialog();

                                return;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Sends the loaded voucher to FrmSanadPrintAcc. An empty NumberSanad means no voucher is
        /// loaded, so a warning is shown and focus moves to DateSanad.
        /// </summary>
        private void btnPrintSanad_Click(object sender, EventArgs e)
        {
            if (NumberSanad.Text == "")
            {
                FrmMessage frmP = new FrmMessage();
                frmP.lblMessage.Text = "سندی برای ارسال به چاپ انتخاب نشده است";
                frmP.imgEkhtar.Visible = true;
                frmP.btnOk.Visible = true;
                frmP.ShowDialog();
                DateSanad.Focus();
            }
            else
            {
                // The voucher number, date and id go into VarAcc, and the attachment count and
                // "Acc" go into VarPublic, before the modal print form opens. The Convert calls
                // throw FormatException if NumberSanad or IdSanad is not numeric.
                VarAcc.NumberSanadAcc = Convert.ToInt32(NumberSanad.Text);
                VarAcc.DateSanadAcc = DateSanad.Text;
                VarAcc.IdSanadAcc = Convert.ToInt32(IdSanad.Text);
                VarPublic.StrSelect06 = TedadBeyvast.Text;
                VarPublic.StrSelect03 = "Acc";
                var frmP = new FrmSanadPrintAcc();
                frmP.ShowDialog();

            }
        }

        /// <summary>
        /// Opens FrmRepNarMain without blocking this form.
        /// </summary>
        private void btnMoror_Click(object sender, EventArgs e)
        {
            FrmRepNarMain frmRepNarEx = new FrmRepNarMain();
            frmRepNarEx.Show();
        }

        /// <summary>
        /// While the mouse button is held on grpCode, moves it by the distance the pointer has
        /// moved. The mouse coordinates are relative to grpCode itself, so this delta is measured
        /// from the point where it was grabbed.
        /// </summary>
        private void grpCode_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // For example, if the panel was grabbed at (10,5) and the pointer is now at
                // (14,5), Left grows by 4. The next event's coordinates are then measured from the
                // panel's new position.
                grpCode.Top = grpCode.Top + (e.Y - currentY);
                grpCode.Left = grpCode.Left + (e.X - currentX);
            }
        }

        private void grpCode_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where inside grpCode the drag started, which grpCode_MouseMove uses as its
            // reference point.
            isDragging = true;
            currentX = e.X;
            currentY = e.Y;
        }

        private void grpCode_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
            // Writes to the console whether the panel's final bounds lie fully inside dropRect.
            // Nothing else on the form changes.
            Console.WriteLine(dropRect.Contains(grpCode.Bounds));
        }

        private void FrmSanad_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Paints dropRect in AntiqueWhite on each repaint, so the target area stays visible
            // behind the draggable panel.
            g.FillRectangle(Brushes.AntiqueWhite, dropRect);
        }

        /// <summary>
        /// Toggles the find-and-replace panel. When shown, it is placed directly under
        /// grpChangeItem and aligned with txtDescRadif's left offset inside that group, and grpCode
        /// is hidden.
        /// </summary>
        private void btnReplaceView_Click(object sender, EventArgs e)
        {
            if(pnlReplace.Visible == false)
            {
                grpCode.Visible = false;
                pnlReplace.Left = grpChangeItem.Left + txtDescRadif.Left;
                pnlReplace.Top = grpChangeItem.Top + grpChangeItem.Height;
                pnlReplace.Visible = true;
            }
            else
            {
                pnlReplace.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the search text in every row's description (column 8) and marks changed rows
        /// for saving.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            // The counter i tracks the row index alongside the foreach, because the grid indexer
            // needs a column and row number.
            var i = 0;
            var Temp = "";
            // An empty search text leaves the handler before any row is touched, because an empty
            // pattern matches at every position.
            if (txtFind.Text == "")
                return;
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            foreach (DataGridViewRow row in GridSanad.Rows)
            {
                // The old text is kept so that only rows whose description actually changed get
                // marked.
                Temp = GridSanad[8, i].Value.ToString();
                // Matching ignores case. Only the matches are replaced; the rest of the description
                // keeps its own case, and a description with no match is written back unchanged.
                // The replacement text is taken as it is typed.
                GridSanad[8, i].Value = Regex.Replace(row.Cells[8].Value.ToString(), Regex.Escape(txtFind.Text), m => txtReplace.Text, RegexOptions.IgnoreCase);
                if (GridSanad[8, i].Value.ToString() != Temp)
                {
                    // Only saved vouchers get FlagEditRow set. New vouchers are written in full,
                    // so their rows need no marks.
                    if (FlagNewRec == false)
                        GridSanad.Rows[i].Cells["FlagEditRow"].Value = true;
                }
                i += 1;
                GridSanad.Refresh();
            }
            Cursor = System.Windows.Forms.Cursors.Default;
            FrmPayam frmPayam = new FrmPayam();
            frmPayam.Show();

        }
        /// <summary>
        /// Selects every row whose description contains the search text, using a case-sensitive
        /// comparison unlike the replace. Earlier selections are not cleared, and btnLieght is
        /// shown when at least one row matches.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            string _temp = txtFind.Text;
            GridSanad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            try
            {
                foreach (DataGridViewRow dr in GridSanad.Rows)
                {
                    if (dr.Cells[8].Value.ToString().Contains(_temp))
                    {
                        dr.Selected = true;
                        btnLieght.Visible = true;
                    }
                }

                var frmPayam = new FrmPayam();
                frmPayam.Show();
            }
            catch (Exception ex)
            {
                // Any exception while scanning the rows is shown in a message box and the scan
                // stops.
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Clears every grid selection, including the one made by btnFind_Click, and hides this
        /// button again.
        /// </summary>
        private void btnLieght_Click(object sender, EventArgs e)
        {
            GridSanad.ClearSelection();
            btnLieght.Visible = false;
        }

        private void TedadBeyvast_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the attachment-count box moves focus to the first code editor.
            if(e.KeyCode == Keys.Return)
            {
                txtCodeColSanad.Focus();
            }
        }

        private void TedadBeyvast_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Switches a saved voucher between confirmed and temporary. Access right 5 is needed in
        /// every case, and right 6 is also needed when the voucher was confirmed by a different
        /// user. A new, unsaved voucher passes the checks but is not changed.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            int ChkSecurity = 0;
            // A return value of 0 means the right is missing, and the handler stops after the
            // warning.
            ChkSecurity = SecurityUser.AccSecurity(5);
            if (ChkSecurity == 0)
            {
                FrmMessage frmP = new FrmMessage();
                frmP.lblMessage.Text = "شما حق دسترسی به گزینه انتخابی را ندارید";
                frmP.imgEkhtar.Visible = true;
                frmP.btnOk.Visible = true;
                frmP.ShowDialog();
                return;
            }
            if (FlagSanadOk == true)
            {
                // An empty lblUserOk skips the second check, so only right 5 is needed.
                if (lblUserOk.Text != "")
                {
                    if (VarPublic.StrUserName != lblUserOk.Text)
                    {
                        ChkSecurity = SecurityUser.AccSecurity(6);
                        if (ChkSecurity == 0)
                        {
                            FrmMessage frmP = new FrmMessage();
                            frmP.lblMessage.Text = "شما حق دسترسی برای تغییر اسناد تایید شده دیگران را ندارید";
                            frmP.imgEkhtar.Visible = true;
                            frmP.btnOk.Visible = true;
                            frmP.ShowDialog();
                            return;
                        }
                    }
                }
            }
            if (FlagNewRec == false)
            {
                if (FlagSanadOk == false)
                {
                   
                    // NoeSabt.Text is set before the update because the text itself is the value
                    // written to the NoeSabt column.
                    NoeSabt.Text = "تایید اولیه";
                }
                else
                {
                    NoeSabt.Text = "موقت";
                }
                try
                {
                    string StrUpdate = @"Update AccMaster Set NoeSabt=@NoeSabt, NoChange=@NoChange, ChkOkSanad=@ChkOkSanad,  UserOk=@UserOk, DateOk=@DateOk Where IdSanad=@IdSanad";
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(StrUpdate, con))
                        {
                            cmd.Parameters.AddWithValue("@NoeSabt", NoeSabt.Text);
                            // Confirming stores true in NoChange and ChkOkSanad, the current user
                            // name, and today's date from DatePersianToday. Reverting stores false
                            // and empty strings in those columns.
                            if (FlagSanadOk == false)
                            {
                                cmd.Parameters.AddWithValue("@NoChange", true);
                                cmd.Parameters.AddWithValue("@ChkOkSanad", true);
                                cmd.Parameters.AddWithValue("@UserOk", VarPublic.StrUserName);
                                cmd.Parameters.AddWithValue("@DateOk", DatePersianToday.DateSabtData());
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue("@NoChange", false);
                                cmd.Parameters.AddWithValue("@ChkOkSanad", false);
                                cmd.Parameters.AddWithValue("@UserOk", "");
                                cmd.Parameters.AddWithValue("@DateOk", "");
                            }
                            cmd.Parameters.AddWithValue("@IdSanad", Convert.ToInt32(IdSanad.Text));
                            cmd.ExecuteNonQuery();
                        }
                        // The flag and button states are flipped only after ExecuteNonQuery
                        // succeeds. A SqlException skips this step and leaves the form in its
                        // previous state.
                        if (FlagSanadOk == false)
                        {

                            FlagSanadOk = true;
                            // A confirmed voucher has its delete, save and undo buttons disabled,
                            // and cmdOk's caption changes to the revert action.
                            cmdOk.Enabled = false;
                            btnDel.Enabled = false;
                            btnSave.Enabled = false;
                            btnUndo.Enabled = false;
                            cmdOk.Text = "تبدیل به موقت";
                        }
                        else
                        {

                            FlagSanadOk = false;
                            cmdOk.Enabled = true;
                            btnDel.Enabled = true;
                            btnSave.Enabled = true;
                            btnUndo.Enabled = true;
                            cmdOk.Text = "تایید اولیه سند";
                        }
                        var frmPayam = new FrmPayam();
                        frmPayam.Show();

                    }
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The connection is kept in the form field con and closed again here. The
                    // using block has already disposed it on the normal path.
                    if (con != null)
                        con.Close();
                }
            }
        }

        /// <summary>
        /// Refreshes the code descriptions through FindDescCode whenever the selection moves. The
        /// row check skips this when the grid is empty.
        /// </summary>
        private void GridSanad_SelectionChanged(object sender, EventArgs e)
        {
            if (GridSanad.RowCount > 0)
            {
                FindDescCode();
            }
        }

        /// <summary>
        /// Releases the components created by the designer, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
