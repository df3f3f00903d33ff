/*
 * Handles keyboard entry of the account codes for one row of a FrmSanad voucher: the Col code, the
 * Moeen code, the three Sh codes and the Markaz code. When Return is pressed in a code box, the
 * handler left-pads the typed code with zeros. It then checks the code against the database (Col
 * and Moeen) or against the rows already loaded in GridCode (Sh codes), fills the matching
 * description label and moves focus to the next enabled box. A Moeen lookup decides which later
 * boxes are enabled and builds the per-box filter strings kept in the StrCodeTSh fields. The code
 * boxes share shortcuts: F10 copies the value from the last GridSanad row and replays Enter,
 * Ctrl+N starts a blank row, Ctrl+D calls CallFormGardesh, and most other keys go through
 * KeyAction; the form's con and rdr fields are reused by each lookup.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using SadrPosScale;

namespace BrameZa
{
    public partial class FrmSanad : Form
    {
        #region SelectCodeMoeen(string StrCodeMoeen)
        /// <summary>
        /// Validates a Moeen code against AccCodeMoeen under the Col code currently in
        /// txtCodeColSanad. It then enables only the Sh and Markaz boxes that the code's
        /// AccCodeMoeenSub rows name, rebuilds the StrCodeTSh1–4 and StrCodeTSh*ForNew filter
        /// strings, and focuses the first enabled box. An unknown code shows an error dialog and
        /// returns focus to the Moeen box.
        /// </summary>
        private void SelectCodeMoeen(string StrCodeMoeen)
        {
            // Pads to four digits: "7" becomes "0007" on the first check, after which the length-2
            // and length-3 checks no longer match; "42" becomes "0042". Input of four or more
            // characters is kept as typed.
            string StrCodeMoeenAssist = StrCodeMoeen;
            if (StrCodeMoeenAssist.Length == 1) StrCodeMoeenAssist = "000" + StrCodeMoeenAssist;
            if (StrCodeMoeenAssist.Length == 2) StrCodeMoeenAssist = "00" + StrCodeMoeenAssist;
            if (StrCodeMoeenAssist.Length == 3) StrCodeMoeenAssist = "0" + StrCodeMoeenAssist;
            // The comparison uses the unpadded text. If it equals StrCodeBefor and is not empty,
            // the whole lookup is skipped and only the search-box clearing and focus steps at the
            // end run, so the dependent fields keep their values.
            if (StrCodeBefor != txtCodeMoeenSanad.Text || txtCodeMoeenSanad.Text == "")
            {
                // Every dependent field is cleared before the lookup so a failed or partial lookup
                // never leaves Sh, Markaz or Tabagheh values from the previous Moeen code on
                // screen.
                txtCodeMoeenSanad.Text = "";
                txtCodeShOne.Text = "";
                txtCodeShTwo.Text = "";
                txtCodeShThree.Text = "";
                txtCodeMarkazSanad.Text = "";
                txtCodeTabagheSh1.Text = "";
                txtCodeTabagheSh2.Text = "";
                txtCodeTabagheSh3.Text = "";
                txtCodeTabagheMarkaz.Text = "";
                lblDescMoeen.Text = "";
                lblDescSh1.Text = "";
                lblDescSh2.Text = "";
                lblDescSh3.Text = "";
                lblDescMarkaz.Text = "";
                // The padded code is written back after the clear, because the clear also emptied
                // this box.
                txtCodeMoeenSanad.Text = StrCodeMoeenAssist;

                string StrQuery = "Select * From AccCodeMoeen Where R_Col = @Col And Moeen = @Moeen";

                try
                {
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        using (SqlCommand cmd = new SqlCommand(StrQuery, con))
                        {
                            // The Col value is taken from its box as it stands;
                            // txtCodeColSanad_KeyDown pads it to three digits when the Col is
                            // confirmed with Return.
                            cmd.Parameters.AddWithValue("@Col", txtCodeColSanad.Text);
                            cmd.Parameters.AddWithValue("@Moeen", StrCodeMoeenAssist);
                            rdr = cmd.ExecuteReader();
                            if (rdr.HasRows)
                            {
                                // All four later boxes start disabled and the loop below
                                // re-enables only those a Tabagheh row names, so a Moeen code with
                                // no AccCodeMoeenSub rows leaves them all off and sends focus to
                                // txtDescRadif.
                                txtCodeShOne.Enabled = false;
                                txtCodeShTwo.Enabled = false;
                                txtCodeShThree.Enabled = false;
                                txtCodeMarkazSanad.Enabled = false;
                                SqlDataReader rdrtabagheh = null;
                                // The returns below end the method inside the first AccCodeMoeen
                                // row that has Tabagheh rows, so later rows only matter when
                                // earlier ones have none; each row visited overwrites
                                // lblDescMoeen.
                                while (rdr.Read())
                                {
                                    lblDescMoeen.Text = rdr["DescriptionMoeen"].ToString();


                                    // Joins the Moeen code to its AccCodeMoeenSub rows and to
                                    // AccCodeTabagheh, so each result row gives one Tabagheh code
                                    // (R_CodeTabagheh) and the R_Sh1 label that says which box
                                    // that Tabagheh feeds. The COLLATE clauses put both sides of
                                    // each join on the same collation so the string comparisons
                                    // can run.
                                    StrQuery = "SELECT AccCodeMoeen.R_Col, AccCodeMoeen.Moeen, AccCodeMoeenSub.R_CodeTabagheh,  AccCodeTabagheh.DescTabagheh, AccCodeTabagheh.R_Sh1  FROM  AccCodeMoeen INNER JOIN  AccCodeMoeenSub ON AccCodeMoeen.R_Col = AccCodeMoeenSub.R_Col COLLATE Arabic_CI_AS AND  AccCodeMoeen.Moeen = AccCodeMoeenSub.R_Moeen COLLATE Arabic_CI_AS INNER JOIN  AccCodeTabagheh ON AccCodeMoeenSub.R_CodeTabagheh COLLATE Arabic_CI_AS = AccCodeTabagheh.Tabagheh  Where AccCodeMoeen.R_Col = @Col And AccCodeMoeen.Moeen = @Moeen";

                                    // The filters are reset for each Moeen row so codes from an
                                    // earlier lookup are never carried into the new WHERE clauses.
                                    StrCodeTSh1 = ""; StrCodeTSh2 = ""; StrCodeTSh3 = ""; StrCodeTSh4 = "";
                                    StrCodeTSh1ForNew = ""; StrCodeTSh2ForNew = ""; StrCodeTSh3ForNew = ""; StrCodeTSh4ForNew = "";
                                    // This catch only rethrows, so a SqlException raised in the
                                    // Tabagheh query reaches the outer catch and its error dialog.
                                    try
                                    {
                                        // A second connection is used here, as the outer reader is
                                        // still open on the first one.
                                        using (con = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            con.Open();
                                            using (SqlCommand cmdtab = new SqlCommand(StrQuery, con))
                                            {
                                                cmdtab.Parameters.AddWithValue("@Col", txtCodeColSanad.Text);
                                                cmdtab.Parameters.AddWithValue("@Moeen", StrCodeMoeenAssist);
                                                rdrtabagheh = cmdtab.ExecuteReader();
                                                if (rdrtabagheh.HasRows)
                                                {
                                                    while (rdrtabagheh.Read())
                                                    {
                                                        // Each matching row adds its Tabagheh code to the
                                                        // filter of its box. The first code opens the clause
                                                        // and later ones are ORed in; codes A then B give "
                                                        // Where (R_CodeTabagheh = 'A' OR R_CodeTabagheh =
                                                        // 'B'" before the closing parenthesis is added after
                                                        // the loop. The ForNew variant builds the same list
                                                        // against the Tabagheh column.
                                                        if (rdrtabagheh["R_Sh1"].ToString() == "شناور 1")
                                                        {
                                                            txtCodeShOne.Enabled = true;
                                                            if (StrCodeTSh1 == "")
                                                            {
                                                                StrCodeTSh1 = " Where (R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh1ForNew = " Where (Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                            else
                                                            {
                                                                StrCodeTSh1 = StrCodeTSh1 + " OR R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh1ForNew = StrCodeTSh1ForNew + " OR Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                        }
                                                        // Same filter build for the second Sh box.
                                                        if (rdrtabagheh["R_Sh1"].ToString() == "شناور 2")
                                                        {
                                                            txtCodeShTwo.Enabled = true;
                                                            if (StrCodeTSh2 == "")
                                                            {
                                                                StrCodeTSh2 = " Where (R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh2ForNew = " Where (Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                            else
                                                            {
                                                                StrCodeTSh2 = StrCodeTSh2 + " OR R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh2ForNew = StrCodeTSh2ForNew + " OR Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                        }
                                                        // Same filter build for the third Sh box.
                                                        if (rdrtabagheh["R_Sh1"].ToString() == "شناور 3")
                                                        {
                                                            txtCodeShThree.Enabled = true;
                                                            if (StrCodeTSh3 == "")
                                                            {
                                                                StrCodeTSh3 = " Where (R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh3ForNew = " Where (Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                            else
                                                            {
                                                                StrCodeTSh3 = StrCodeTSh3 + " OR R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh3ForNew = StrCodeTSh3ForNew + " OR Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                        }
                                                        // Two spellings of the label are accepted for the
                                                        // Markaz box; either one enables it and feeds
                                                        // StrCodeTSh4 and StrCodeTSh4ForNew.
                                                        if (rdrtabagheh["R_Sh1"].ToString() == "مراکز" || rdrtabagheh["R_Sh1"].ToString() == "مراكز")
                                                        {
                                                            txtCodeMarkazSanad.Enabled = true;
                                                            if (StrCodeTSh4 == "")
                                                            {
                                                                StrCodeTSh4 = " Where (R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh4ForNew = " Where (Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                            else
                                                            {
                                                                StrCodeTSh4 = StrCodeTSh4 + " OR R_CodeTabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                                StrCodeTSh4ForNew = StrCodeTSh4ForNew + " OR Tabagheh = '" + rdrtabagheh["R_CodeTabagheh"] + "'";
                                                            }
                                                        }
                                                    }
                                                    // Closes the parenthesis opened with the first code;
                                                    // a filter that stayed empty is left empty rather
                                                    // than becoming a lone ")".
                                                    if (StrCodeTSh1 != "") StrCodeTSh1 = StrCodeTSh1 + ")";
                                                    if (StrCodeTSh2 != "") StrCodeTSh2 = StrCodeTSh2 + ")";
                                                    if (StrCodeTSh3 != "") StrCodeTSh3 = StrCodeTSh3 + ")";
                                                    if (StrCodeTSh4 != "") StrCodeTSh4 = StrCodeTSh4 + ")";
                                                    if (StrCodeTSh1ForNew != "") StrCodeTSh1ForNew = StrCodeTSh1ForNew + ")";
                                                    if (StrCodeTSh2ForNew != "") StrCodeTSh2ForNew = StrCodeTSh2ForNew + ")";
                                                    if (StrCodeTSh3ForNew != "") StrCodeTSh3ForNew = StrCodeTSh3ForNew + ")";
                                                    if (StrCodeTSh4ForNew != "") StrCodeTSh4ForNew = StrCodeTSh4ForNew + ")";
                                                    // Focuses the first enabled box in the order ShOne,
                                                    // ShTwo, ShThree, Markaz, else txtDescRadif. The
                                                    // return leaves the method here, so the
                                                    // txtSearchCode clearing at the end does not run on
                                                    // this path.
                                                    if (txtCodeShOne.Enabled)
                                                    {
                                                        txtCodeShOne.Focus();
                                                        return;
                                                    }
                                                    else if (txtCodeShTwo.Enabled)
                                                    {
                                                        txtCodeShTwo.Focus();
                                                        return;
                                                    }
                                                    else if (txtCodeShThree.Enabled)
                                                    {
                                                        txtCodeShThree.Focus();
                                                        return;
                                                    }
                                                    else if (txtCodeMarkazSanad.Enabled)
                                                    {
                                                        txtCodeMarkazSanad.Focus();
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        txtDescRadif.Focus();
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // No Tabagheh rows, so all four boxes stay disabled.
                                                    // The outer loop continues, and once it ends control
                                                    // falls through to the closing steps, which clear
                                                    // txtSearchCode and focus txtDescRadif.
                                                    txtDescRadif.Focus();
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        throw;
                                    }
                                }
                            }
                            else
                            {
                                // No AccCodeMoeen row exists for this Col and Moeen, so a modal
                                // error dialog is shown and focus goes back to the Moeen box. The
                                // box keeps the padded code, and all dependent fields stay
                                // cleared.
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "کد وارد شده صحیح نمی باشد";
                                frm.imgEkhtar.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                txtCodeMoeenSanad.Focus();
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A database failure shows the retry dialog followed by the exception text in
                    // a MessageBox, and the dependent fields stay cleared.
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در یافتن کد وجود دارد، دوباره سعی نمایید";
                    frm.imgEkhtar.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    if (con == null)
                        con.Close();
                    if (rdr != null)
                        rdr.Close();
                }
            }

            // Reached when the lookup was skipped for an unchanged code or when the code had no
            // Tabagheh rows. It picks the focus target in the same order as inside the lookup,
            // using whatever Enabled states the boxes already have.
            txtSearchCode.Text = "";
            if (txtCodeShOne.Enabled)
            {
                txtCodeShOne.Focus();
            }
            else if (txtCodeShTwo.Enabled)
            {
                txtCodeShTwo.Focus();
            }
            else if (txtCodeShThree.Enabled)
            {
                txtCodeShThree.Focus();
            }
            else if (txtCodeMarkazSanad.Enabled)
            {
                txtCodeMarkazSanad.Focus();
            }
            else
                txtDescRadif.Focus();
        }
        #endregion

        #region NumberSanad_KeyDown
        /// <summary>
        /// Return moves from the voucher number to the date, and DateSanad_KeyDown then moves on to
        /// the description.
        /// </summary>
        private void NumberSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DateSanad.Focus();
        }
        #endregion

        #region DateSanad_KeyDown
        /// <summary>
        /// Return moves focus from the date to DescriptionSanad.
        /// </summary>
        private void DateSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DescriptionSanad.Focus();
        }
        #endregion

        #region txtCodeColSanad_KeyDown
        /// <summary>
        /// Return validates the Col code against AccCodeCol and moves on to the Moeen box; other
        /// keys are the shared shortcuts. The Return branch also runs for Ctrl+Return, since
        /// KeyCode ignores modifiers, so that combination validates the Col code before the save
        /// call further down, unless the code is rejected and the method returns first.
        /// </summary>
        private void txtCodeColSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty box skips the lookup but still moves focus to the Moeen box.
                if (txtCodeColSanad.Text != "")
                {
                    string StrCodeColSanadAssist = txtCodeColSanad.Text;
                    // Pads to three digits: "5" becomes "005" and "12" becomes "012"; longer input
                    // is kept as typed.
                    if (StrCodeColSanadAssist.Length == 1) StrCodeColSanadAssist = "00" + StrCodeColSanadAssist;
                    if (StrCodeColSanadAssist.Length == 2) StrCodeColSanadAssist = "0" + StrCodeColSanadAssist;
                    // This is the same StrCodeBefor check as in SelectCodeMoeen but without the
                    // empty-text case, so re-entering an unchanged Col code keeps its Moeen and Sh
                    // fields.
                    if (StrCodeBefor != txtCodeColSanad.Text)
                    {
                        // A new Col code clears the Moeen code and all its dependent fields before
                        // the lookup. lblDescCol is not cleared here and is only overwritten on a
                        // successful lookup.
                        txtCodeMoeenSanad.Text = "";
                        txtCodeShOne.Text = "";
                        txtCodeShTwo.Text = "";
                        txtCodeShThree.Text = "";
                        txtCodeMarkazSanad.Text = "";
                        txtCodeTabagheSh1.Text = "";
                        txtCodeTabagheSh2.Text = "";
                        txtCodeTabagheSh3.Text = "";
                        txtCodeTabagheMarkaz.Text = "";
                        lblDescMoeen.Text = "";
                        lblDescSh1.Text = "";
                        lblDescSh2.Text = "";
                        lblDescSh3.Text = "";
                        lblDescMarkaz.Text = "";
                        txtCodeColSanad.Text = StrCodeColSanadAssist;



                        string StrQuery = "Select * From AccCodeCol Where Col = @Col";
                        try
                        {
                            using (con = new SqlConnection(VarPublic.StrConnection))
                            {
                                con.Open();
                                using (SqlCommand cmd = new SqlCommand(StrQuery, con))
                                {
                                    cmd.Parameters.AddWithValue("@Col", StrCodeColSanadAssist);
                                    rdr = cmd.ExecuteReader();
                                    if (rdr.HasRows)
                                    {
                                        while (rdr.Read())
                                        {
                                            // Only the description is shown; with several matching
                                            // rows the last one read is kept.
                                            lblDescCol.Text = rdr["DescriptionCol"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        // For an unknown Col code, the error dialog is shown and
                                        // focus goes back to the Col box. The early return also
                                        // skips the shortcut checks below.
                                        FrmMessage frm = new FrmMessage();
                                        frm.lblMessage.Text = "کد وارد شده صحیح نمی باشد";
                                        frm.imgEkhtar.Visible = true;
                                        frm.btnOk.Visible = true;
                                        frm.ShowDialog();
                                        txtCodeColSanad.Focus();
                                        return;
                                    }
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "اشکالی در یافتن کد وجود دارد، دوباره سعی نمایید";
                            frm.imgEkhtar.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            MessageBox.Show(ex.Message);
                            return;
                        }
                        finally
                        {
                            if (con == null)
                                con.Close();
                            if (rdr != null)
                                rdr.Close();
                        }
                    }
                }
                // Runs after every Return that was not rejected, including when the code was
                // unchanged or empty.
                txtCodeMoeenSanad.Focus();
            }
            // Down, with or without modifiers, jumps to txtSearchCode; Ctrl+Down then also reaches
            // the first branch below.
            if (e.KeyCode == Keys.Down)
                txtSearchCode.Focus();



            // Ctrl+Down leaves the entry boxes for GridSanad and hides the grpCode panel.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                GridSanad.Focus();
                grpCode.Visible = false;
            }
           else if (e.KeyCode == Keys.F10)
            {
                // F10 repeats the Col code of the last GridSanad row, then sends an Enter
                // keystroke so this handler runs again with Return and validates the copied code.
                txtCodeColSanad.Text = GridSanad.Rows[GridSanad.RowCount-1].Cells["CodeColSanad"].Value.ToString();
                SendKeys.Send("{Enter}");
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                // Ctrl+Return saves the current row through the same handler as the save button.
                btnSaveItem_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                // Ctrl+N empties the entry row, sets FlagNewItem and restarts at the Col box.
                BlankRow();
                FlagNewItem = true;
                txtCodeColSanad.Focus();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
            {
                CallFormGardesh();
            }
            else
                KeyAction(e.KeyCode.ToString());
        }
        #endregion

        #region KeyAction(string StrKeyDown)
        /// <summary>
        /// Maps a key name, as produced by Keys.ToString() (for example "F4"), to a form action: F2
        /// clicks btnNew, F4 btnSave, F5 btnAdd, F8 btnDel, F11 btnViewAsnad, and F6 handles the
        /// code list. Names that match none of these, such as "Return" or "Down", do nothing, so
        /// the key handlers can pass every leftover key here.
        /// </summary>
        private void KeyAction(string StrKeyDown)
        {
            if (StrKeyDown == "F2") btnNew.PerformClick();
            if (StrKeyDown == "F4") btnSave.PerformClick();
            if (StrKeyDown == "F5") { btnAdd.PerformClick(); }
            if (StrKeyDown == "F6")
            {
                // F6 sets ViewCodeSelect to 1 and calls FillGridCode every time, but shows the
                // grpCode panel only when chkNoView is unchecked.
                ViewCodeSelect = 1;
                FillGridCode();
                if (!chkNoView.Checked) grpCode.Visible = true;
            }
            if (StrKeyDown == "F11") btnViewAsnad.PerformClick();
            if (StrKeyDown == "F8") btnDel.PerformClick();
        }
        #endregion

        #region DescriptionSanad_KeyDown
        /// <summary>
        /// Return moves on to TedadBeyvast, and F12 opens FrmSentences modally to add text to the
        /// description.
        /// </summary>
        private void DescriptionSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                TedadBeyvast.Focus();
            if (e.KeyCode == Keys.F12)
            {
                // The shared VarPublic fields carry data to and from FrmSentences: CallFormWord is
                // set and StrSelect06 is cleared first, and whatever StrSelect06 holds after the
                // dialog closes is used.
                VarPublic.CallFormWord = true;
                VarPublic.StrSelect06 = "";
                FrmSentences frm = new FrmSentences();
                frm.ShowDialog();
                // The returned text replaces an empty description or is appended after a single
                // space.
                if (DescriptionSanad.Text == "")
                    DescriptionSanad.Text = VarPublic.StrSelect06;
                else
                    DescriptionSanad.Text = DescriptionSanad.Text + " " + VarPublic.StrSelect06;
            }
        }
        #endregion

        #region txtCodeMoeenSanad_KeyDown
        /// <summary>
        /// Return with a non-empty Moeen code runs the full lookup in SelectCodeMoeen; unlike the
        /// Col box, an empty Moeen box does not move focus on Return.
        /// </summary>
        private void txtCodeMoeenSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtCodeMoeenSanad.Text != "")
                {
                    SelectCodeMoeen(txtCodeMoeenSanad.Text);
                }
                
            }
            if (e.KeyCode == Keys.Down)
                txtSearchCode.Focus();


            // F10 repeats the last GridSanad row's Moeen code and sends Enter so the Return branch
            // above validates it. Ctrl+Down has no branch here and only reaches the Down check
            // above.
            if (e.KeyCode == Keys.F10)
            {
                txtCodeMoeenSanad.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeMoeenSanad"].Value.ToString();
                SendKeys.Send("{Enter}");
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                btnSaveItem_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                BlankRow();
                FlagNewItem = true;
                txtCodeColSanad.Focus();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
            {
                CallFormGardesh();
            }
            else
                KeyAction(e.KeyCode.ToString());
        }
        #endregion

        #region txtCodeShOne_KeyDown
        /// <summary>
        /// Return pads the first Sh code and checks it against the rows already loaded in GridCode
        /// rather than the database; any other key goes to the shared shortcuts.
        /// </summary>
        private void txtCodeShOne_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string StrJozvAssist = txtCodeShOne.Text;

                // Pads to six digits: "7" becomes "000007" and "1234" becomes "001234"; each step
                // only matches the length left by the one before, so exactly one step fires for
                // inputs of one to five characters. An empty box stays empty.
                if (StrJozvAssist.Length == 1) StrJozvAssist = "00000" + StrJozvAssist;
                if (StrJozvAssist.Length == 2) StrJozvAssist = "0000" + StrJozvAssist;
                if (StrJozvAssist.Length == 3) StrJozvAssist = "000" + StrJozvAssist;
                if (StrJozvAssist.Length == 4) StrJozvAssist = "00" + StrJozvAssist;
                if (StrJozvAssist.Length == 5) StrJozvAssist = "0" + StrJozvAssist;

                txtCodeShOne.Text = StrJozvAssist;
                Boolean Flag = false;

                // Scans every row without stopping, so when several rows share the code, the last
                // one's description and Tabagheh code are kept. The matched R_CodeTabagheh goes
                // into txtCodeTabagheSh1 alongside the code.
                foreach (DataGridViewRow dr in GridCode.Rows)
                {
                    if (dr.Cells["JozeOne"].Value.ToString() == StrJozvAssist)
                    {
                        Flag = true;
                        lblDescSh1.Text = dr.Cells["DescriptionJozeOne"].Value.ToString();
                        txtCodeTabagheSh1.Text = dr.Cells["R_CodeTabagheh"].Value.ToString();
                    }
                }
                // After a match, focus moves to the next enabled box after this one. On a miss,
                // the error dialog is shown and focus stays here with the padded text left in the
                // box.
                if (Flag)
                {
                    if (txtCodeShTwo.Enabled)
                    {
                        txtCodeShTwo.Focus();
                    }
                    else if (txtCodeShThree.Enabled)
                    {
                        txtCodeShThree.Focus();
                    }
                    else if (txtCodeMarkazSanad.Enabled)
                    {
                        txtCodeMarkazSanad.Focus();
                    }
                    else
                        txtDescRadif.Focus();
                }
                else
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "کد وارد شده صحیح نمی باشد";
                    frm.imgEkhtar.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Down)
                    txtSearchCode.Focus();



                // F10 copies both the Sh code and its Tabagheh code from the last GridSanad row,
                // then sends Enter so the Return branch validates the code and, on a match,
                // replaces the Tabagheh code with the one from GridCode.
                if (e.KeyCode == Keys.F10)
                {
                    txtCodeShOne.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeShOne"].Value.ToString();
                    txtCodeTabagheSh1.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeTabagheSh1"].Value.ToString();
                    SendKeys.Send("{Enter}");
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
                {
                    btnSaveItem_Click(sender, e);
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
                {
                    BlankRow();
                    FlagNewItem = true;
                    txtCodeColSanad.Focus();
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                {
                    CallFormGardesh();
                }
                else
                    KeyAction(e.KeyCode.ToString());
            }
        }
        #endregion

        #region txtCodeShTwo_KeyDown
        /// <summary>
        /// Same flow as txtCodeShOne_KeyDown for the second Sh code, matched against GridCode's
        /// JozeTwo column and written to lblDescSh2 and txtCodeTabagheSh2.
        /// </summary>
        private void txtCodeShTwo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string StrJozAssist = txtCodeShTwo.Text;

                // Uses the same six-digit padding as the first Sh code, so "12" becomes "000012".
                if (StrJozAssist.Length == 1) StrJozAssist = "00000" + StrJozAssist;
                if (StrJozAssist.Length == 2) StrJozAssist = "0000" + StrJozAssist;
                if (StrJozAssist.Length == 3) StrJozAssist = "000" + StrJozAssist;
                if (StrJozAssist.Length == 4) StrJozAssist = "00" + StrJozAssist;
                if (StrJozAssist.Length == 5) StrJozAssist = "0" + StrJozAssist;

                txtCodeShTwo.Text = StrJozAssist;
                Boolean Flag = false;

                foreach (DataGridViewRow dr in GridCode.Rows)
                {
                    if (dr.Cells["JozeTwo"].Value.ToString() == StrJozAssist)
                    {
                        Flag = true;
                        lblDescSh2.Text = dr.Cells["DescriptionJozeTwo"].Value.ToString();
                        txtCodeTabagheSh2.Text = dr.Cells["R_CodeTabagheh"].Value.ToString();
                    }
                }
                // The next box is chosen from ShThree, then Markaz, then txtDescRadif; focus never
                // goes back to ShOne.
                if (Flag)
                {
                    if (txtCodeShThree.Enabled)
                    {
                        txtCodeShThree.Focus();
                    }
                    else if (txtCodeMarkazSanad.Enabled)
                    {
                        txtCodeMarkazSanad.Focus();
                    }
                    else
                        txtDescRadif.Focus();
                }
                else
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "کد وارد شده صحیح نمی باشد";
                    frm.imgEkhtar.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Down)
                    txtSearchCode.Focus();



                if (e.KeyCode == Keys.F10)
                {
                    // F10 takes this box's values from the CodeShTwo and CodeTabagheSh2 cells of
                    // the last GridSanad row before replaying Enter.
                    txtCodeShTwo.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeShTwo"].Value.ToString();
                    txtCodeTabagheSh2.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeTabagheSh2"].Value.ToString();
                    SendKeys.Send("{Enter}");
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
                {
                    btnSaveItem_Click(sender, e);
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
                {
                    BlankRow();
                    FlagNewItem = true;
                    txtCodeColSanad.Focus();
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                {
                    CallFormGardesh();
                }
                else
                    KeyAction(e.KeyCode.ToString());
            }
        }
        #endregion

        #region txtCodeShThree_KeyDown
        /// <summary>
        /// Third Sh code, with the same padding and GridCode scan on the JozeThree column, filling
        /// lblDescSh3 and txtCodeTabagheSh3.
        /// </summary>
        private void txtCodeShThree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string StrJohvAssist = txtCodeShThree.Text;

                if (StrJohvAssist.Length == 1) StrJohvAssist = "00000" + StrJohvAssist;
                if (StrJohvAssist.Length == 2) StrJohvAssist = "0000" + StrJohvAssist;
                if (StrJohvAssist.Length == 3) StrJohvAssist = "000" + StrJohvAssist;
                if (StrJohvAssist.Length == 4) StrJohvAssist = "00" + StrJohvAssist;
                if (StrJohvAssist.Length == 5) StrJohvAssist = "0" + StrJohvAssist;

                txtCodeShThree.Text = StrJohvAssist;
                Boolean Flag = false;

                foreach (DataGridViewRow dr in GridCode.Rows)
                {
                    if (dr.Cells["JozeThree"].Value.ToString() == StrJohvAssist)
                    {
                        Flag = true;
                        lblDescSh3.Text = dr.Cells["DescriptionJozeThree"].Value.ToString();
                        txtCodeTabagheSh3.Text = dr.Cells["R_CodeTabagheh"].Value.ToString();
                    }
                }
                // After a match, only the Markaz box or txtDescRadif can follow.
                if (Flag)
                {
                    if (txtCodeMarkazSanad.Enabled)
                    {
                        txtCodeMarkazSanad.Focus();
                    }
                    else
                        txtDescRadif.Focus();
                }
                else
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "کد وارد شده صحیح نمی باشد";
                    frm.imgEkhtar.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Down)
                    txtSearchCode.Focus();


                if (e.KeyCode == Keys.F10)
                {
                    // F10 repeats the last GridSanad row's third Sh code and Tabagheh code, then
                    // replays Enter to validate it.
                    txtCodeShThree.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeShThree"].Value.ToString();
                    txtCodeTabagheSh3.Text = GridSanad.Rows[GridSanad.RowCount - 1].Cells["CodeTabagheSh3"].Value.ToString();
                    SendKeys.Send("{Enter}");
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
                {
                    btnSaveItem_Click(sender, e);
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
                {
                    BlankRow();
                    FlagNewItem = true;
                    txtCodeColSanad.Focus();
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                {
                    CallFormGardesh();
                }
                else
                    KeyAction(e.KeyCode.ToString());
            }
        }
        #endregion
    }
}
