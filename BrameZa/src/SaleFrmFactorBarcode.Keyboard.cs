/*
 * Drives the sales invoice form's keyboard shortcuts, return-invoice saving, quick quantity and
 * price edits on grid rows, an on-screen number pad and a caller list fed by a timer. The
 * function-key shortcuts put a mode code in VarPublic.FlagSendDirectShpping, click btnPrintM and
 * then set the code back to 0. Every row edit here recomputes the row's gross, discount and net
 * cells, writes "True" into column 13 and calls SumFactor to refresh the invoice totals. The
 * number pad types into _focusedControl, and timerCaller copies caller data from the shared
 * VarPublic.StrCallerSendToForms array into GridCaller.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Stimulsoft.Report;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using System.Management;
using System.ServiceProcess;
using pec.pcpos;
using System.IO.Ports;
using System.Net.Sockets;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;

namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
        /// <summary>
        /// Maps the form's shortcut keys to button clicks. The branches run in order. Ctrl+F8 and
        /// Ctrl+F10 are tested before plain F8 and F10 because those plain branches look only at
        /// KeyCode and would also catch the Ctrl forms. Ctrl+F9 has no branch of its own, so it
        /// falls into the plain F9 branch with mode 1.
        /// </summary>
        private void SaleFrmFactorBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F8 and Alt+F9 are caught first and do nothing, so they never reach the F8 or F9
            // print branches below.
            if (e.Modifiers == Keys.Alt && (e.KeyCode == Keys.F8 || e.KeyCode == Keys.F9))
            {
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.F8)
            {
                // PerformClick runs the Click handler synchronously, so btnPrintM's handler sees
                // mode 5 while it runs. Putting the value back to 0 right after means a later
                // ordinary click of btnPrintM does not inherit this mode.
                VarPublic.FlagSendDirectShpping = 5;
                btnPrintM.PerformClick();
                VarPublic.FlagSendDirectShpping = 0;
            }
            else if (e.KeyCode == Keys.F8)
            {
                // Plain F8 prints with mode 2. The same set, click, reset pattern is used for F9
                // (1), Ctrl+F10 (6), F10 (3) and F11 (4).
                VarPublic.FlagSendDirectShpping = 2;
                btnPrintM.PerformClick();
                VarPublic.FlagSendDirectShpping = 0;
            }
            else if (e.KeyCode == Keys.F9)
            {
                VarPublic.FlagSendDirectShpping = 1;
                btnPrintM.PerformClick();
                VarPublic.FlagSendDirectShpping = 0;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.F10)
            {
                VarPublic.FlagSendDirectShpping = 6;
                btnPrintM.PerformClick();
                VarPublic.FlagSendDirectShpping = 0;
            }
            else if (e.KeyCode == Keys.F10)
            {
                VarPublic.FlagSendDirectShpping = 3;
                btnPrintM.PerformClick();
                VarPublic.FlagSendDirectShpping = 0;
            }
            else if (e.KeyCode == Keys.F11)
            {
                VarPublic.FlagSendDirectShpping = 4;
                btnPrintM.PerformClick();
                VarPublic.FlagSendDirectShpping = 0;
            }
            else if (e.KeyCode == Keys.F2)
                btnNew.PerformClick();
            else if (e.KeyCode == Keys.F4)
                btnSave.PerformClick();
            else if (e.KeyCode == Keys.F5)
            {
                // F5 clicks btnPrintM without setting a mode, so the handler sees whatever value
                // the flag holds, which is 0 after any of the branches above.
                btnPrintM.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                btnPrintOnly.PerformClick();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                // FlagNewItem is set before BlankRow runs, so BlankRow sees it as true.
                FlagNewItem = true;
                BlankRow();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.S)
            {
                btnSaveMoshtari.PerformClick();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                btnSaveRow.PerformClick();
            }
        }

        /// <summary>
        /// Saves the current invoice as a return. The date, the customer code and the grid rows are
        /// checked in that order. The first failing check sets FlagSaveTrue to false, shows a modal
        /// alarm and returns. Only then is the user asked to confirm.
        /// </summary>
        private void btnMarjoee_Click(object sender, EventArgs e)
        {
            if (txtDateFactor.Text == "")
            {
                FlagSaveTrue = false;
                FrmMessage Msg = new FrmMessage();
                Msg.lblMessage.Text = "تاریخ فاکتور مرجوعی مشخص نشده است";
                Msg.picAlarm.Visible = true;
                Msg.btnOk.Visible = true;
                Msg.ShowDialog();
                return;
            }
            else if (txtCodeKh.Text == "")
            {
                FlagSaveTrue = false;
                FrmMessage Msg = new FrmMessage();
                Msg.lblMessage.Text = "خریدار فاکتور مرجوعی مشخص نشده است";
                Msg.picAlarm.Visible = true;
                Msg.btnOk.Visible = true;
                Msg.ShowDialog();
                return;
            }

            else if (GridFactor.RowCount == 0)
            {
                FlagSaveTrue = false;
                FrmMessage Msg = new FrmMessage();
                Msg.lblMessage.Text = "فاکتور مرجوعی جاری فاقد آیتم برای ثبت می باشد";
                Msg.picAlarm.Visible = true;
                Msg.btnOk.Visible = true;
                Msg.ShowDialog();
                return;
            }

            // FrmMessage reports the user's choice through VarPublic.ValReturnMsg. Any value other
            // than 1 stops here, and nothing has been changed yet.
            FrmMessage MsgYesNo = new FrmMessage();
            MsgYesNo.lblMessage.Text = "آیا از ثبت فاکتور مرجوعی اطمینان دارید؟";
            MsgYesNo.btnYes.Visible = true;
            MsgYesNo.btnCancel.Visible = true;
            MsgYesNo.imgSoal.Visible = true;
            MsgYesNo.ShowDialog();
            if (VarPublic.ValReturnMsg != 1)
                return;

            // The return flag is set to true before SaveFactor is called, and this method never
            // sets it back.
            VarPublic.FlagBarghashtFactor = true;
            // When FlagNumberSystem is false the invoice number is not generated, so an empty
            // txtNumFactor stops the save with a message.
            if (!FlagNumberSystem)
            {
                if (txtNumFactor.Text == "")
                {
                    FlagSaveTrue = false;
                    FrmMessage Msg = new FrmMessage();
                    Msg.lblMessage.Text = "شماره فاکتور مرجوعی تعیین نشده است،در تنظیمات نرم افزار آنرا به صورت غیرسیستمی مشخص نموده اید";
                    Msg.picAlarm.Visible = true;
                    Msg.btnOk.Visible = true;
                    Msg.ShowDialog();
                    return;
                }
            }
            {
                // FlagSaveTrue is set before SaveFactor, and the block below tests it after the
                // call. With manual numbering the invoice is saved under the typed number.
                FlagSaveTrue = true;
                SaveFactor();
            }
            // FlagSaveTrue is still true only if SaveFactor did not clear it. On success,
            // FlagNewRec triggers the payment handler with the same sender and arguments.
            if (FlagSaveTrue == true)
            {
                if (FlagNewRec == true)
                    btnPardakhtCur_Click(sender, e);
                if (FlagSavePrint==false)
                {
                    // The customer code is read before btnNew is clicked so that it can be written
                    // back afterwards. This keeps the buyer for the next invoice. Focus ends on
                    // txtCodeKala on the first tab.
                    string CodeMoshtari = txtCodeKh.Text;
                    btnNew.PerformClick();
                    txtCodeKh.Text = CodeMoshtari;
                    txtCodeKh.Focus();
                    superTabControl1.SelectedTabIndex = 0;
                    txtCodeKala.Focus();
                }
            }
        }
        
        /// <summary>
        /// Leaving the discount field, like leaving the extras field below, recomputes the invoice
        /// totals through SumFactor.
        /// </summary>
        private void txtCurTakhfif_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        private void txtCurEzafat_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        /// <summary>
        /// Each Enter handler in this group moves focus to the next field: items to extras, extras
        /// to discount, tax to discount, discount to total percent, row discount to rounding, and
        /// discount percent to the save-row button.
        /// </summary>
        private void txtCurItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCurEzafat.Focus();
        }

        private void txtCurEzafat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCurTakhfif.Focus();
        }

        private void txtCurMaliyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCurTakhfif.Focus();
        }

        private void txtCurTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDarsadT_Total.Focus();
        }

        private void txtCurTakhfifRadif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCurRound.Focus();
        }

        private void txtTakhfifDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSaveRow.Focus();
        }

        private void txtTakhfifDarsad_Leave(object sender, EventArgs e)
        {
            if (txtTakhfifDarsad.Text == "")
                txtTakhfifDarsad.Text = "0";
            if (txtTedad.Text == "")
                txtTedad.Text = "0";
            txtTakhfifCur.Text = (Convert.ToDouble(txtCurVahed.Text) * Convert.ToDouble(txtTedad.Text) * (Convert.ToDouble(txtTakhfifDarsad.Text)/100)).ToString();
        }

        /// <summary>
        /// Clearing the invoice id and the pro-forma flag before the constructor runs lets the new,
        /// separate form instance start as a blank invoice. The current form stays open.
        /// </summary>
        private void btnNewFactor_Click(object sender, EventArgs e)
        {
            VarPublic.IdFactor = 0;
            VarPublic.FlagPishFactor = false;
            SaleFrmFactorBarcode Dialog = new SaleFrmFactorBarcode();
            Dialog.Show();
        }

        private void MobileMoshtari_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter with a non-empty mobile number, the customer is looked up in tbl_Moshtarek
        /// where IsRaked is 0, and only the first matching row is used.
        /// </summary>
        private void MobileMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (MobileMoshtari.Text != "")
                {
                    // The using blocks dispose the connection and the command. The reader is
                    // closed explicitly on the normal path.
                    using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        string sqlSearch = "";
                        sqlSearch = "Select * From tbl_Moshtarek Where Mobile = @txtCode And IsRaked = 0";

                        using (SqlCommand cmd = new SqlCommand(sqlSearch, con))
                        {
                            cmd.Parameters.AddWithValue("@txtCode", MobileMoshtari.Text);
                            SqlDataReader reader = cmd.ExecuteReader();
                            if (reader.Read())
                            {
                                txtCodeKh.Text = reader["CodeMoshtarek"].ToString();
                                // Ordinals 3, 4 and 6 are read with GetString, so those columns
                                // must hold non-null strings for the lookup to fill the name,
                                // phone and address.
                                txtNameKh.Text = reader.GetString(3);
                                txtTel.Text = reader.GetString(4);
                                txtAddressKh.Text = reader.GetString(6);
                            }
                            else
                            {
                                FrmMessage Msg = new FrmMessage();
                                Msg.lblMessage.Text = "شماره موبایل وارد شده یافت نشد";
                                Msg.picAlarm.Visible = true;
                                Msg.btnOk.Visible = true;
                                Msg.ShowDialog();
                            }
                            reader.Close();
                        }
                        con.Close();
                    }
                }
            }
        }

        /// <summary>
        /// The plus button works only while btnSave is enabled. It adds 1 to the current row's
        /// Tedad, then recomputes the row in order. Example: Tedad goes from 2 to 3 with CurVahed
        /// 5000, so cell 6 becomes 15000. With DarsadTakhfif 10 and CurGhableTakhfif 15000,
        /// CurTakhfif is 1500 and CurCol is 13500.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled == true)
            {
                GridFactor.CurrentRow.Cells["Tedad"].Value = Convert.ToDouble(GridFactor.CurrentRow.Cells["Tedad"].Value) + 1;
                GridFactor.CurrentRow.Cells[6].Value=Convert.ToDouble(GridFactor.CurrentRow.Cells["Tedad"].Value)* Convert.ToDouble(GridFactor.CurrentRow.Cells["CurVahed"].Value);
                GridFactor.CurrentRow.Cells["CurTakhfif"].Value=(Convert.ToDouble(GridFactor.CurrentRow.Cells["DarsadTakhfif"].Value) / 100) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurGhableTakhfif"].Value);
                GridFactor.CurrentRow.Cells["CurCol"].Value=Convert.ToDouble(GridFactor.CurrentRow.Cells["CurGhableTakhfif"].Value)- Convert.ToDouble(GridFactor.CurrentRow.Cells["CurTakhfif"].Value);
                // Column 13 gets the string "True", as every recompute in this file does after a
                // row's amounts change.
                GridFactor.CurrentRow.Cells[13].Value = "True";
                SumFactor();
            }
        }

        /// <summary>
        /// The minus button changes the row only while Tedad is above 1. At 1 nothing happens, so
        /// this button cannot bring a quantity below 1.
        /// </summary>
        private void btnMin_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled == true)
            {
                if (Convert.ToDouble(GridFactor.CurrentRow.Cells["Tedad"].Value) > 1)
                {
                    GridFactor.CurrentRow.Cells["Tedad"].Value = Convert.ToDouble(GridFactor.CurrentRow.Cells["Tedad"].Value) - 1;
                    GridFactor.CurrentRow.Cells[6].Value = Convert.ToDouble(GridFactor.CurrentRow.Cells["Tedad"].Value) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurVahed"].Value);
                    GridFactor.CurrentRow.Cells["CurTakhfif"].Value = (Convert.ToDouble(GridFactor.CurrentRow.Cells["DarsadTakhfif"].Value) / 100) * Convert.ToDouble(GridFactor.CurrentRow.Cells["CurGhableTakhfif"].Value);
                    GridFactor.CurrentRow.Cells["CurCol"].Value = Convert.ToDouble(GridFactor.CurrentRow.Cells["CurGhableTakhfif"].Value) - Convert.ToDouble(GridFactor.CurrentRow.Cells["CurTakhfif"].Value);
                    GridFactor.CurrentRow.Cells[13].Value = "True";
                    SumFactor();
                }
            }
        }

        /// <summary>
        /// The timer turns itself off at the start of each tick so no new tick fires while a row is
        /// being added. It turns back on only while VarPublic.FlagViewTableCaller is true, so
        /// clearing that flag stops polling after the current tick.
        /// </summary>
        private void timerCaller_Tick(object sender, EventArgs e)
        {
            timerCaller.Enabled = false;
            string Cod = VarPublic.StrCallerSendToForms[0];
            if (VarPublic.StrCallerSendToForms[0] != null)
            {
                if (VarPublic.StrCallerSendToForms[0] != "")
                {
                    string[] Str = new string[0];
                    // The shared slots are rearranged into a ten-column row. Slot 2 goes to column
                    // 1, slot 1 to column 2, slot 0 to column 3, slot 3 to column 5, slot 6 to
                    // column 7, slot 4 to column 8 and slot 5 to column 9. Columns 0, 4 and 6 are
                    // empty. Inserting at index 0 keeps the newest caller at the top.
                    Str = new string[] { "", VarPublic.StrCallerSendToForms[2], VarPublic.StrCallerSendToForms[1], VarPublic.StrCallerSendToForms[0], "", VarPublic.StrCallerSendToForms[3], "", VarPublic.StrCallerSendToForms[6], VarPublic.StrCallerSendToForms[4], VarPublic.StrCallerSendToForms[5] };
                    GridCaller.Rows.Insert(0, Str);
                    // Slots 0 to 5 are set to "". Slot 0 then fails the empty check on later
                    // ticks, so the same caller is not added twice.
                    for (int i = 0; i < 6; i++)
                    {
                        VarPublic.StrCallerSendToForms[i] = "";
                    }
                }
            }
            if (VarPublic.FlagViewTableCaller == true)
                timerCaller.Enabled = true;
        }
        /// <summary>
        /// Handles the popup box that edits the last grid row. Escape closes the popup and clears
        /// both mode flags. Enter applies the typed value, then always closes the popup, clears the
        /// flags and returns focus to txtCodeKala, even when the value was rejected.
        /// </summary>
        private void txtTedadNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                FlagInsertTedad = false;
                FlagInsertCur = false;
                grpTedad.Visible = false;
                txtTedadNew.Text = "";
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    // An empty box, the text "0" or an empty grid skips the edit. The popup is
                    // still closed below.
                    if (txtTedadNew.Text != "" && txtTedadNew.Text != "0" && GridFactor.RowCount > 0)
                    {
                        double TedadRow =0;
                        double TakhfifDarsadRow = 0;
                        // FlagInsertTedad writes the typed value to cell 4, and FlagInsertCur
                        // writes it to cell 5. If both flags are set, both cells get the value.
                        if (FlagInsertTedad == true)
                        {
                            GridFactor.Rows[GridFactor.RowCount - 1].Cells[4].Value = Convert.ToDouble(txtTedadNew.Text);

                        }
                        if (FlagInsertCur == true)
                        {
                            GridFactor.Rows[GridFactor.RowCount - 1].Cells[5].Value = Convert.ToDouble(txtTedadNew.Text);

                        }
                        // The row is then recomputed: cell 6 is cell 4 times cell 5, cell 8 is
                        // cell 7 percent of cell 6, and cell 9 is cell 6 minus cell 8. Example:
                        // cells 4, 5 and 7 are 2, 40000 and 5. Then cell 6 is 80000, cell 8 is
                        // 4000 and cell 9 is 76000.
                        TedadRow = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount-1].Cells[5].Value);
                        TakhfifDarsadRow = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[7].Value);
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[6].Value = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount-1].Cells[4].Value) * Convert.ToDouble(TedadRow);
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[8].Value = (Convert.ToDouble(TakhfifDarsadRow) / 100) * Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[6].Value);
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[9].Value = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[6].Value) - Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[8].Value);
                        double MaliyatRow = 0;
                        // Tax is written only when FlagMaliyat is set. It is the net amount times
                        // MaliyatDarsad / 100; for example, 76000 at 9 gives 6840. Otherwise cell
                        // 16 keeps its old value.
                        if (FlagMaliyat == true)
                        {
                            MaliyatRow = (Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[6].Value) - Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[8].Value)) * (MaliyatDarsad / 100);
                            GridFactor.Rows[GridFactor.RowCount - 1].Cells[16].Value = MaliyatRow;
                        }
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[13].Value = "True";
                        SumFactor();

                    }
                    FlagInsertTedad = false;
                    FlagInsertCur = false;
                    grpTedad.Visible = false;
                    txtTedadNew.Text = "";
                    superTabControl1.SelectedTabIndex = 0;
                    txtCodeKala.Focus();

                }
                if (e.KeyCode == Keys.Escape)
                {
                    grpTedad.Visible = false;
                    txtTedadNew.Text = "";
                    superTabControl1.SelectedTabIndex = 0;
                    txtCodeKala.Focus();
                }
            }
        }

        /// <summary>
        /// Allows only digits, backspace (char 8) and '.' into the popup box, so the value can hold
        /// a decimal point.
        /// </summary>
        private void txtTedadNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8 && e.KeyChar != '.'))
                e.Handled = true;
        }

        /// <summary>
        /// The warehouse is looked up again by its displayed name each time the selection changes.
        /// </summary>
        private void cmbNameAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindIdAnbatName(cmbNameAnbar.Text);
        }

        private void txtCurForosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCurMasraf.Focus();
        }

        /// <summary>
        /// Reformats the price with thousands separators as it is typed, and puts the caret at the
        /// end. Setting Text raises TextChanged again. NumberStyles.Currency accepts the group
        /// separators, so "12,345" parses back to the same text and the re-entry stops. "0" is
        /// skipped because the "#,#" format turns zero into an empty string.
        /// </summary>
        private void txtCurForosh_TextChanged(object sender, EventArgs e)
        {
            if (txtCurForosh.Text == "" || txtCurForosh.Text=="0")
                return;
            var cor = decimal.Parse(txtCurForosh.Text, NumberStyles.Currency);
            txtCurForosh.Text = cor.ToString("#,#");
            txtCurForosh.SelectionStart = txtCurForosh.Text.Length;
        }

        /// <summary>
        /// Blocks printable non-digit characters but lets control characters such as backspace
        /// through. The cost box below uses the same rule.
        /// </summary>
        private void txtCurForosh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void txtCurMasraf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same formatting as the sale-price box. For example, typing 12345 shows 12,345.
        /// </summary>
        private void txtCurMasraf_TextChanged(object sender, EventArgs e)
        {
            if (txtCurMasraf.Text == "" || txtCurMasraf.Text=="0")
                return;
            var cor = decimal.Parse(txtCurMasraf.Text, NumberStyles.Currency);
            txtCurMasraf.Text = cor.ToString("#,#");
            txtCurMasraf.SelectionStart = txtCurMasraf.Text.Length;
        }

        private void txtCurMasraf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSaveCur.Focus();
        }

        private void btnSaveCur_Click(object sender, EventArgs e)
        {
            if (txtCurForosh.Text == "")
            {
                FrmMessage Msg = new FrmMessage();
                Msg.lblMessage.Text = "قیمت فروش کالا وارد نشده است";
                Msg.picAlarm.Visible = true;
                Msg.btnOk.Visible = true;
                Msg.ShowDialog();
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
                return;
            }
            if (txtCurMasraf.Text == "")
                txtCurMasraf.Text = "0";
            //Updating Kala's Cost
            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
            {
                // Only SqlException is caught and shown. The finally block closes the connection
                // on both paths.
                try
                {
                    using (SqlCommand ComUpdateKala = new SqlCommand("Update Store_tbl_Kala Set txtCurForosh = @CurForosh, txtCurMasraf = @CurMasraf Where CodeKala = @CodeKala", con))
                    {
                        ComUpdateKala.Parameters.AddWithValue("@CurForosh", Convert.ToDouble(txtCurForosh.Text));
                        ComUpdateKala.Parameters.AddWithValue("@CurMasraf", Convert.ToDouble(txtCurMasraf.Text));
                        // The product code is taken from cell 2 of the last row and parsed as a
                        // number.
                        ComUpdateKala.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[2].Value));
                        con.Open();
                        ComUpdateKala.ExecuteNonQuery();
                        // The grid changes only after ExecuteNonQuery returns. If the update
                        // throws, the row and the panel are left as they were. Cell 5 takes the
                        // sale price, and cells 6, 8 and 9 are recomputed with the same formula as
                        // the quantity popup.
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[5].Value = Convert.ToDouble(txtCurForosh.Text);
                        double TedadRow = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[5].Value);
                        double TakhfifDarsadRow = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[7].Value);
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[6].Value = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[4].Value) * Convert.ToDouble(TedadRow);
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[8].Value = (Convert.ToDouble(TakhfifDarsadRow) / 100) * Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[6].Value);
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[9].Value = Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[6].Value) - Convert.ToDouble(GridFactor.Rows[GridFactor.RowCount - 1].Cells[8].Value);
                        GridFactor.Rows[GridFactor.RowCount - 1].Cells[13].Value = "True";
                        SumFactor();
                        pnlNewCurKala.Visible = false;
                        FrmPayam Msg = new FrmPayam();
                        // FrmPayam is shown without blocking, so the form stays usable.
                        Msg.Show();
                    }
                    //Clr price's boxes
                    txtCurForosh.Text = "0";
                    txtCurMasraf.Text = "0";
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        private void btnHidegrp_Click(object sender, EventArgs e)
        {
            pnlNewCurKala.Visible = false;
        }

        /// <summary>
        /// Toggles the on-screen number pad. A target box must have been selected into
        /// _focusedControl first. When opened, the pad is placed at btnNumber's top and grpFactor's
        /// left.
        /// </summary>
        private void btnNumber_Click(object sender, EventArgs e)
        {
            if (_focusedControl==null)
            {
                FrmMessage Msg = new FrmMessage();
                Msg.lblMessage.Text = "ابتدا باکس مورد نظر را برای ورود اطلاعات انتخاب کنبد";
                Msg.picAlarm.Visible = true;
                Msg.btnOk.Visible = true;
                Msg.ShowDialog();
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
                return;
            }
            if (pnlNumber.Visible == true)
            {
                pnlNumber.Visible = false;
            }
            else
            {
                pnlNumber.Top = btnNumber.Top;
                pnlNumber.Left = grpFactor.Left;
                pnlNumber.Visible = true;
            }
        }

        /// <summary>
        /// Each digit label appends its digit to _focusedControl's text. The empty-text branch
        /// gives the same result as appending, so typing 1 and then 2 yields "12". Nothing happens
        /// when no box is selected.
        /// </summary>
        private void lbl1_Click(object sender, EventArgs e)
        {
            if(_focusedControl!=null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "1";
                else
                    _focusedControl.Text = _focusedControl.Text + "1";
        }

        private void lbl2_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "2";
                else
                    _focusedControl.Text = _focusedControl.Text + "2";
        }

        private void lbl3_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "3";
                else
                    _focusedControl.Text = _focusedControl.Text + "3";
        }

        private void lbl4_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "4";
                else
                    _focusedControl.Text = _focusedControl.Text + "4";
        }

        private void llb5_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "5";
                else
                    _focusedControl.Text = _focusedControl.Text + "5";
        }

        private void lbl6_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "6";
                else
                    _focusedControl.Text = _focusedControl.Text + "6";
        }

        private void lbl7_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "7";
                else
                    _focusedControl.Text = _focusedControl.Text + "7";
        }

        private void lbl8_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "8";
                else
                    _focusedControl.Text = _focusedControl.Text + "8";
        }

        private void lbl9_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "9";
                else
                    _focusedControl.Text = _focusedControl.Text + "9";
        }

        /// <summary>
        /// Zero is appended like the other digits, so "0" followed by 5 becomes "05".
        /// </summary>
        private void lbl0_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
                if (_focusedControl.Text == "")
                    _focusedControl.Text = "0";
                else
                    _focusedControl.Text = _focusedControl.Text + "0";
        }

        /// <summary>
        /// The pad's Enter key acts according to the selected box's Name. The product code box runs
        /// its Leave handler, quantity moves focus to the unit price box, and the customer code box
        /// runs its Leave handler and hides the pad. The unit price box does nothing.
        /// </summary>
        private void lblEnter_Click(object sender, EventArgs e)
        {
            if (_focusedControl != null)
            {
                if (_focusedControl.Name == "txtCodeKala")
                {
                    txtCodeKala_Leave(sender, e);
                }
                if (_focusedControl.Name == "txtTedad")
                {
                    txtCurVahed.Focus();
                }
                if (_focusedControl.Name == "txtCodeKh")
                {
                    txtCodeKh_Leave(sender, e);
                    pnlNumber.Visible = false;
                }
                if (_focusedControl.Name == "txtCurVahed")
                {
                }
                if (_focusedControl.Name == "txtTedadNew")
                {
                    // The popup box is focused first so that the Enter posted by SendKeys goes to
                    // it, which runs txtTedadNew_KeyDown and applies the value.
                    txtTedadNew.Focus();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
    }
}
