/*
 * Event handlers for the order form. Clicking a row in GridViewFactor loads that order and sets
 * which buttons and menus are active, based on whether it is settled or closed and on the user's
 * access level. btnPardakhtCur_Click records a payment: it puts the order's values into VarPublic
 * fields, opens KhaFrmNoePardakht, reads the amounts it left in VarPublic and writes them to
 * Res_Sefaresh. Menu items reach GridFactor through AddRowGrid, either from GridList clicks (with
 * an optional stock check) or from the category and menu buttons. Key presses in most controls are
 * passed to KeyEvent, the charge text boxes format themselves with digit grouping, and a timer
 * moves incoming caller data from VarPublic.StrCallerSendToForms into GridCaller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Printing_Imaging_And_Pdf;
using TildaCIDHID.HIDUSB;
using System.Data.Linq;
using System.Globalization;
using MahakScale;
namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        /// <summary>
        /// Loads the clicked order into the edit fields and sets the enabled state of the payment,
        /// save and reversal controls. It does nothing while FlagClickbtnRefresh or FlagRightClick
        /// is set, or when the grid is empty or has no current row.
        /// </summary>
        private void GridViewFactor_Click(object sender, EventArgs e)
        {
            if (FlagClickbtnRefresh == true)
                return;
            if (GridViewFactor.RowCount > 0)
            {
                if (GridViewFactor.CurrentRow == null)
                    return;
                if (FlagRightClick == true)
                    return;
                // From here on the form is editing an existing record, so the add-to-table option
                // is locked and the correction option is unlocked.
                FlagNewRec = false;
                chkAddMizBaz.Enabled = false;
                chkEslahi.Enabled = true;

                IdRecFactor = Convert.ToInt32(GridViewFactor.CurrentRow.Cells["IdSefaresh"].Value);
                // The order total from before the edit is kept in MablaghGhableEdit; a DBNull
                // total counts as 0.
                if (GridViewFactor.CurrentRow.Cells["SumCurMenuTotal"].Value == DBNull.Value)
                    MablaghGhableEdit = 0;
                else
                    MablaghGhableEdit = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["SumCurMenuTotal"].Value);
                StrGroupChap = GridViewFactor.CurrentRow.Cells["GroupWorkChap"].Value.ToString();
                nRow = GridViewFactor.CurrentCell.RowIndex;
                // The flag is set before RsToText(IdRecFactor) fills the fields from the database,
                // and nRow keeps the selected grid row index.
                FlagFillTextFromGrid = true;
                RsToText(IdRecFactor);
                // All three reversal menus start disabled and are re-enabled below only for a
                // settled or closed order that has the matching payment amount.
                MenuNoDaryaft.Enabled = false;
                MenuBargashtPoz.Enabled = false;
                MnuNodaryaftPoz.Enabled = false;
                // A settled (ChkTasvieh) or closed (FlagCloseFactor) order is read-only: cancel,
                // pay, save and the charge group are all disabled.
                if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["ChkTasvieh"].Value) || Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["FlagCloseFactor"].Value))
                {
                    btnCancel.Enabled = false;
                    btnPardakhtCur.Enabled = false;
                    MenuCur.Enabled = false;
                    MenuCancel.Enabled = false;
                    btnSave.Enabled = false;
                    grpCur.Enabled = false;
                    // FlagDaryaftTarkibi is true only when both CurPoz and CurNaghad are above
                    // zero. For example, CurPoz 200000 and CurNaghad 0 give false, enable
                    // MenuBargashtPoz and MnuNodaryaftPoz, and enable MenuNoDaryaft only if
                    // ChkTasvieh is set.
                    if (Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurPoz"].Value) > 0 && Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurNaghad"].Value) > 0)
                    {
                        FlagDaryaftTarkibi = true;
                    }
                    else
                    {
                        FlagDaryaftTarkibi = false;
                    }
                    if (Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurPoz"].Value) > 0)
                    {
                        MenuBargashtPoz.Enabled = true;
                        MnuNodaryaftPoz.Enabled = true;
                    }
                    if (Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurNaghad"].Value) > 0)
                    {
                        MenuNoDaryaft.Enabled = true;
                    }
                    // A settled order always gets MenuNoDaryaft, even when its CurNaghad is zero.
                    if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["ChkTasvieh"].Value))
                    {
                        MenuNoDaryaft.Enabled = true;
                    }
                }
                else
                {
                    // An open order can be cancelled, paid and saved, and none of its reversal
                    // menus apply.
                    btnCancel.Enabled = true;
                    MenuCur.Enabled = true;
                    MenuCancel.Enabled = true;
                    MenuBargashtPoz.Enabled = false;
                    MnuNodaryaftPoz.Enabled = false;
                    MenuNoDaryaft.Enabled = false;
                    grpCur.Enabled = true;
                    btnSave.Enabled = true;
                    // The payment button stays disabled under a "Free" licence.
                    if (VarPublic.SoftLicens != "Free")
                    {
                        btnPardakhtCur.Enabled = true;
                    }
                    int SaveFlag;
                    // The access level for item 9 adjusts the save rights. Below 2 turns off
                    // saving and the charge group, above 2 turns them on, and exactly 2 keeps the
                    // enabled state set just above.
                    SaveFlag = SecurityUser.AccSecurity(9);
                    if (SaveFlag < 2)
                    {
                        btnSave.Enabled = false;
                        grpCur.Enabled = false;
                    }
                    else if (SaveFlag > 2)
                    {
                        btnSave.Enabled = true;
                        grpCur.Enabled = true;
                    }
                }
                btnNext.Enabled = true;
                btnPrev.Enabled = true;
            }
        }
        private void txtCurFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        /// <summary>
        /// Delete clears the courier search selection; other keys are left alone.
        /// </summary>
        private void cmbPaykSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmbPaykSearch.SelectedIndex = -1;
        }

        /// <summary>
        /// Delete clears the order-time selection and is not passed on; every other key goes to
        /// KeyEvent as the key name and the Control flag as strings, e.g. "F5" and "False".
        /// </summary>
        private void ZamanSefaresh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                ZamanSefaresh.SelectedIndex = -1;
            }
            else
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void GridList_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }



        private void GridDasteh_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void GridCallerID_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        /// <summary>
        /// Escape hides the description list and is still passed to KeyEvent.
        /// </summary>
        private void GridDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                GridDesc.Visible = false;
            }
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        /// <summary>
        /// In the order grid, Delete removes the current line, and the numeric keypad Add and
        /// Subtract keys (key values 107 and 109) press the plus and minus buttons. Only other keys
        /// go to KeyEvent.
        /// </summary>
        private void GridFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                btnDelRadif.PerformClick();
            }
            else if (e.KeyValue == 107) // "+"
            {
                btnPlus.PerformClick();
            }
            else if (e.KeyValue == 109) // "-"
            {
                btnMins.PerformClick();
            }
            else
                KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void TedadNafar_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void MizFactor_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnErase_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnMiz_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnPager_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnSaveMoshtarak_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnPlus_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnDelRadif_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        private void btnMins_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEvent(e.KeyCode.ToString(), e.Control.ToString());
        }

        /// <summary>
        /// Records the payment for the order shown. KhaFrmNoePardakht is shown modally and returns
        /// its results through VarPublic, so the VarPublic fields must be reset and filled before
        /// ShowDialog and read only after it returns.
        /// </summary>
        private void btnPardakhtCur_Click(object sender, EventArgs e)
        {
            String strsql;
            Double CurSumPaid, CurNaghad, CurMandeh, CurPoz;
            bool IsTasvieh;
            KhaFrmNoePardakht KhaForm;
            pnlFilter.Visible = false;
            VarPublic.FlagCancelDaryaft = false;
            // Without an order id there is nothing to update, so a message is shown and the method
            // stops.
            if (IdSefaresh.Text == "")
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            // Clears the values left by an earlier payment, so that closing the dialog without
            // entering anything reads back zeros.
            VarPublic.StrNamePoz = "";
            VarPublic.ValCodePoz = 0;
            VarPublic.ValCurDaryaftFactor = 0;
            VarPublic.ValCurDaryaftPoz = 0;
            VarPublic.ValCurDaryaftNaghd = 0;
            // Passes the order total, id, number and customer name and code to the dialog.
            VarPublic.ValCurFactor = Convert.ToDouble(txtCurFactor.Text);
            VarPublic.IdFactor = Convert.ToInt32(IdSefaresh.Text);
            VarPublic.NumberFactor = Convert.ToInt32(NumberFactor.Text);
            VarPublic.StrSelect01 = NameMoshtari.Text;
            VarPublic.StrSelect02 = CodeMoshtari.Text;
            KhaForm = new KhaFrmNoePardakht();

            KhaForm.ShowDialog();
            CurSumPaid = 0;
            CurPoz = 0;
            CurNaghad = 0;
            CurMandeh = 0;
            CurNaghad = VarPublic.ValCurDaryaftNaghd;
            CurPoz = VarPublic.ValCurDaryaftPoz;
            CurSumPaid = VarPublic.ValCurDaryaftFactor;
            // The remaining balance is the order total minus the cash and POS amounts, and the
            // order counts as settled only when it is exactly zero. For example, 500000 - (300000
            // + 200000) = 0 marks it settled, while 500000 - (300000 + 100000) leaves 100000
            // unsettled.
            CurMandeh = Convert.ToDouble(txtCurFactor.Text) - (CurNaghad + CurPoz);
            IsTasvieh = true;
            if (!(CurMandeh == 0))
                IsTasvieh = false;

            using (var cmd = new SqlCommand())
            {
                // Overwrites the payment columns of the order row with the values from the dialog,
                // then refreshes the lists through btnRefresh so that the grid shows the new
                // state.
                strsql = "Update Res_Sefaresh Set CurNaghad = @txtCurPardakhti, CurMandeh = @txtCurMandeh, ChkTasvieh=@ChkTasvieh,  CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz Where IdSefaresh = @IdFactor";
                try
                {
                    cmd.CommandText = strsql;
                    cmd.Connection = VarPublic.conPublic;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@txtCurPardakhti", CurNaghad);
                    cmd.Parameters.AddWithValue("@txtCurMandeh", CurMandeh);
                    cmd.Parameters.AddWithValue("@CurPoz", CurPoz);
                    cmd.Parameters.AddWithValue("@CodePoz", VarPublic.ValCodePoz);
                    cmd.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                    cmd.Parameters.AddWithValue("@ChkTasvieh", IsTasvieh);
                    cmd.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                    cmd.ExecuteNonQuery();
                    btnRefresh.PerformClick();
                }
                catch (SqlException Ex)
                {
                    var frm = new FrmMessage();
                    frm.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    MessageBox.Show(Environment.NewLine + Ex.ToString());
                }
                finally
                {
                    com.Dispose();
                }
            }
        }
        /// <summary>
        /// Adds the clicked menu item to the order with quantity 1. Clicks on the header row, or
        /// with no current row, are ignored.
        /// </summary>
        private void GridList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (GridList.CurrentRow == null)
                return;
            if (e.RowIndex < 0)
                return;

            // The stock check runs only when both FlagCheckTolid and FlagNoMojodiNoForosh are set;
            // an item whose Mojodi is zero or less is never added.
            if (FlagCheckTolid == true)
            {
                if (FlagNoMojodiNoForosh == true)
                {
                    if (Convert.ToDouble(GridList.Rows[e.RowIndex].Cells["Mojodi"].Value) <= 0)
                        return;
                    double Mojodi = Convert.ToDouble(GridList.Rows[e.RowIndex].Cells["Mojodi"].Value);
                    // When stock is at or below the TedadSefaresh already ordered for this item in
                    // GridFactor, the menu row is greyed and frozen, and nothing is added.
                    double TedadGhabli = 0;
                    foreach (DataGridViewRow RowF in GridFactor.Rows)
                    {
                        // Order lines are matched to the menu item by comparing IdMenu with
                        // IdGhaza as strings, and their quantities are summed. For example, stock
                        // 3 with two lines of 1 and 2 already ordered gives 3 <= 3, so the row is
                        // blocked.
                        if (Convert.ToString(RowF.Cells["IdMenu"].Value) == Convert.ToString(GridList.Rows[e.RowIndex].Cells["IdGhaza"].Value))
                            TedadGhabli += Convert.ToDouble(RowF.Cells["TedadSefaresh"].Value);
                    }
                    if (Mojodi <= TedadGhabli)
                    {
                        GridList.CurrentRow.DefaultCellStyle.BackColor = Color.Gray;
                        GridList.CurrentRow.Frozen = true;
                        return;
                    }
                }
            }
            // A click in column 7 uses the second price MablaghGhaza2 when it is non-zero and
            // falls back to MablaghGhaza otherwise; clicks in any other column use MablaghGhaza.
            if (e.ColumnIndex == 7)
            {
                if (Convert.ToDouble(GridList.CurrentRow.Cells["MablaghGhaza2"].Value) != 0)
                    AddRowGrid(GridList.CurrentRow.Cells["IdGhaza"].Value.ToString(), GridList.CurrentRow.Cells["NameGhaza"].Value.ToString(), "1", GridList.CurrentRow.Cells["MablaghGhaza2"].Value.ToString(), GridList.CurrentRow.Cells["GroupChap"].Value.ToString(), GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(), GridList.CurrentRow.Cells["chkNoTakhfif"].Value.ToString(), GridList.CurrentRow.Cells["chkNoMaliyat"].Value.ToString());
                else
                    AddRowGrid(GridList.CurrentRow.Cells["IdGhaza"].Value.ToString(), GridList.CurrentRow.Cells["NameGhaza"].Value.ToString(), "1", GridList.CurrentRow.Cells["MablaghGhaza"].Value.ToString(), GridList.CurrentRow.Cells["GroupChap"].Value.ToString(), GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(), GridList.CurrentRow.Cells["chkNoTakhfif"].Value.ToString(), GridList.CurrentRow.Cells["chkNoMaliyat"].Value.ToString());
            }
            else
                AddRowGrid(GridList.CurrentRow.Cells["IdGhaza"].Value.ToString(), GridList.CurrentRow.Cells["NameGhaza"].Value.ToString(), "1", GridList.CurrentRow.Cells["MablaghGhaza"].Value.ToString(), GridList.CurrentRow.Cells["GroupChap"].Value.ToString(), GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(), GridList.CurrentRow.Cells["chkNoTakhfif"].Value.ToString(), GridList.CurrentRow.Cells["chkNoMaliyat"].Value.ToString());
        }



        /// <summary>
        /// Toggles the extra-charges group and places it beside the quantity total, just above the
        /// button group, each time it is shown.
        /// </summary>
        private void btnOtherCur_Click(object sender, EventArgs e)
        {
            pnlFilter.Visible = false;
            if (grpCur.Visible == false)
            {
                grpCur.Left = txtSumTedad.Left + 5;
                grpCur.Top = grpButton.Top - btnOtherCur.Height - 20;
                grpCur.Visible = true;
            }
            else
                grpCur.Visible = false;
        }

        /// <summary>
        /// Redisplays the service charge with digit grouping while typing, e.g. "12345" becomes
        /// "12,345" under a culture that groups with commas. Empty text and "0" are skipped,
        /// because "#,#" would turn zero into an empty string. The caret is moved to the end so
        /// typing continues after the last digit. Text that is not a number makes decimal.Parse
        /// throw a FormatException.
        /// </summary>
        private void CurServies_TextChanged(object sender, EventArgs e)
        {
            if (CurServies.Text == "" | CurServies.Text == "0")
                return;
            decimal dd;
            dd = decimal.Parse(CurServies.Text, NumberStyles.Currency);
            CurServies.Text = dd.ToString("#,#");
            CurServies.SelectionStart = CurServies.Text.Length;
        }

        /// <summary>
        /// Same grouping format as the service charge, for this charge field.
        /// </summary>
        private void CurHamle_TextChanged(object sender, EventArgs e)
        {
            if (CurHamle.Text == "" | CurHamle.Text == "0")
                return;
            decimal dd;
            dd = decimal.Parse(CurHamle.Text, NumberStyles.Currency);
            CurHamle.Text = dd.ToString("#,#");
            CurHamle.SelectionStart = CurHamle.Text.Length;
        }

        /// <summary>
        /// Same grouping format as the service charge, for the package charge.
        /// </summary>
        private void CurPakage_TextChanged(object sender, EventArgs e)
        {
            if (CurPakage.Text == "" | CurPakage.Text == "0")
                return;
            decimal dd;
            dd = decimal.Parse(CurPakage.Text, NumberStyles.Currency);
            CurPakage.Text = dd.ToString("#,#");
            CurPakage.SelectionStart = CurPakage.Text.Length;
        }

        /// <summary>
        /// Same grouping format as the service charge, for the other-additions charge.
        /// </summary>
        private void CurSayerAdd_TextChanged(object sender, EventArgs e)
        {
            if (CurSayerAdd.Text == "" | CurSayerAdd.Text == "0")
                return;
            decimal dd;
            dd = decimal.Parse(CurSayerAdd.Text, NumberStyles.Currency);
            CurSayerAdd.Text = dd.ToString("#,#");
            CurSayerAdd.SelectionStart = CurSayerAdd.Text.Length;
        }

        /// <summary>
        /// Same grouping format as the service charge, for the tax field.
        /// </summary>
        private void CurMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (CurMaliyat.Text == "" | CurMaliyat.Text == "0")
                return;
            decimal dd;
            dd = decimal.Parse(CurMaliyat.Text, NumberStyles.Currency);
            CurMaliyat.Text = dd.ToString("#,#");
            CurMaliyat.SelectionStart = CurMaliyat.Text.Length;
        }

        /// <summary>
        /// Same grouping format as the service charge, for the discount amount.
        /// </summary>
        private void CurTakhfif_TextChanged(object sender, EventArgs e)
        {
            if (CurTakhfif.Text == "" | CurTakhfif.Text == "0")
                return;
            decimal dd;
            dd = decimal.Parse(CurTakhfif.Text, NumberStyles.Currency);
            CurTakhfif.Text = dd.ToString("#,#");
            CurTakhfif.SelectionStart = CurTakhfif.Text.Length;
        }

        /// <summary>
        /// Same grouping format as the service charge, for the rounding amount.
        /// </summary>
        private void CurRound_TextChanged(object sender, EventArgs e)
        {
            if (CurRound.Text == "" | CurRound.Text == "0")
                return;
            decimal dd;
            dd = decimal.Parse(CurRound.Text, NumberStyles.Currency);
            CurRound.Text = dd.ToString("#,#");
            CurRound.SelectionStart = CurRound.Text.Length;
        }



        /// <summary>
        /// Leaving the service charge recalculates the order totals through SumFactor.
        /// </summary>
        private void CurServies_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        /// <summary>
        /// Enter moves through the charge fields in the order CurServies, CurHamle, CurPakage,
        /// CurSayerAdd, txtDarsadTakhfif, CurTakhfif and then back to CurHamle. CurMaliyat and
        /// CurRound have no Enter handling here.
        /// </summary>
        private void CurServies_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CurHamle.Focus();
        }

        private void CurHamle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CurPakage.Focus();
        }

        private void CurPakage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CurSayerAdd.Focus();
        }

        private void CurSayerAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDarsadTakhfif.Focus();
        }

        private void CurTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CurHamle.Focus();
        }

        private void txtDarsadTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CurTakhfif.Focus();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Polls the shared caller slots. The timer is stopped while one entry is handled and
        /// restarted only while VarPublic.FlagViewTableCaller is true.
        /// </summary>
        private void timerCaller_Tick(object sender, EventArgs e)
        {

            timerCaller.Enabled = false;
            String text = VarPublic.StrCallerSendToForms[0];
            if (VarPublic.StrCallerSendToForms[0] != null)
            {
                if (VarPublic.StrCallerSendToForms[0] != "")
                {
                    // The shared slots are reordered into the GridCaller column layout, and the
                    // newest call is inserted at the top.
                    String[] Caller = new string[]{"", VarPublic.StrCallerSendToForms[2], VarPublic.StrCallerSendToForms[1], VarPublic.StrCallerSendToForms[0], "", VarPublic.StrCallerSendToForms[3], "", VarPublic.StrCallerSendToForms[6], VarPublic.StrCallerSendToForms[4], VarPublic.StrCallerSendToForms[5]};
                    GridCaller.Rows.Insert(0, Caller);
                    // Slots 0 through 5 are cleared so that the same call is not inserted again on
                    // the next tick, because slot 0 being empty or null is what marks "no new
                    // call".
                    for (int i = 0, loopTo = 5; i <= loopTo; i++)
                    {
                        VarPublic.StrCallerSendToForms[i] = "";
                    }
                }
            }
            if (VarPublic.FlagViewTableCaller == true)
                timerCaller.Enabled = true;
        }

        /// <summary>
        /// Double-clicking a call starts a new order. When Column7 holds a customer code other than
        /// "0", the code is entered and CodeMoshtari_Leave loads that customer. Otherwise the
        /// number in Column2 goes into the mobile field if it starts with "09", or into the phone
        /// field if it does not.
        /// </summary>
        private void GridCaller_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (GridCaller.CurrentRow.Cells["Column7"].Value.ToString() != "" && GridCaller.CurrentRow.Cells["Column7"].Value.ToString() != "0")
            {
                btnErase.PerformClick();
                if (GridCaller.CurrentRow.Cells["Column7"].Value.ToString() != "0")
                {
                    CodeMoshtari.Text = GridCaller.CurrentRow.Cells["Column7"].Value.ToString();
                    CodeMoshtari_Leave(sender, e);
                }
                else
                {
                    if (VarPublic.Left(GridCaller.CurrentRow.Cells["Column2"].Value.ToString(), 2) == "09")
                        MobileMoshtari.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
                    else
                        TelMoshtari.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
                }
            }
            else
            {
                btnErase.PerformClick();
                if (VarPublic.Left(GridCaller.CurrentRow.Cells["Column2"].Value.ToString(), 2) == "09")
                    MobileMoshtari.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
                else
                    TelMoshtari.Text = GridCaller.CurrentRow.Cells["Column2"].Value.ToString();
            }
        }

        /// <summary>
        /// Column 5 of the order grid becomes read-only whenever it is clicked while saving is
        /// disabled, and editable on any other click.
        /// </summary>
        private void GridFactor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            FlagUseNumFirst = true;
            if (e.ColumnIndex == 5 && btnSave.Enabled == false)
            {
                GridFactor.Columns[5].ReadOnly = true;
            }
            else
            {
                GridFactor.Columns[5].ReadOnly = false;
            }
            // Clicking column 8 opens the description list for that line's IdMenu, placed 10
            // pixels below the clicked cell. For example, grpItem.Top 100, a cell top of 40 and a
            // height of 22 give GridDesc.Top 172. MahalInsertDesc is 1 while the list is open and
            // 0 after any other click.
            if (e.ColumnIndex == 8)
            {
                MahalInsertDesc = 1;
                GridDesc.Left = GridFactor.Left;
                GridDesc.Top = grpItem.Top + GridFactor.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top + GridFactor.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height + 10;
                FillGridDesc(Convert.ToInt32(GridFactor.CurrentRow.Cells["IdMenu"].Value));
                GridDesc.Visible = true;
            }
            else
            {
                GridDesc.Visible = false;
                MahalInsertDesc = 0;
            }
        }

        private void grpItem_MouseLeave(object sender, EventArgs e)
        {
        }

        private void GridFactor_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void GridList_MouseEnter(object sender, EventArgs e)
        {
        }

        private void grpMenu_SizeChanged(object sender, EventArgs e)
        {

        }

        private void grpDasteh_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each category button loads the menu grid with the id stored in its matching hidden text
        /// box; empty or non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        private void btnDasteh01_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD01.Text));
        }

        private void btnDasteh02_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD02.Text));
        }

        private void btnDasteh03_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD03.Text));
        }

        private void btnDasteh04_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD04.Text));
        }

        private void btnDasteh05_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD05.Text));
        }

        private void btnDasteh06_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD06.Text));
        }

        private void btnDasteh07_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD07.Text));
        }

        private void btnDasteh08_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD08.Text));
        }

        private void btnDasteh09_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD09.Text));
        }

        private void btnDasteh10_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD10.Text));
        }

        private void btnDasteh11_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD11.Text));
        }

        private void btnDasteh12_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD12.Text));
        }

        private void btnDasteh13_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD13.Text));
        }

        private void btnDasteh14_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD14.Text));
        }

        /// <summary>
        /// Each menu button adds its item with quantity 1. The id, price, print group, discount and
        /// the two exemption flags come from arrays indexed by the button's number, starting at 1.
        /// </summary>
        private void btnMenu01_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[1], btnMenu01.Text, "1", txtMCur[1], txtMChap[1], txtMTakhfif[1], chkNoTakhfifM[1], chkNoMaliyatM[1]);
        }

        private void btnMenu02_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[2], btnMenu02.Text, "1", txtMCur[2], txtMChap[2], txtMTakhfif[2], chkNoTakhfifM[2], chkNoMaliyatM[2]);
        }

        private void btnMenu03_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[3], btnMenu03.Text, "1", txtMCur[3], txtMChap[3], txtMTakhfif[3], chkNoTakhfifM[3], chkNoMaliyatM[3]);
        }

        private void btnMenu04_Click(object sender, EventArgs e)
        {
            AddRowGrid(txtMID[4], btnMenu04.Text, "1", txtMCur[4], txtMChap[4], txtMTakhfif[4], chkNoTakhfifM[4], chkNoMaliyatM[4]);
        }
    }
}
