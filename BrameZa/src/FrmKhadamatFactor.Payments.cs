/*
 * Settles a service invoice shown on the form and keeps its controls in step with the invoice's
 * state. The payment button copies the invoice into VarPublic fields and opens a modal
 * payment-type dialog. It then reads the cash and card-terminal amounts the dialog leaves in
 * VarPublic and writes them, the remaining balance and a settled flag to the invoice table chosen
 * by VarPublic.StrSoftName. Clicking a grid row loads that invoice and sets FlagDaryaftTarkibi,
 * which lets the cash undo chain into the terminal undo for an invoice paid both ways. Amount
 * boxes reformat themselves with group separators, and SumFactor rebuilds the invoice total from
 * the item grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmKhadamatFactor : Form
    {
        /// <summary>
        /// Needs an invoice id in IdSefaresh; when it is empty, only a warning is shown and nothing
        /// is written.
        /// </summary>
        private void btnPardakhtCur_Click(object sender, EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد";
                m.picAlarm.Visible = true;
                m.btnOk.Visible = true;
                m.ShowDialog();
            }
            else
            {
                // These fields are reset before the dialog opens. If it closes without a payment,
                // the amounts read afterwards are zero rather than left over from an earlier
                // invoice, so the invoice stays unsettled with its full amount outstanding.
                VarPublic.StrNamePoz = "";
                VarPublic.ValCodePoz = 0;
                VarPublic.ValCurDaryaftFactor = 0;
                VarPublic.ValCurDaryaftPoz = 0;
                VarPublic.ValCurDaryaftNaghd = 0;

                VarPublic.ValCurFactor = Convert.ToDouble(txtCurFactor.Text);
                VarPublic.IdFactor = Convert.ToInt32(IdSefaresh.Text);
                VarPublic.NumberFactor = Convert.ToInt32(NumberFactor.Text);
                VarPublic.StrSelect01 = NameMoshtari.Text;
                VarPublic.StrSelect02 = CodeMoshtari.Text;

                // The dialog is modal and reports back only through VarPublic, so the reads below
                // must come after ShowDialog returns.
                KhaFrmNoePardakht n = new KhaFrmNoePardakht();
                n.ShowDialog();

                double NaghdDaryaft = 0;
                double PozDaryaft = 0;
                double MandehDaryaft = 0;
                double Mande = 0;

                // MandehDaryaft holds the cash amount from ValCurDaryaftNaghd and is stored as
                // CurNaghad. PozDaryaft holds the terminal amount.
                MandehDaryaft = VarPublic.ValCurDaryaftNaghd;
                PozDaryaft = VarPublic.ValCurDaryaftPoz;
                NaghdDaryaft = VarPublic.ValCurDaryaftFactor;

                // Example: an invoice of 500,000 paid with 200,000 cash and 300,000 by terminal
                // gives Mande 0, so it is settled. With 250,000 by terminal, Mande is 50,000 and
                // ChkTasvieh stays false. Overpaying gives a negative Mande, which also counts as
                // unsettled.
                Mande = Convert.ToDouble(txtCurFactor.Text) - (MandehDaryaft + PozDaryaft);
                bool chkTasviehOk;
                chkTasviehOk = true;
                if (Mande != 0)
                    chkTasviehOk = false;

                string StrSqlTasvieh = "";

                // KARVASH writes to KarvashFactor keyed by IdKarvashFactor, while ARAYESH and
                // KHADAMAT write to Service_FactorMake_up keyed by FactorID. Both statements use
                // the same parameter names, so one set of bindings below serves either table.
                if (VarPublic.StrSoftName == "KARVASH")
                    StrSqlTasvieh = "Update KarvashFactor Set CurNaghad = @txtCurPardakhti, FactorCurMandeh = @txtCurMandeh, ChkTasvieh=@ChkTasvieh,  CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz Where IdKarvashFactor = @IdFactor";

                if (VarPublic.StrSoftName == "ARAYESH" || VarPublic.StrSoftName == "KHADAMAT")
                {
                    StrSqlTasvieh = "Update Service_FactorMake_up Set CurNaghad = @txtCurPardakhti, FactorCurMandeh = @txtCurMandeh, ChkTasvieh=@ChkTasvieh,  CurPoz=@CurPoz, CodePoz=@CodePoz, NamePoz=@NamePoz Where FactorID = @IdFactor";
                }

                try
                {
                    using (SqlConnection MyConn = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand cmd = new SqlCommand(StrSqlTasvieh, VarPublic.conPublic))
                        {
                            MyConn.Open();

                            // AddWithValue takes the SQL type from the .NET value: the doubles go
                            // in as float and chkTasviehOk as bit.
                            cmd.Parameters.AddWithValue("@txtCurPardakhti", MandehDaryaft);
                            cmd.Parameters.AddWithValue("@txtCurMandeh", Mande);
                            cmd.Parameters.AddWithValue("@CurPoz", PozDaryaft);
                            cmd.Parameters.AddWithValue("@CodePoz", VarPublic.ValCodePoz);
                            cmd.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                            cmd.Parameters.AddWithValue("@ChkTasvieh", chkTasviehOk);
                            cmd.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);                       
                            cmd.ExecuteNonQuery();
                            // After the update, Refresh reloads the grid and New clears the form
                            // for the next invoice. FrmPayam is shown without blocking.
                            btnRefresh.PerformClick();
                            btnNew.PerformClick();
                            FrmPayam p = new FrmPayam();
                            p.Show();
                        }
                    }
                }
                catch (SqlException ex)
                {
                    FrmMessage m = new FrmMessage();
                    m.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                    m.picAlarm.Visible = true;
                    m.btnOk.Visible = true;
                    m.ShowDialog();
                    // The full exception text follows the short message, so both are shown one
                    // after the other.
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
            }
        }
    
        /// <summary>
        /// Changing this filter reloads the grid through the refresh button's handler.
        /// </summary>
        private void chkWithTasviyeh_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Same as the filter above: the grid is reloaded through the refresh button.
        /// </summary>
        private void chkCancel_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// A right-click selects the row under the pointer before the context menu opens, so the
        /// menu items act on that row. FlagRightClick is set only while the row is being selected,
        /// and GridViewFactor_Click returns early while it is set.
        /// </summary>
        private void GridViewFactor_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int currentMouseOverRow = e.RowIndex;

                // RowIndex -1 is the column header. There the menu still opens, but the selection
                // is left as it was.
                if (e.RowIndex != -1)
                {
                    GridViewFactor.ClearSelection();
                    FlagRightClick = true;
                    GridViewFactor.Rows[currentMouseOverRow].Selected = true;
                }

                switch (e.Button)
                {
                    case MouseButtons.Right:
                        {
                            contextMenuStrip.Show(GridViewFactor, new Point(e.X, e.Y));
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
                FlagRightClick = false;
            }
        }
       
        /// <summary>
        /// Loads the clicked row into the edit fields through RsToText and sets up the buttons and
        /// menus. It does nothing while FlagClickbtnRefresh is set, when there is no current row,
        /// or during a right-click selection.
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

                FlagNewRec = false;
                // MablaghGhableEdit keeps the row's FactorCur as it was when the row was loaded.
                IdRecFactor = Convert.ToInt32(GridViewFactor.CurrentRow.Cells["FactorID"].Value);
                MablaghGhableEdit = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["FactorCur"].Value);

                nRow = GridViewFactor.CurrentCell.RowIndex;
                RsToText(IdRecFactor);

                // Both undo items start disabled. They are re-enabled below only for a settled
                // invoice whose cash or terminal part is above zero.
                MenuNoDaryaft.Enabled = false;
                MnuNodaryaftPoz.Enabled = false;

                // A settled invoice is locked against editing, cancelling and further payment.
                // Example: 300,000 by terminal and 200,000 cash enables both undo items and sets
                // FlagDaryaftTarkibi. With 0 by terminal, only the cash undo is enabled and the
                // flag is false.
                if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["ChkTasvieh"].Value))
                {
                    btnCancel.Enabled = false;
                    btnPardakhtCur.Enabled = false;
                    MenuCur.Enabled = false;
                    MenuCancel.Enabled = false;
                    btnSave.Enabled = false;
                    grpCur.Enabled = false;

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
                        MnuNodaryaftPoz.Enabled = true;
                    }

                    if (Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurNaghad"].Value) > 0)
                    {
                        MenuNoDaryaft.Enabled = true;
                    }

                }
                else
                {
                    btnCancel.Enabled = true;
                    MenuCur.Enabled = true;
                    MenuCancel.Enabled = true;
                    MnuNodaryaftPoz.Enabled = false;
                    MenuNoDaryaft.Enabled = false;
                    grpCur.Enabled = true;
                    btnSave.Enabled = true;

                    // Under a "Free" licence, the payment button keeps whatever enabled state it
                    // already had.
                    if (VarPublic.SoftLicens != "Free")
                    {
                        btnPardakhtCur.Enabled = true;
                    }

                    int accessLevel;
                    // Access level for item 9: below 2 disables saving and the amount group, and
                    // above 2 enables them. Exactly 2 leaves them enabled, as set just above.
                    accessLevel = SecurityUser.AccSecurity(9);
                    if (accessLevel < 2)
                    {
                        btnSave.Enabled = false;
                        grpCur.Enabled = false;
                    }
                    else if (accessLevel > 2)
                    {
                        btnSave.Enabled = true;
                        grpCur.Enabled = true;
                    }
                }

                btnNext.Enabled = true;
                btnPrev.Enabled = true;

            }

        }

        /// <summary>
        /// After a yes in the confirmation, which sets ValReturnMsg to 1, this undoes a cash
        /// settlement. The invoice update runs only for ARAYESH or KHADAMAT, but the tbl_Sandoq
        /// rows for this invoice with R_Markaz 2 are deleted under any StrSoftName.
        /// </summary>
        private void MenuNoDaryaft_Click(object sender, EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "هیچ فاکتوری برای عدم تسویه نقدی انتخاب نشده است";
                m.picAlarm.Visible = true;
                m.btnOk.Visible = true;
                m.ShowDialog();
            }
            else
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "آیا از عدم تسویه نقدی فاکتور انتخابی اطمینان دارید؟";
                m.btnYes.Visible = true;
                m.btnCancel.Visible = true;
                m.imgSoal.Visible = true;
                m.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    try
                    {
                        if (VarPublic.StrSoftName == "ARAYESH" || VarPublic.StrSoftName == "KHADAMAT")
                        {
                            // SQL Server evaluates the SET expressions with the values from before
                            // the update. So the cash goes back into the balance before CurNaghad
                            // is zeroed: a balance of 0 with CurNaghad 200,000 becomes 200,000 and
                            // 0.
                            VarPublic.UpdateRecord("Update Service_FactorMake_up Set FactorCurMandeh = [FactorCurMandeh] + [CurNaghad],  ChkTasvieh = 0, CurNaghad = 0 Where FactorID = " + Convert.ToInt32(IdSefaresh.Text).ToString());
                        }

                        VarPublic.deleteRowWithWhere("tbl_Sandoq", " Where R_Id = " + Convert.ToInt32(IdSefaresh.Text).ToString() + " And R_Markaz = 2");

                        // For a mixed payment, the flag is cleared and the terminal undo runs next
                        // with its own confirmation. That handler does the refresh and the message
                        // itself; otherwise they are done here.
                        if (FlagDaryaftTarkibi == true)
                        {
                            FlagDaryaftTarkibi = false;
                            MnuNodaryaftPoz_Click(sender, e);
                        }
                        else
                        {
                            btnRefresh.PerformClick();
                            FrmPayam p = new FrmPayam();
                            p.Show();
                        }
                    }
                    catch (SqlException m1)
                    {
                        MessageBox.Show(m1.ErrorCode.ToString() + " " + m1.Message);
                    }
                }
            }
        }

        /// <summary>
        /// After a yes in the confirmation, this adds CurPoz back into FactorCurMandeh, clears the
        /// settled flag and the terminal amount, code and name, and deletes the KhaVarizHesab rows
        /// whose R_IDNumFactor matches the invoice.
        /// </summary>
        private void MnuNodaryaftPoz_Click(object sender, EventArgs e)
        {
            if (IdSefaresh.Text == "")
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "هیچ فاکتوری برای عدم تسویه با پوز انتخاب نشده است";
                m.picAlarm.Visible = true;
                m.btnOk.Visible = true;
                m.ShowDialog();
            }
            else
            {
                FrmMessage m = new FrmMessage();
                m.lblMessage.Text = "آیا از عدم تسویه فاکتور انتخابی با پوز اطمینان دارید؟";
                m.btnYes.Visible = true;
                m.btnCancel.Visible = true;
                m.imgSoal.Visible = true;
                m.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    try
                    {
                        // This runs on the shared VarPublic.conPublic, which must already be open
                        // because ExecuteNonQuery will not open it. It always targets
                        // Service_FactorMake_up, whatever StrSoftName is.
                        using (SqlCommand cmd = new SqlCommand("Update Service_FactorMake_up Set FactorCurMandeh = [FactorCurMandeh] + [CurPoz],  ChkTasvieh = 0, CurPoz = 0, CodePoz = 0, NamePoz = '' Where FactorID = " + Convert.ToInt32(IdSefaresh.Text).ToString(), VarPublic.conPublic))
                        {
                            cmd.ExecuteNonQuery();
                        }

                        VarPublic.deleteRow("KhaVarizHesab", "R_IDNumFactor", IdSefaresh.Text);
                        btnRefresh.PerformClick();
                        FrmPayam p = new FrmPayam();
                        p.Show();

                    }
                    catch (SqlException m1)
                    {
                        MessageBox.Show(m1.ErrorCode.ToString() + " " + m1.Message);
                    }
                }
            }
        }

        /// <summary>
        /// NumberStyles.Currency accepts group separators, so text that is already grouped parses
        /// back: "1250000" becomes "1,250,000". "" and "0" are skipped because "#,#" renders zero
        /// as an empty string. Non-numeric text throws a FormatException. The caret is moved to the
        /// end so typing continues after the last digit.
        /// </summary>
        private void txtCurFactor_TextChanged(object sender, EventArgs e)
        {
            if (txtCurFactor.Text == "" || txtCurFactor.Text == "0")
                return;

            decimal value = decimal.Parse(txtCurFactor.Text, System.Globalization.NumberStyles.Currency);
            txtCurFactor.Text = value.ToString("#,#");
            txtCurFactor.SelectionStart = txtCurFactor.Text.Length;
        }

        /// <summary>
        /// Same reformatting as txtCurFactor_TextChanged, applied to the previous invoice amount
        /// box.
        /// </summary>
        private void txtCurFactorGhabli_TextChanged(object sender, EventArgs e)
        {
            if (txtCurFactorGhabli.Text == "" || txtCurFactorGhabli.Text == "0")
                return;

            decimal value = decimal.Parse(txtCurFactorGhabli.Text, System.Globalization.NumberStyles.Currency);
            txtCurFactorGhabli.Text = value.ToString("#,#");
            txtCurFactorGhabli.SelectionStart = txtCurFactorGhabli.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the other-amounts box that SumFactor adds to the total.
        /// </summary>
        private void CurSayerAdd_TextChanged(object sender, EventArgs e)
        {
            if (CurSayerAdd.Text == "" || CurSayerAdd.Text == "0")
                return;

            decimal value = decimal.Parse(CurSayerAdd.Text, System.Globalization.NumberStyles.Currency);
            CurSayerAdd.Text = value.ToString("#,#");
            CurSayerAdd.SelectionStart = CurSayerAdd.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the tax box. This also catches the plain number SumFactor
        /// writes into it.
        /// </summary>
        private void CurMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (CurMaliyat.Text == "" || CurMaliyat.Text == "0")
                return;

            decimal value = decimal.Parse(CurMaliyat.Text, System.Globalization.NumberStyles.Currency);
            CurMaliyat.Text = value.ToString("#,#");
            CurMaliyat.SelectionStart = CurMaliyat.Text.Length;
        }

        /// <summary>
        /// Same reformatting, applied to the discount amount, which SumFactor may fill from the
        /// discount percent.
        /// </summary>
        private void txtCurTakhfif_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTakhfif.Text == "" || txtCurTakhfif.Text == "0")
                return;

            decimal value = decimal.Parse(txtCurTakhfif.Text, System.Globalization.NumberStyles.Currency);
            txtCurTakhfif.Text = value.ToString("#,#");
            txtCurTakhfif.SelectionStart = txtCurTakhfif.Text.Length;
        }

        /// <summary>
        /// Switches the tab control to its second tab, at index 1.
        /// </summary>
        private void mnuViewMenu_Click(object sender, EventArgs e)
        {
            superTabControl1.SelectedTabIndex = 1;
        }
        
        /// <summary>
        /// The menu item reuses the payment button's handler through PerformClick.
        /// </summary>
        private void MenuCur_Click(object sender, EventArgs e)
        {
            btnPardakhtCur.PerformClick();
        }

        /// <summary>
        /// The menu item reuses the cancel button's handler through PerformClick.
        /// </summary>
        private void MenuCancel_Click(object sender, EventArgs e)
        {
            btnCancel.PerformClick();
        }

        private void GridViewFactor_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container created with the form, then lets the base Form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the SMS options from ResSmsSet, as FrmCarpetFactor.CallSettingSms does; the Load
        /// above calls it and the services pieces had no copy.
        /// </summary>
        private void CallSettingSms()
        {
            // Each row of ResSmsSet overwrites the fields, so with several rows the last one wins,
            // and an empty table leaves them unchanged. The finally block closes the reader and
            // the connection even when the query fails.
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader dr = null;
            try
            {
                using (SqlCommand cmd = new SqlCommand("Select * From ResSmsSet", conn))
                {
                    conn.Open();
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        FlagchkSmsOn = Convert.ToBoolean(dr["chkSmsOn"]);
                        FlagchkSmsFactor = Convert.ToBoolean(dr["chkSmsFactor"]);
                        FlagchkSmsEshterak = Convert.ToBoolean(dr["chkSmsEshterak"]);
                        FlagchkItemFactor = Convert.ToBoolean(dr["chkItemFactor"]);
                        FlagchkCurFactor = Convert.ToBoolean(dr["chkCurFactor"]);
                        FlagchkNameRes = Convert.ToBoolean(dr["chkNameRes"]);
                        FlagchkSmsPeyk = Convert.ToBoolean(dr["chkSmsPeyk"]);
                        FlagchkDelFactor = Convert.ToBoolean(dr["chkDelFactor"]);
                        FlagchkEdit = Convert.ToBoolean(dr["chkEdit"]);
                        StrtxtDescPeyk = dr["txtDescPeyk"].ToString();
                        StrtxtTimeAs = dr["txtTimeAs"].ToString();
                        StrtxtTimeTa = dr["txtTimeTa"].ToString();
                    }
                }
            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(sqlErr.ErrorCode.ToString() + " " + sqlErr.Message);
            }
            finally
            {
                if (dr != null) dr.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// The caller timer that Load starts: lists a new call (VarPublic.StrCallerSendToForms) at the top of GridCaller,
        /// as FrmKarwashFactor.timerCaller_Tick does, and empties slots 0 to 5 so it is listed once.
        /// </summary>
        private void timerCaller_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the tick so ticks do not overlap while the grid is
            // updated. It restarts only while FlagViewTableCaller is true, so clearing that flag
            // stops polling after this tick.
            timerCaller.Enabled = false;
            if (!string.IsNullOrEmpty(VarPublic.StrCallerSendToForms[0]))
            {
                // An empty slot 0 means there is no new call. The new row takes slots 2, 1, 0, 3,
                // 6, 4, 5 in column order, with columns 0, 4 and 6 left blank. Slot 6 is not
                // cleared afterwards.
                GridCaller.Rows.Insert(0, new string[] { "", VarPublic.StrCallerSendToForms[2], VarPublic.StrCallerSendToForms[1],
                    VarPublic.StrCallerSendToForms[0], "", VarPublic.StrCallerSendToForms[3], "", VarPublic.StrCallerSendToForms[6],
                    VarPublic.StrCallerSendToForms[4], VarPublic.StrCallerSendToForms[5] });
                for (int i = 0; i < 6; i++) VarPublic.StrCallerSendToForms[i] = "";
            }
            if (VarPublic.FlagViewTableCaller) timerCaller.Enabled = true;
        }

        /// <summary>
        /// جمع فاکتور: the invoice total, as FrmKarwashFactor.SumFactor works it out, over this
        /// form's GridFactor (Tedad, CurTotal, FlagDel): tax from the items, then the other
        /// amounts, then the discount percent over items, other amounts and tax.
        /// </summary>
        private void SumFactor()
        {
            // Only rows whose FlagDel shows as "False" are counted; an empty cell gives "" and is
            // skipped. Example: items totalling 1,000,000 with DarsadMaliyat 9 give tax 90,000.
            // Other amounts of 10,000 bring the total to 1,100,000, a 10% discount takes off
            // 110,000, and the invoice total is 990,000.
            double tedad = 0, cur = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
            {
                if (Convert.ToString(row.Cells["FlagDel"].Value) == "False")
                {
                    tedad += Convert.ToDouble(row.Cells["Tedad"].Value);
                    cur += Convert.ToDouble(row.Cells["CurTotal"].Value);
                }
            }
            txtSumTedad.Text = tedad.ToString("N0");
            if (FlagMaliyat)
                CurMaliyat.Text = (cur * (DarsadMaliyat / 100)).ToString();
            if (CurSayerAdd.Text != "")
                cur += Convert.ToDouble(CurSayerAdd.Text);
            if (CurMaliyat.Text != "")
                cur += Convert.ToDouble(CurMaliyat.Text);
            // When the percent is empty or "0", whatever amount is already in txtCurTakhfif is
            // subtracted as a fixed discount.
            if (txtDarsadTakhfif.Text != "" && txtDarsadTakhfif.Text != "0")
                txtCurTakhfif.Text = ((Convert.ToDouble(txtDarsadTakhfif.Text) / 100) * cur).ToString("N0");
            if (txtCurTakhfif.Text != "")
                cur -= Convert.ToDouble(txtCurTakhfif.Text);
            // Setting txtCurFactor here also runs its TextChanged formatter.
            txtCurFactor.Text = string.Format("{0:0,0}", cur);
        }
    }
}
