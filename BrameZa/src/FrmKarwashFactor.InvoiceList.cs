/*
 * Event handlers for the invoice list and the invoice editor of this form. Amount text boxes add
 * group separators as they are typed. btnRefresh builds a filtered, parameterized query over
 * KarvashFactor and lays out the grid that shows the result. Clicking a grid row loads that
 * invoice through RsToText and sets which controls can be used, based on the invoice's cancel flag
 * (FlagDel), its settled flag (ChkTasvieh) and the user's access level. Enter-key handlers move
 * focus through the search and discount fields and rerun SumFactor. The handlers share form state:
 * the con field used by the refresh, the row values stored on a row click, and FlagPrintToPrinter,
 * which is raised only while btnSave's click runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmKarwashFactor : Form
    {
        /// <summary>
        /// Adds group separators to the discount amount as it is typed, so "1234567" becomes
        /// "1,234,567" in a culture that uses commas. The "#,#" pattern keeps no decimals and
        /// rounds, so "12.6" becomes "13".
        /// </summary>
        private void txtCurTakhfif_TextChanged(object sender, EventArgs e)
        {
            if (txtCurTakhfif.Text == "" || txtCurTakhfif.Text == "0") return;
            // Setting Text below raises TextChanged again. The reformatted text parses back to the
            // same value, so the nested call writes the same string. Non-numeric input is left as
            // typed. "0" is skipped because "#,#" formats zero as an empty string and would wipe
            // the field.
            decimal vvMablagh;
            if (!decimal.TryParse(txtCurTakhfif.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out vvMablagh))
                return;
            txtCurTakhfif.Text = vvMablagh.ToString("#,#");
            // Assigning Text puts the caret back at the start. Moving it to the end lets the user
            // keep typing after the last digit.
            txtCurTakhfif.SelectionStart = txtCurTakhfif.Text.Length;
        }
        /// <summary>
        /// Same reformatting as txtCurTakhfif_TextChanged. decimal.Parse with NumberStyles.Currency
        /// accepts the group separators this handler inserted, so "12,345" reads back as 12345 on
        /// the nested TextChanged call.
        /// </summary>
        private void CurSayerAdd_TextChanged(object sender, EventArgs e)
        {
            if (CurSayerAdd.Text == "" || CurSayerAdd.Text == "0") return;
            decimal vvMablagh = decimal.Parse(CurSayerAdd.Text, System.Globalization.NumberStyles.Currency);
            CurSayerAdd.Text = vvMablagh.ToString("#,#");
            CurSayerAdd.SelectionStart = CurSayerAdd.Text.Length;
        }
        private void CurMaliyat_TextChanged(object sender, EventArgs e)
        {
            if (CurMaliyat.Text == "" || CurMaliyat.Text == "0") return;
            decimal vvMablagh = decimal.Parse(CurMaliyat.Text, System.Globalization.NumberStyles.Currency);
            CurMaliyat.Text = vvMablagh.ToString("#,#");
            CurMaliyat.SelectionStart = CurMaliyat.Text.Length;
        }
        private void CurAnam_TextChanged(object sender, EventArgs e)
        {
            if (CurAnam.Text == "" || CurAnam.Text == "0") return;
            decimal vvMablagh = decimal.Parse(CurAnam.Text, System.Globalization.NumberStyles.Currency);
            CurAnam.Text = vvMablagh.ToString("#,#");
            CurAnam.SelectionStart = CurAnam.Text.Length;
        }
        private void CurBed_TextChanged(object sender, EventArgs e)
        {
            if (CurBed.Text == "" || CurBed.Text == "0") return;
            decimal vvMablagh = decimal.Parse(CurBed.Text, System.Globalization.NumberStyles.Currency);
            CurBed.Text = vvMablagh.ToString("#,#");
            CurBed.SelectionStart = CurBed.Text.Length;
        }
        private void CurBes_TextChanged(object sender, EventArgs e)
        {
            if (CurBes.Text == "" || CurBes.Text == "0") return;
            decimal vvMablagh = decimal.Parse(CurBes.Text, System.Globalization.NumberStyles.Currency);
            CurBes.Text = vvMablagh.ToString("#,#");
            CurBes.SelectionStart = CurBes.Text.Length;
        }
        /// <summary>
        /// Same reformat-on-type rule for the invoice total. The handlers below repeat it for the
        /// paid amount, the remaining amount and the earlier invoice amount.
        /// </summary>
        private void txtCurFactor_TextChanged(object sender, EventArgs e)
        {
            if (txtCurFactor.Text == "" || txtCurFactor.Text == "0") return;
            decimal vvMablagh = decimal.Parse(txtCurFactor.Text, System.Globalization.NumberStyles.Currency);
            txtCurFactor.Text = vvMablagh.ToString("#,#");
            txtCurFactor.SelectionStart = txtCurFactor.Text.Length;
        }
        private void txtFactorCurPardakhti_TextChanged(object sender, EventArgs e)
        {
            if (txtFactorCurPardakhti.Text == "" || txtFactorCurPardakhti.Text == "0") return;
            decimal vvMablagh = decimal.Parse(txtFactorCurPardakhti.Text, System.Globalization.NumberStyles.Currency);
            txtFactorCurPardakhti.Text = vvMablagh.ToString("#,#");
            txtFactorCurPardakhti.SelectionStart = txtFactorCurPardakhti.Text.Length;
        }
        private void FactorCurMandeh_TextChanged(object sender, EventArgs e)
        {
            if (FactorCurMandeh.Text == "" || FactorCurMandeh.Text == "0") return;
            decimal vvMablagh = decimal.Parse(FactorCurMandeh.Text, System.Globalization.NumberStyles.Currency);
            FactorCurMandeh.Text = vvMablagh.ToString("#,#");
            FactorCurMandeh.SelectionStart = FactorCurMandeh.Text.Length;
        }
        private void txtCurFactorGhabli_TextChanged(object sender, EventArgs e)
        {
            if (txtCurFactorGhabli.Text == "" || txtCurFactorGhabli.Text == "0") return;
            decimal vvMablagh = decimal.Parse(txtCurFactorGhabli.Text, System.Globalization.NumberStyles.Currency);
            txtCurFactorGhabli.Text = vvMablagh.ToString("#,#");
            txtCurFactorGhabli.SelectionStart = txtCurFactorGhabli.Text.Length;
        }

        /// <summary>
        /// Reloads GridViewFactor from KarvashFactor using the date range, the status combo and the
        /// two search boxes, then hides, names, sizes and orders the columns and marks cancelled
        /// invoices.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string strSql = "";
            string strWhere = "";
            // The date range always applies. Its bounds are bound later as text parameters taken
            // from txtDateAz and txtDateTa.
            strWhere = " Where (DateFactor Between @DateAz And @DateTa)";
            // Any option other than the first literal adds a FlagDel filter: the cancelled option
            // adds FlagDel = 1 and every other option adds FlagDel = 0. For example, the unsettled
            // option gives " Where (DateFactor Between @DateAz And @DateTa) And (FlagDel = 0)  And
            // (ChkTasvieh = 0 OR  ChkTasvieh IS NULL)".
            if (cmbShamel.Text != "همه")
            {
                if (cmbShamel.Text == "کنسل شده ها")
                {
                    strWhere += " And (FlagDel = 1) ";
                }
                else
                {
                    strWhere += " And (FlagDel = 0) ";
                }

                // These checks run after the FlagDel branch, so the settled and unsettled options
                // also limit the list to invoices that are not cancelled.
                if (cmbShamel.Text == "تسویه شده ها")
                {
                    strWhere += " And ChkTasvieh = 1 ";
                }
                if (cmbShamel.Text == "تسویه نشده ها")
                {
                    strWhere += " And (ChkTasvieh = 0 OR  ChkTasvieh IS NULL)";
                }
            }
            if (txtSearch.Text != "")
            {
                // One @Search parameter serves all four columns. At binding it is wrapped in "%",
                // so typing "12" matches "12" anywhere in a name, mobile number, plate field or
                // car name.
                strWhere = strWhere + " And (NameMoshtari Like @Search OR MobileMoshtari Like @Search OR txtPelak Like @Search OR txtCarName Like @Search)";
            }
            if (txtSearchNum.Text != "")
            {
                // Only the parsed integer reaches the SQL text. Non-integer input leaves the list
                // as it is.
                int searchNum;
                if (!int.TryParse(txtSearchNum.Text, out searchNum))
                    return;
                strWhere = strWhere + " And (NumberFactor = " + searchNum + " OR CodeMoshtari = " + searchNum + ")";
            }
            // Newest date comes first, and within one date the highest invoice number comes first.
            strSql = "SELECT * FROM KarvashFactor " + strWhere + " ORDER BY DateFactor Desc, NumberFactor desc";
            try
            {
                // This assigns the form's con field, not a local variable. The finally block
                // closes that field after using has already disposed it.
                using (con = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(strSql, con))
                {
                    cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                    cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                    if (txtSearch.Text != "")
                    {
                        cmd.Parameters.AddWithValue("@Search", "%" + txtSearch.Text + "%");
                    }
                    con.Open();
                    SqlDataAdapter data = new SqlDataAdapter();
                    DataTable dt = new DataTable();

                    data.SelectCommand = cmd;
                    data.Fill(dt);
                    BindingSource bs = new BindingSource();
                    bs.DataSource = dt;
                    // The grid builds its columns from the DataTable, so the names used below are
                    // the table's own column names from SELECT *.
                    this.GridViewFactor.DataSource = bs;
                }
            }
            catch (SqlException ex)
            {
                // On a SQL error the method returns before the column layout. The grid keeps its
                // previous data source, and the finally block still runs.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (con != null) con.Close();
            }

            // All columns but the first are hidden here. The twelve listed columns are shown again
            // below, and column 0 is hidden last, so only the listed columns end up visible.
            int nCol = this.GridViewFactor.ColumnCount;
            for (int i = 0; i < nCol; i++)
            {
                if (i != 0) this.GridViewFactor.Columns[i].Visible = false;
            }
            this.GridViewFactor.Columns["DateFactor"].HeaderText = "تاریخ";
            this.GridViewFactor.Columns["NumberFactor"].HeaderText = "شماره";
            this.GridViewFactor.Columns["NameMoshtari"].HeaderText = "نام";
            this.GridViewFactor.Columns["MobileMoshtari"].HeaderText = "موبایل";
            this.GridViewFactor.Columns["txtP4"].HeaderText = "";
            this.GridViewFactor.Columns["txtP3"].HeaderText = "";
            this.GridViewFactor.Columns["txtP2"].HeaderText = "";
            this.GridViewFactor.Columns["txtP1"].HeaderText = "";
            this.GridViewFactor.Columns["txtCurFactor"].HeaderText = "مبلغ";
            this.GridViewFactor.Columns["FactorCurMandeh"].HeaderText = "مانده";
            this.GridViewFactor.Columns["txtCarName"].HeaderText = "نام خودرو";
            this.GridViewFactor.Columns["ChkTasvieh"].HeaderText = "$";

            this.GridViewFactor.Columns["DateFactor"].Width = 90;
            this.GridViewFactor.Columns["NumberFactor"].Width = 60;
            this.GridViewFactor.Columns["NameMoshtari"].Width = 100;
            this.GridViewFactor.Columns["MobileMoshtari"].Width = 100;
            this.GridViewFactor.Columns["txtP4"].Width = 30;
            this.GridViewFactor.Columns["txtP3"].Width = 40;
            this.GridViewFactor.Columns["txtP2"].Width = 40;
            this.GridViewFactor.Columns["txtP1"].Width = 30;
            this.GridViewFactor.Columns["txtCurFactor"].Width = 120;
            this.GridViewFactor.Columns["FactorCurMandeh"].Width = 120;
            this.GridViewFactor.Columns["txtCarName"].Width = 120;
            this.GridViewFactor.Columns["ChkTasvieh"].Width = 30;

            // N0 shows amounts with group separators and no decimals, so 250000 appears as
            // "250,000".
            this.GridViewFactor.Columns["txtCurFactor"].DefaultCellStyle.Format = "N0";
            this.GridViewFactor.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";

            this.GridViewFactor.Columns["DateFactor"].Visible = true;
            this.GridViewFactor.Columns["NumberFactor"].Visible = true;
            this.GridViewFactor.Columns["NameMoshtari"].Visible = true;
            this.GridViewFactor.Columns["MobileMoshtari"].Visible = true;
            this.GridViewFactor.Columns["txtCurFactor"].Visible = true;
            this.GridViewFactor.Columns["FactorCurMandeh"].Visible = true;
            this.GridViewFactor.Columns["txtP4"].Visible = true;
            this.GridViewFactor.Columns["txtP3"].Visible = true;
            this.GridViewFactor.Columns["txtP2"].Visible = true;
            this.GridViewFactor.Columns["txtP1"].Visible = true;
            this.GridViewFactor.Columns["txtCarName"].Visible = true;
            this.GridViewFactor.Columns["ChkTasvieh"].Visible = true;
            this.GridViewFactor.Columns[0].Visible = false;

            // Puts the settled flag first, then the date, then txtP4 down to txtP1, which is the
            // reverse of their numbering.
            this.GridViewFactor.Columns["ChkTasvieh"].DisplayIndex = 1;
            this.GridViewFactor.Columns["DateFactor"].DisplayIndex = 2;
            this.GridViewFactor.Columns["txtP4"].DisplayIndex = 3;
            this.GridViewFactor.Columns["txtP3"].DisplayIndex = 4;
            this.GridViewFactor.Columns["txtP2"].DisplayIndex = 5;
            this.GridViewFactor.Columns["txtP1"].DisplayIndex = 6;

            // FlagDel is hidden but still read here, and each cancelled invoice row gets a red
            // background.
            foreach (DataGridViewRow item in this.GridViewFactor.Rows)
                if (Convert.ToBoolean(item.Cells["FlagDel"].Value))
                {
                    item.DefaultCellStyle.BackColor = Color.Red;
                }
        }

        /// <summary>
        /// Reloads the list with the current filters each time this tab is clicked.
        /// </summary>
        private void superTabItem4_Click(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        /// <summary>
        /// Loads the clicked invoice into the editor and sets which edit, save, cancel and payment
        /// controls are enabled. All of them are enabled first, and the later checks can only turn
        /// some back off.
        /// </summary>
        private void GridViewFactor_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = true;
            btnSave.Enabled = true;
            btnSaveToPrint.Enabled = true;
            grpCur.Enabled = true;

            btnPrint.Enabled = true;
            if (GridViewFactor.RowCount > 0)
            {
                if (GridViewFactor.CurrentRow == null)
                    return;
                // Marks the form as editing an existing invoice and stores the invoice id, the
                // total from before editing and the grid row index. RsToText then loads the
                // invoice by that id.
                FlagCarWashNew = false;
                IdSefaresh.Text = GridViewFactor.CurrentRow.Cells["IdKarvashFactor"].Value.ToString();
                IdFactorCarWash = Convert.ToInt32(GridViewFactor.CurrentRow.Cells["IdKarvashFactor"].Value);
                MablaghGhableEdit = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["txtCurFactor"].Value);
                nRow = GridViewFactor.CurrentRow.Index;
                RsToText(IdFactorCarWash);
                // There are three cases. A cancelled invoice allows no saving, no cancelling and
                // no amount edits. A settled invoice locks saving and amounts, but btnCancel keeps
                // the enabled state set at the top. An open invoice enables everything, and also
                // btnPardakhtCur unless the license is "Free".
                if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["FlagDel"].Value))
                {
                    btnSave.Enabled = false;
                    btnSaveToPrint.Enabled = false;
                    btnCancel.Enabled = false;
                    grpCur.Enabled = false;
                }
                else
                if (GridViewFactor.CurrentRow.Cells["ChkTasvieh"].Value != DBNull.Value && Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["ChkTasvieh"].Value))
                {
                    btnSave.Enabled = false;
                    btnSaveToPrint.Enabled = false;
                    grpCur.Enabled = false;
                }
                else
                {
                    btnCancel.Enabled = true;
                    btnSave.Enabled = true;
                    btnSaveToPrint.Enabled = true;
                    if (VarPublic.SoftLicens != "Free")
                    {
                        btnPardakhtCur.Enabled = true;
                    }
                }
                btnNext.Enabled = true;
                btnPrev.Enabled = true;
            }
            // This runs after the row checks, so an access level below 2 disables cancel and both
            // save buttons even for an open invoice.
            int AccSec = SecurityUser.AccSecurity(8);
            if (AccSec < 2)
            {
                btnCancel.Enabled = false;
                btnSave.Enabled = false;
                btnSaveToPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Enter moves focus P1 → P2 → P3 → P4 and then to the refresh button.
        /// </summary>
        private void txtSearchP1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtSearchP2.Focus();
        }
        private void txtSearchP2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtSearchP3.Focus();
        }
        private void txtSearchP3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtSearchP4.Focus();
        }
        private void txtSearchP4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnRefresh.Focus();
        }
        private void CurAnam_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this field recomputes the invoice totals.
            if (e.KeyCode == Keys.Return) SumFactor();
        }

        /// <summary>
        /// Adds the typed car name as a new tbl_Item row under the group selected in GridDasteh. If
        /// no group is selected or the name is empty, it shows a message dialog and inserts
        /// nothing.
        /// </summary>
        private void btnSaveCar_Click(object sender, EventArgs e)
        {
            if (GridDasteh.CurrentRow == null)
            {
                FrmMessage FrmT = new FrmMessage();
                FrmT.lblMessage.Text = "ابتدا تیپ مورد نظر را انتخاب نمایید";
                FrmT.picAlarm.Visible = true;
                FrmT.btnOk.Visible = true;
                FrmT.ShowDialog();
                return;
            }
            if (txtSearchCarName.Text == "")
            {
                FrmMessage FrmT = new FrmMessage();
                FrmT.lblMessage.Text = "نام خودرو مورد نظر را وارد نمایید";
                FrmT.picAlarm.Visible = true;
                FrmT.btnOk.Visible = true;
                FrmT.ShowDialog();
                return;
            }
            int xCode = 0;
            // The group code comes from the selected row's IdMenu cell and the group name from its
            // TypeMenu cell.
            xCode = Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value);
            // This local variable hides the form's con field, so this insert does not touch the
            // connection used by btnRefresh.
            SqlConnection con = null;
            try
            {
                string query = "Insert Into tbl_Item(DescItem, ItemFound, GroupCode, GroupName) Values(@DescItem, @ItemFound, @GroupCode, @GroupName)";
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@DescItem", txtSearchCarName.Text);
                        cmd.Parameters.AddWithValue("@ItemFound", 52);
                        cmd.Parameters.AddWithValue("@GroupCode", xCode);
                        cmd.Parameters.AddWithValue("@GroupName", GridDasteh.CurrentRow.Cells["TypeMenu"].Value.ToString());
                        cmd.ExecuteNonQuery();
                        // The name box is cleared only after the insert succeeds. After a SQL
                        // error the typed name stays in place.
                        txtSearchCarName.Text = "";
                    }
                }

            }
            catch (SqlException SqlEx)
            {
                MessageBox.Show(SqlEx.Message);
            }
            finally
            {
                if (con != null) con.Close();
            }
        }
        private void txtSearchCarName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSaveCar.Focus();
        }
        private void txtCurTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to CurAnam and recomputes totals only when a discount amount was
            // entered.
            if (e.KeyCode == Keys.Return)
            {
                CurAnam.Focus();
                if (txtCurTakhfif.Text != "") SumFactor();
            }
        }
        private void CurSayerAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDarsadTakhfif.Focus();
                if (CurSayerAdd.Text != "") SumFactor();
            }
        }

        /// <summary>
        /// Same reformatting for the added percentage. "#,#" rounds fractions, so "7.5" becomes
        /// "8".
        /// </summary>
        private void txtDarasadAdd_TextChanged(object sender, EventArgs e)
        {
            if (txtDarasadAdd.Text == "" || txtDarasadAdd.Text == "0") return;
            decimal vvMablagh = decimal.Parse(txtDarasadAdd.Text, System.Globalization.NumberStyles.Currency);
            txtDarasadAdd.Text = vvMablagh.ToString("#,#");
            txtDarasadAdd.SelectionStart = txtDarasadAdd.Text.Length;
        }
        /// <summary>
        /// An empty or zero discount percentage sends focus to the fixed discount amount. Otherwise
        /// totals are recomputed and focus moves to txtDarasadAdd.
        /// </summary>
        private void txtDarsadTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtDarsadTakhfif.Text == "" || txtDarsadTakhfif.Text == "0")
                {
                    txtCurTakhfif.Focus();
                }
                else
                {
                    SumFactor();
                    txtDarasadAdd.Focus();
                }
            }
        }
        private void txtDarasadAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // This mirrors txtDarsadTakhfif_KeyDown. While both percentage fields hold values,
            // Enter keeps moving focus back and forth between them and recomputes each time.
            if (e.KeyCode == Keys.Return)
            {
                if (txtDarasadAdd.Text == "" || txtDarasadAdd.Text == "0")
                {
                    CurSayerAdd.Focus();
                }
                else
                {
                    SumFactor();
                    txtDarsadTakhfif.Focus();
                }
            }
        }
        /// <summary>
        /// Removes or cancels the selected line of the invoice, then recomputes totals.
        /// </summary>
        private void btnDelRadif_Click(object sender, EventArgs e)
        {
            if (GridFactorTotal.CurrentRow != null)
            {
                // An empty or zero IdKarvashSub marks a line with no stored id, and such a line is
                // removed from the grid. A line with an id stays in the grid's rows with FlagDel
                // set and is hidden instead.
                if (GridFactorTotal.CurrentRow.Cells["IdKarvashSub"].Value.ToString() == "" ||
                    GridFactorTotal.CurrentRow.Cells["IdKarvashSub"].Value.ToString() == "0")
                {
                    GridFactorTotal.Rows.Remove(GridFactorTotal.CurrentRow);
                }
                else
                {
                    FrmMessage x = new FrmMessage();
                    x.lblMessage.Text = "آیا از حذف آیتم انتخابی اطمینان دارید؟";
                    x.btnYes.Visible = true;
                    x.btnCancel.Visible = true;
                    x.imgSoal.Visible = true;
                    x.ShowDialog();
                    // The line is flagged only when VarPublic.ValReturnMsg is 1 after the
                    // confirmation dialog closes.
                    if (VarPublic.ValReturnMsg == 1)
                    {
                        GridFactorTotal.CurrentRow.Cells["FlagDel"].Value = true;
                        GridFactorTotal.Rows[GridFactorTotal.CurrentRow.Index].Visible = false;
                    }
                }
                // Totals are recomputed in every case: after a removal, after hiding the line, and
                // also when the confirmation was declined.
                SumFactor();
            }
        }

        private void btnSaveToPrint_Click(object sender, EventArgs e)
        {
            // PerformClick raises btnSave's Click right away, so the save code runs while this
            // flag is true, and the flag is cleared as soon as it returns. The button is disabled
            // first so it cannot be pressed again during the save.
            FlagPrintToPrinter = true;
            btnSaveToPrint.Enabled = false;
            btnSave.PerformClick();
            FlagPrintToPrinter = false;
        }
    }
}
