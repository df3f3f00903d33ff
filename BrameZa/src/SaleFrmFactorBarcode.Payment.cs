/*
 * Handles editing, deleting and paying invoices on the barcode sale form, and keeps its money text
 * boxes grouped as whole numbers. A click in column 10 of GridFactor loads that row into the entry
 * fields for editing, and a click in column 11 removes or hides the row after confirmation.
 * btnDel, btnPardakhtCur and btnFactorView pass data to and from other dialogs through static
 * VarPublic fields. Each one sets those fields before ShowDialog and reads them after it returns.
 * Payment totals go back to Sale_tbl_Factor through a parameterized UPDATE keyed by IdFactor.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;


namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
        /// <summary>
        /// Dispatches on the clicked column: 10 opens the row for editing, 11 deletes it. Clicks on
        /// header cells (index -1) are ignored.
        /// </summary>
        private void GridFactor_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var dataGridView = sender as DataGridView;
            meghdarGhableEdit = Convert.ToDouble(dataGridView.Rows[e.RowIndex].Cells[4].Value);;
            if (e.ColumnIndex == 10)
            {
                // Remembers which row is being edited and clears FlagNewItem, so later saving code
                // can tell an edit from a new item.
                idRadifEdit = e.RowIndex;
                FlagNewItem = false;
                txtCodeKala.Text = (string)dataGridView.Rows[e.RowIndex].Cells[2].Value;
                FindLastCurKharid(Convert.ToDouble(txtCodeKala.Text));
                txtDescKala.Text = (string) dataGridView.Rows[e.RowIndex].Cells[3].Value;
                txtTedad.Text = Convert.ToString(dataGridView.Rows[e.RowIndex].Cells[4].Value);
                txtCurVahed.Text = Convert.ToString(dataGridView.Rows[e.RowIndex].Cells[5].Value);
                txtTakhfifDarsad.Text = Convert.ToString(dataGridView.Rows[e.RowIndex].Cells[7].Value);
                txtTakhfifCur.Text = Convert.ToString(dataGridView.Rows[e.RowIndex].Cells[8].Value);
                // The purchase price is read by column name, while the other cells are read by
                // fixed index.
                txtCurKharid.Text = Convert.ToString(dataGridView.Rows[e.RowIndex].Cells["CurKharidVahed"].Value);
                txtDescRadif.Text = (string)dataGridView.Rows[e.RowIndex].Cells[17].Value;
                // Locking the code box keeps an edited row tied to the same item. Focus then moves
                // to the quantity box on tab 1.
                txtCodeKala.Enabled = false;
                superTabControl1.SelectedTabIndex = 1;
                txtTedad.Focus();
                SqlConnection con = null;
                SqlDataReader reader = null;
                try
                {
                    using (con = new SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        var str = "";
                        // Looks up the item by its code through a parameter, to decide whether its
                        // description may be edited.
                        str = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala";
                        using (var cmd = new SqlCommand(str, con))
                        {
                            cmd.Parameters.AddWithValue("@CodeKala", txtCodeKala.Text);
                            reader = cmd.ExecuteReader();
                            if (reader.Read())
                            {
                                // Only items whose second column equals this literal get an
                                // editable description. If no row matches, the box keeps its
                                // current Enabled state.
                                if (reader.GetString(1) == "خدمات")
                                    txtDescKala.Enabled = true;
                                else
                                    txtDescKala.Enabled = false;
                                reader.Close();
                            }
                        }
                        con.Close();
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Runs after an error as well. Closing an already closed connection or reader
                    // does nothing.
                    if (con != null) con.Close();
                    if (reader != null) reader.Close();
                }
            }

            // Shows a yes/cancel confirmation. VarPublic.ValReturnMsg == 1 is read as the yes
            // answer.
            if (e.ColumnIndex == 11)
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "آیا از حذف ردیف انتخابی اطمینان دارید؟";
                frm.btnYes.Visible = true;
                frm.btnCancel.Visible = true;
                frm.imgSoal.Visible = true;
                frm.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    // An unsaved invoice (FlagNewRec) drops the row outright. For a saved invoice,
                    // column 0 decides what happens.
                    if (FlagNewRec)
                        GridFactor.Rows.RemoveAt(e.RowIndex);
                    else
                    {
                        // A non-empty column 0 means the row already has a stored id. It is then
                        // flagged in column 12 and hidden rather than removed, so whatever saves
                        // the grid can still see it. Rows with an empty id are removed.
                        if ((string)dataGridView.Rows[e.RowIndex].Cells[0].Value != "")
                        {
                            dataGridView.Rows[e.RowIndex].Cells[12].Value = "True";
                            GridFactor.Rows[e.RowIndex].Visible = false;
                        }
                        else
                            GridFactor.Rows.RemoveAt(e.RowIndex);
                    }
                    // Totals are recomputed after the row is removed or hidden, and the entry
                    // fields return to new-item mode.
                    SumFactor();
                    FlagNewItem = true;
                    BlankRow();
                }
            }
        }


        /// <summary>
        /// Deletes the loaded invoice or pre-invoice and its dependent records, after confirmation.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Stops here when btnDel is disabled, so calls that reach the handler directly do
            // nothing.
            if (!btnDel.Enabled)
                return;
            if (txtIdFactor.Text == "")
            {
                var frmm = new FrmMessage();
                frmm.lblMessage.Text = "هیچ آیتمی برای حذف انتخاب نشده است";
                frmm.picAlarm.Visible = true;
                frmm.btnOk.Visible = true;
                frmm.ShowDialog();
            }
            else
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
                frm.btnYes.Visible = true;
                frm.btnCancel.Visible = true;
                frm.imgSoal.Visible = true;
                frm.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    // FlagPishFactorInForm picks the table set. An invoice touches four tables, a
                    // pre-invoice two. txtNumFactor must be an integer for the log call.
                    if (!FlagPishFactorInForm)
                    {
                        VarPublic.SaveUserAction("حذف فاکتور", "فاکتور فروش", "حذف فاکتور ثبت شده و بهمراه کلیه مبالغ دریافتی آن در صندوق و یا بانک شماره فاکتور  " + txtNumFactor.Text, Convert.ToInt32(txtNumFactor.Text));
                        // The action is logged before the deletes. The header table comes last,
                        // after the tables linked by their R_ columns.
                        VarPublic.deleteRow("KhaVarizHesab", "R_IDNumFactor", txtIdFactor.Text);
                        VarPublic.deleteRow("tbl_Sandoq", "R_Id", txtIdFactor.Text);
                        VarPublic.deleteRow("Sale_tbl_FactorSub", "R_IdDactor", txtIdFactor.Text);
                        VarPublic.deleteRow("Sale_tbl_Factor", "IdFactor", txtIdFactor.Text);
                    }
                    else
                    {
                        VarPublic.SaveUserAction("حذف پیش فاکتور", "پیش فاکتور", "حذف پیش فاکتور ثبت شده به شماره " + txtNumFactor.Text, Convert.ToInt32(txtNumFactor.Text));
                        VarPublic.deleteRow("Sale_tbl_FactorSubPish", "R_IdDactor", txtIdFactor.Text);
                        VarPublic.deleteRow("Sale_tbl_FactorPish", "IdFactor", txtIdFactor.Text);
                    }
                    // Resets the form through the New button's own handler.
                    btnNew.PerformClick();
                }
            }
        }

        
        /// <summary>
        /// Opens the payment dialog for the loaded invoice and stores the returned cash and card
        /// amounts on the invoice row.
        /// </summary>
        private void btnPardakhtCur_Click(object sender, EventArgs e)
        {
            if(txtIdFactor.Text == "")
            {
                var frmm = new FrmMessage();
                frmm.lblMessage.Text = "شماره فاکتور برای ثبت مبالغ مربوطه یافت نشد";
                frmm.picAlarm.Visible = true;
                frmm.btnOk.Visible = true;
                frmm.ShowDialog();
            }
            else
            {
                // Clears the dialog's output fields, so values left from an earlier payment cannot
                // leak into this one.
                VarPublic.ValCurDaryaftFactor = 0;
                VarPublic.ValCurDaryaftPoz = 0;
                VarPublic.ValCurDaryaftNaghd = 0;
                VarPublic.StrNamePoz = "";
                VarPublic.ValCodePoz = 0;
                if (txtCurFactor.Text == "")
                    txtCurFactor.Text = "0";
                VarPublic.ValCurFactor = Convert.ToDouble(txtCurFactor.Text);
                VarPublic.IdFactor = Convert.ToInt32(txtIdFactor.Text);
                VarPublic.NumberFactor = Convert.ToInt32(txtNumFactor.Text);
                VarPublic.StrSelect01 = txtNameKh.Text;
                VarPublic.StrSelect02 = txtCodeKh.Text;
                var frm = new KhaFrmNoePardakht();
                frm.ShowDialog();
                // Combines the dialog outputs. With a factor total of 0, a positive card amount
                // becomes the total. With a nonzero total and card 200, cash 300, the total
                // becomes 500. With no card amount but positive cash, the name is set to the
                // literal and the code to -1.
                if (VarPublic.ValCurDaryaftFactor == 0)
                {
                    if (VarPublic.ValCurDaryaftPoz > 0)
                        VarPublic.ValCurDaryaftFactor = VarPublic.ValCurDaryaftPoz;
                }
                else
                {
                    if (VarPublic.ValCurDaryaftPoz > 0)
                        VarPublic.ValCurDaryaftFactor = VarPublic.ValCurDaryaftNaghd + VarPublic.ValCurDaryaftPoz;
                    else if (VarPublic.ValCurDaryaftNaghd > 0)
                    {
                        VarPublic.StrNamePoz = "نقد";
                        VarPublic.ValCodePoz = -1;
                    }
                }
                txtCurPardakhti.Text = VarPublic.ValCurDaryaftFactor.ToString();
                txtCurMandeh.Text = (Convert.ToDouble(txtCurFactor.Text) - Convert.ToDouble(txtCurPardakhti.Text)).ToString();
                const string sql = "Update Sale_tbl_Factor Set txtCurPardakhti = @txtCurPardakhti, txtCurMandeh = @txtCurMandeh,  CodePoz=@CodePoz, NamePoz=@NamePoz, CurNaghdi=@CurNaghdi, CurPoz=@CurPoz, flgTrkibi=@flgTrkibi Where IdFactor = @IdFactor";
                // Mode 3 of FlagSendDirectShpping appends a literal to the payment name before it
                // is saved.
                if (VarPublic.FlagSendDirectShpping == 3)
                {
                    VarPublic.StrNamePoz += " کارت به کارت";
                }
                try
                {
                    using (var connection = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (var cmd = new SqlCommand(sql, connection))
                        {
                            connection.Open();
                            cmd.Parameters.AddWithValue("@txtCurPardakhti", Convert.ToDouble(txtCurPardakhti.Text));
                            cmd.Parameters.AddWithValue("@CurNaghdi", VarPublic.ValCurDaryaftNaghd);
                            cmd.Parameters.AddWithValue("@CurPoz", VarPublic.ValCurDaryaftPoz);
                            cmd.Parameters.AddWithValue("@txtCurMandeh", Convert.ToDouble(txtCurMandeh.Text));
                            cmd.Parameters.AddWithValue("@CodePoz", VarPublic.ValCodePoz);
                            cmd.Parameters.AddWithValue("@NamePoz", VarPublic.StrNamePoz);
                            // Every value comes from VarPublic or from the boxes just filled, so
                            // the row matches what the dialog returned.
                            cmd.Parameters.AddWithValue("@flgTrkibi", VarPublic.FlagSendTarkibi);
                            cmd.Parameters.AddWithValue("@IdFactor", VarPublic.IdFactor);
                            cmd.ExecuteNonQuery();
                            connection.Close();
                        }
                    }
                }
                catch (SqlException ex)
                {
                    var frmm = new FrmMessage();
                    frmm.lblMessage.Text = "اشکالی در ثبت مبلغ نقد فاکتور به وجود آمده است";
                    frmm.picAlarm.Visible = true;
                    frmm.btnOk.Visible = true;
                    frmm.ShowDialog();
                    MessageBox.Show(Environment.NewLine + ex);
                }
                finally
                {
                    if (con != null) con.Close();
                }

            }
            

        }

        
        /// <summary>
        /// Opens the list view to pick an invoice (mode 2) or a pre-invoice (mode 12), then loads
        /// the one picked.
        /// </summary>
        private void btnFactorView_Click(object sender, EventArgs e)
        {
            VarPublic.CallViewAsFormSanad = true;
            // IdFactor is zeroed first, so a value still 0 after the dialog means nothing was
            // chosen.
            VarPublic.IdFactor = 0;
            if (FlagPishFactorInForm)
            {
                VarPublic.CallForView = 12;
            }
            else
            {
                VarPublic.CallForView = 2;
            }
            var frm = new FrmView();
            frm.ShowDialog();
            // The view flags are reset before anything else, so later openings of FrmView start
            // clean.
            VarPublic.CallViewAsFormSanad = false;
            VarPublic.CallForView = 0;
            
            // On a selection, the matching loader fills the form, printing is enabled and
            // CheckAccess runs last.
            if (VarPublic.IdFactor == 0)
                return;
            
            if (FlagPishFactorInForm)
            {
                ViewPishFactor(VarPublic.IdFactor);
            }
            else
            {
                ViewFactor(VarPublic.IdFactor);
            }
            btnPrintOnly.Enabled = true;
            btnPrintOnly1.Enabled = true;
            CheckAccess();
        }

        /// <summary>
        /// This and the handlers below rewrite a money box with group separators as it changes.
        /// </summary>
        private void txtCurVahed_TextChanged(object sender, EventArgs e)
        {
            // Empty text and "0" are skipped, because "#,#" formats zero as an empty string and
            // would blank the box.
            if (txtCurVahed.Text == "" || txtCurVahed.Text == "0" )
                return;
            // NumberStyles.Currency accepts group separators, so already formatted text parses
            // again. Text that is not a number makes decimal.Parse throw.
            var parsed = decimal.Parse(txtCurVahed.Text, NumberStyles.Currency);
            // "#,#" groups the digits and drops the fraction by rounding. For example, 1500000.6
            // becomes 1,500,001 with the culture's separator.
            txtCurVahed.Text = parsed.ToString("#,#");
            // Moves the caret to the end, so typing continues after the reformatted digits.
            txtCurVahed.SelectionStart = txtCurVahed.Text.Length;
        }

        private void txtTakhfifCur_TextChanged(object sender, EventArgs e)
        {
            if (txtTakhfifCur.Text == "" || txtTakhfifCur.Text == "0")
                return;
            var parsed = decimal.Parse(txtTakhfifCur.Text, NumberStyles.Currency);
            txtTakhfifCur.Text = parsed.ToString("#,#");
            txtTakhfifCur.SelectionStart = txtTakhfifCur.Text.Length;
        }

        /// <summary>
        /// Receives the remainder written by btnPardakhtCur and regroups it. A remainder of 0 is
        /// left as "0".
        /// </summary>
        private void txtCurMandeh_TextChanged(object sender, EventArgs e)
        {
            if (txtCurMandeh.Text == "" || txtCurMandeh.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurMandeh.Text, NumberStyles.Currency);
            txtCurMandeh.Text = parsed.ToString("#,#");
            txtCurMandeh.SelectionStart = txtCurMandeh.Text.Length;
        }

        private void txtCurFactor_TextChanged(object sender, EventArgs e)
        {
            if (txtCurFactor.Text == "" || txtCurFactor.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurFactor.Text, NumberStyles.Currency);
            txtCurFactor.Text = parsed.ToString("#,#");
            txtCurFactor.SelectionStart = txtCurFactor.Text.Length;
        }

        private void txtCurItems_TextChanged(object sender, EventArgs e)
        {
            if (txtCurItems.Text == "" || txtCurItems.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurItems.Text, NumberStyles.Currency);
            txtCurItems.Text = parsed.ToString("#,#");
            txtCurItems.SelectionStart = txtCurItems.Text.Length;
        }

        private void txtCurEzafat_TextChanged(object sender, EventArgs e)
        {
            if (txtCurEzafat.Text == "" || txtCurEzafat.Text == "0" )
                return;
            var parsed = decimal.Parse(txtCurEzafat.Text, NumberStyles.Currency);
            txtCurEzafat.Text = parsed.ToString("#,#");
            txtCurEzafat.SelectionStart = txtCurEzafat.Text.Length; 
        }

        private void txtCurMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (txtCurMaliyat.Text == "" || txtCurMaliyat.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurMaliyat.Text, NumberStyles.Currency);
            txtCurMaliyat.Text = parsed.ToString("#,#");
            txtCurMaliyat.SelectionStart = txtCurMaliyat.Text.Length;
        }

        private void txtCurTakhfif_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTakhfif.Text == "" || txtCurTakhfif.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurTakhfif.Text, NumberStyles.Currency);
            txtCurTakhfif.Text = parsed.ToString("#,#");
            txtCurTakhfif.SelectionStart = txtCurTakhfif.Text.Length;
        }

        private void txtCurTakhfifRadif_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTakhfifRadif.Text == "" || txtCurTakhfifRadif.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurTakhfifRadif.Text, NumberStyles.Currency);
            txtCurTakhfifRadif.Text = parsed.ToString("#,#");
            txtCurTakhfifRadif.SelectionStart = txtCurTakhfifRadif.Text.Length;
        }

        /// <summary>
        /// Groups the paid amount set by btnPardakhtCur before that handler converts it again for
        /// the UPDATE.
        /// </summary>
        private void txtCurPardakhti_TextChanged(object sender, EventArgs e)
        {
            if (txtCurPardakhti.Text == "" || txtCurPardakhti.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurPardakhti.Text, NumberStyles.Currency);
            txtCurPardakhti.Text = parsed.ToString("#,#");
            txtCurPardakhti.SelectionStart = txtCurPardakhti.Text.Length;
        }

        /// <summary>
        /// Same grouping applied to the earlier invoice amount box.
        /// </summary>
        private void txtCurFactorGhabli_TextChanged(object sender, EventArgs e)
        {
            if (txtCurFactorGhabli.Text == "" || txtCurFactorGhabli.Text == "0")
                return;
            var parsed = decimal.Parse(txtCurFactorGhabli.Text, NumberStyles.Currency);
            txtCurFactorGhabli.Text = parsed.ToString("#,#");
            txtCurFactorGhabli.SelectionStart = txtCurFactorGhabli.Text.Length;
        }

    }

}
