/*
 * Handles the payment side of the contract form and prints the contract report. Payments are rows
 * in Amlak_GharardadCur linked to the contract in idGharardad, and VarizType 0 or 1 sorts them
 * into two groups. Each group has its own grid and sum label. Amount boxes are reformatted with
 * group separators as the user types, and Enter moves focus along fixed chains of fields. Saving,
 * editing and deleting depend on shared form state: FlagNewRecP picks Insert or Update, FlagMalek
 * picks the group, and IdVariz holds the row loaded by a double click. After each change the
 * affected grid is reloaded, SumPardakhti runs, and the new-payment button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using Atf.UI;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;
using Stimulsoft.Report;
using System.Globalization;

namespace BrameZa
{
    public partial class FrmAmlakGharardad : Form
    {
        /// <summary>
        /// Reformats the amount with group separators after every edit. With typed "1234567" the
        /// value 1234567 becomes "1,234,567" in a culture whose group separator is a comma.
        /// NumberStyles.Currency accepts group separators, so the already-formatted text parses
        /// again on the next edit.
        /// </summary>
        private void VarizCur_TextChanged(object sender, EventArgs e)
        {
            // "0" has to be skipped, since "#,#" formats zero as an empty string and would wipe
            // the box. An empty box is also left alone, because decimal.Parse would throw on it.
            if (VarizCur.Text == "" || VarizCur.Text == "0") return;
            // Text that is not a number in the current culture makes decimal.Parse throw here.
            decimal value = decimal.Parse(VarizCur.Text, NumberStyles.Currency);
            // "#,#" has no decimal places, so typing "12." parses to 12 and is shown as "12". Only
            // whole amounts survive the reformat.
            VarizCur.Text = value.ToString("#,#");
            // Assigning Text moves the caret back to the start, so it is put back at the end to
            // let typing continue.
            VarizCur.SelectionStart = VarizCur.Text.Length;
        }

        /// <summary>
        /// Enter moves from the amount to the description.
        /// </summary>
        private void VarizCur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) VarizDesc.Focus();
        }

        /// <summary>
        /// Enter then moves to the save button, finishing the amount → description → save chain.
        /// </summary>
        private void VarizDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSaveP.Focus();
        }

        /// <summary>
        /// Validates the amount and date, then inserts or updates one payment row. After a
        /// successful save it refreshes the grid of the group that was saved into.
        /// </summary>
        private void btnSaveP_Click(object sender, EventArgs e)
        {
            // The same empty/"0" test as the formatter. A zero amount is rejected as missing.
            if (VarizCur.Text == "" || VarizCur.Text == "0")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "مبلغ دریافتی را وارد نمایید";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            else if (VarizDate.Text == "")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "تاریخ دریافت را وارد نمایید";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            else
            {
                SqlConnection objCon = null;
                string StrSql = "";
                // FlagNewRecP is true for a fresh entry and false once a grid row has been loaded
                // by double click, which makes this an Update keyed on IdVariz.
                if (FlagNewRecP)
                {
                    StrSql = "Insert Into Amlak_GharardadCur(R_IdGharardad, VarizType, VarizDate, VarizCur, VarizDesc)  " +
                        "Values(@R_IdGharardad, @VarizType, @VarizDate, @VarizCur, @VarizDesc)";
                    
                }
                else
                {
                    StrSql = "Update Amlak_GharardadCur Set VarizType=@VarizType, VarizDate=@VarizDate, " +
                        " VarizCur=@VarizCur, VarizDesc=@VarizDesc Where IdVariz=@IdVariz";
                      
                }
                try
                {
                    using (objCon = new SqlConnection(VarPublic.StrConnection))
                    {
                    
                        objCon.Open();
                        using (SqlCommand objCmd = new SqlCommand(StrSql, objCon))
                        {
                            // VarizType "0" is written when FlagMalek is set and "1" otherwise.
                            // These are the values FillGridMalek and FillGridMoshtari filter on,
                            // so the row shows up in the matching grid.
                            if (FlagMalek) objCmd.Parameters.AddWithValue("@VarizType", "0");
                            else objCmd.Parameters.AddWithValue("@VarizType", "1");
                            objCmd.Parameters.AddWithValue("@VarizDate", VarizDate.Text);
                            objCmd.Parameters.AddWithValue("@VarizCur", Convert.ToDouble(VarizCur.Text));
                            objCmd.Parameters.AddWithValue("@VarizDesc", VarizDesc.Text);
                            // Only the key parameter the chosen statement uses is added: the
                            // contract id for Insert, the payment id for Update.
                            if (FlagNewRecP) objCmd.Parameters.AddWithValue("@R_IdGharardad", Convert.ToInt32(idGharardad.Text));
                            else objCmd.Parameters.AddWithValue("@IdVariz", Convert.ToInt32(IdVariz.Text));
                            objCmd.ExecuteNonQuery();
                            objCmd.Dispose();

                        }

                    }
                }
                catch (SqlException ex)
                {
                    // On a database error the message is shown and the method returns. The flag,
                    // grids and entry fields stay as they were, so the user can retry. The finally
                    // block still runs.
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    if (objCon != null) objCon.Close();
                    objCon.Dispose();
                }
                // Cleared before the reset click below, so it does not stay true from this save.
                FlagNewRecP = false;
                // Only the grid of the group just saved is reloaded, because the row cannot have
                // moved between groups.
                if (FlagMalek) FillGridMalek();
                else FillGridMoshtari();

                SumPardakhti();
               
                // The new-payment button's own click handler is reused to reset the entry area.
                // Then a non-modal FrmPayam is shown.
                btnNewP.PerformClick();
                FrmPayam frmPayam = new FrmPayam();
                frmPayam.Show();
            }
        }

        /// <summary>
        /// Loads the contract's VarizType 0 payments into GridMalek, ordered by VarizDate. It also
        /// writes their total into lblSumMalek.
        /// </summary>
        private void FillGridMalek()
        {

            SqlConnection objCon = new SqlConnection();
            objCon.ConnectionString = VarPublic.StrConnection;
            objCon.Open();
            SqlCommand objCommand = new SqlCommand();
            string StrSql = "";
            // idGharardad is converted to int before it goes into the query text, so non-numeric
            // or empty text throws FormatException here.
            StrSql = "Select * From Amlak_GharardadCur Where R_IdGharardad = " + Convert.ToInt32(idGharardad.Text).ToString() + " And VarizType = 0 Order By VarizDate";

            objCommand = new SqlCommand(StrSql, objCon);
            SqlDataAdapter objAdapter = new SqlDataAdapter();
            DataTable dtbl = new DataTable();
            objAdapter.SelectCommand = objCommand;
            // Fill uses the already-open connection and leaves it open, which is why it is closed
            // further down.
            objAdapter.Fill(dtbl);
            BindingSource src = new BindingSource();
            src.DataSource = dtbl;
            GridMalek.DataSource = src;
            int Fld = GridMalek.ColumnCount;
            // Every column is hidden first and then only date and amount are shown. IdVariz and
            // VarizDesc stay in the hidden cells, and the double-click handlers read them from
            // there.
            for (int col = 0; col < Fld; col++)
            {
                GridMalek.Columns[col].Visible = false;

            }
            GridMalek.Columns["VarizCur"].Visible = true;
            GridMalek.Columns["VarizDate"].Visible = true;
            GridMalek.Columns["VarizDate"].HeaderText = "تاریخ";
            GridMalek.Columns["VarizCur"].HeaderText = "مبلغ دریافتی";
            GridMalek.Columns["VarizDate"].Width = 90;
            GridMalek.Columns["VarizCur"].Width = 95;
            // N0 shows the amount with group separators and no decimals, matching the entry box's
            // format.
            GridMalek.Columns["VarizCur"].DefaultCellStyle.Format = "N0";      

          
            objCon.Close();
            // The total is taken from the grid rows rather than the table. A row whose cell Value
            // is null, such as an empty new-row placeholder, converts to 0 and adds nothing. With
            // no payments the label shows "0".
            double SumAmount = GridMalek.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["VarizCur"].Value));
            lblSumMalek.Text = SumAmount.ToString("N0");
        }

        /// <summary>
        /// Does the same as FillGridMalek for VarizType 1 rows, filling GridMoshtari and
        /// lblSumMoshtari.
        /// </summary>
        private void FillGridMoshtari()
        {

            SqlConnection objCon = new SqlConnection();
            objCon.ConnectionString = VarPublic.StrConnection;
            objCon.Open();
            SqlCommand objCommand = new SqlCommand();
            string StrSql = "";
            StrSql = "Select * From Amlak_GharardadCur Where R_IdGharardad = " + Convert.ToInt32(idGharardad.Text).ToString() + " And VarizType = 1 Order By VarizDate";

            objCommand = new SqlCommand(StrSql, objCon);
            SqlDataAdapter objAdapter = new SqlDataAdapter();
            DataTable dtbl = new DataTable();
            objAdapter.SelectCommand = objCommand;
            objAdapter.Fill(dtbl);
            BindingSource src = new BindingSource();
            src.DataSource = dtbl;
            GridMoshtari.DataSource = src;
            int Fld = GridMoshtari.ColumnCount;
            for (int col = 0; col < Fld; col++)
            {
                GridMoshtari.Columns[col].Visible = false;

            }
            GridMoshtari.Columns["VarizCur"].Visible = true;
            GridMoshtari.Columns["VarizDate"].Visible = true;
            GridMoshtari.Columns["VarizDate"].HeaderText = "تاریخ";
            GridMoshtari.Columns["VarizCur"].HeaderText = "مبلغ دریافتی";
            GridMoshtari.Columns["VarizDate"].Width = 90;
            GridMoshtari.Columns["VarizCur"].Width = 95;
            GridMoshtari.Columns["VarizCur"].DefaultCellStyle.Format = "N0";


            objCon.Close();
            double SumAmount = GridMoshtari.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["VarizCur"].Value));
            lblSumMoshtari.Text = SumAmount.ToString("N0");
        }

        /// <summary>
        /// Loads the selected payment into the entry fields for editing. btnPardakhtMoshtari's
        /// handler runs first (called, as the button is disabled while the panel is open) so that
        /// whatever it sets is overwritten by the row's values. FlagNewRecP
        /// is cleared last so the next save updates this row.
        /// </summary>
        private void GridMoshtari_DoubleClick(object sender, EventArgs e)
        {
            // Guards an empty grid, where there is no row to load.
            if (GridMoshtari.RowCount > 0)
            {
                btnPardakhtMoshtari_Click(sender, e);
            
                IdVariz.Text = GridMoshtari.CurrentRow.Cells["IdVariz"].Value.ToString();
                VarizDate.Text = GridMoshtari.CurrentRow.Cells["VarizDate"].Value.ToString();
                VarizCur.Text = GridMoshtari.CurrentRow.Cells["VarizCur"].Value.ToString();
                 VarizDesc.Text = GridMoshtari.CurrentRow.Cells["VarizDesc"].Value.ToString();

                FlagNewRecP = false;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Loads the selected VarizType 0 payment for editing. The button handler runs first so
        /// that the row's values, filled in afterwards, take precedence.
        /// </summary>
        private void GridMalek_DoubleClick(object sender, EventArgs e)
        {
            if (GridMalek.RowCount > 0)
            {
                btnPardakhtMalek_Click(sender, e);

                // IdVariz comes from a hidden column. It is the key the later Update or delete
                // uses.
                IdVariz.Text = GridMalek.CurrentRow.Cells["IdVariz"].Value.ToString();
                VarizDate.Text = GridMalek.CurrentRow.Cells["VarizDate"].Value.ToString();
                VarizCur.Text = GridMalek.CurrentRow.Cells["VarizCur"].Value.ToString();
                VarizDesc.Text = GridMalek.CurrentRow.Cells["VarizDesc"].Value.ToString();

                // Cleared last, so the next save updates this row instead of inserting a copy.
                FlagNewRecP = false;
            }
        }

        /// <summary>
        /// Uses the same thousands-separator reformatting as VarizCur, applied to the combined
        /// amount that the two Leave handlers below write.
        /// </summary>
        private void txtCurDaryafti_TextChanged(object sender, EventArgs e)
        {
            if (txtCurDaryafti.Text == "" || txtCurDaryafti.Text == "0") return;
            decimal value = decimal.Parse(txtCurDaryafti.Text, NumberStyles.Currency);
            txtCurDaryafti.Text = value.ToString("#,#");
            txtCurDaryafti.SelectionStart = txtCurDaryafti.Text.Length;
        }

        /// <summary>
        /// Recomputes the combined amount whenever this field loses focus. Empty fields are written
        /// back as "0" so the sum can be taken. Example: CurMalek "" and CurMoteghazi "2,000" gives
        /// CurMalek "0" and a total of "2000", which the TextChanged handler then shows as "2,000".
        /// </summary>
        private void CurMalek_Leave(object sender, EventArgs e)
        {
            if (CurMalek.Text == "") CurMalek.Text = "0";
            if (CurMoteghazi.Text == "") CurMoteghazi.Text = "0";
            // ToString writes the plain number. The separators come from
            // txtCurDaryafti_TextChanged, which runs when this assignment changes the text.
            txtCurDaryafti.Text = (Convert.ToDouble(CurMalek.Text) + Convert.ToDouble(CurMoteghazi.Text)).ToString();

        }

        /// <summary>
        /// Identical to CurMalek_Leave, so the total stays current whichever of the two fields is
        /// edited last.
        /// </summary>
        private void CurMoteghazi_Leave(object sender, EventArgs e)
        {
            if (CurMalek.Text == "") CurMalek.Text = "0";
            if (CurMoteghazi.Text == "") CurMoteghazi.Text = "0";
            txtCurDaryafti.Text = (Convert.ToDouble(CurMalek.Text) + Convert.ToDouble(CurMoteghazi.Text)).ToString();


        }

      

        /// <summary>
        /// Deletes the payment whose id sits in IdVariz. That id is only filled by a grid double
        /// click.
        /// </summary>
        private void btnDelP_Click(object sender, EventArgs e)
        {
            if (IdVariz.Text == "")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "هیچ رکوردی برای حذف انتخاب نشده است";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            else
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
                frmMessage.btnYes.Visible = true;
                frmMessage.btnCancel.Visible = true;
                frmMessage.imgSoal.Visible = true;
                // Shown modally, so VarPublic.ValReturnMsg holds the dialog's result when the next
                // line reads it.
                frmMessage.ShowDialog();
                // Only a result of 1 deletes. Any other value leaves the row untouched.
                if (VarPublic.ValReturnMsg == 1)
                {
                    VarPublic.deleteRow("Amlak_GharardadCur", "IdVariz", IdVariz.Text);
                    // Both grids are reloaded because nothing here tracks which group the deleted
                    // row belonged to.
                    FillGridMalek();
                    FillGridMoshtari();
                    SumPardakhti();
                    btnNewP.PerformClick();
                    FrmPayam frmPayam = new FrmPayam();
                    frmPayam.Show();

                }
            }
        }

        /// <summary>
        /// Uses the same thousands-separator reformatting as VarizCur for the rent amount.
        /// </summary>
        private void EjarehCur_TextChanged(object sender, EventArgs e)
        {
            if (EjarehCur.Text == "" || EjarehCur.Text == "0") return;
            decimal value = decimal.Parse(EjarehCur.Text, NumberStyles.Currency);
            EjarehCur.Text = value.ToString("#,#");
            EjarehCur.SelectionStart = EjarehCur.Text.Length;
        }

        /// <summary>
        /// Enter moves from the rent amount to the contract date, continuing the chain GharardadCur
        /// → EjarehCur → GharardadDate.
        /// </summary>
        private void EjarehCur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GharardadDate.Focus();
        }

        private void GharardadCur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) EjarehCur.Focus();
        }

        /// <summary>
        /// Enter moves on from MalekCode. Together with the next two handlers this forms the chain
        /// MalekCode → GharardadCode → CurMalek → CurMoteghazi.
        /// </summary>
        private void MalekCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GharardadCode.Focus();
        }

        private void GharardadCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) CurMalek.Focus();
        }

        private void CurMalek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) CurMoteghazi.Focus();
        }

        /// <summary>
        /// Prints the contract shown on the form through a Stimulsoft report loaded from a file. It
        /// requires a loaded contract.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            if (idGharardad.Text == "")
            {
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "هیچ رکوردی برای چاپ انتخاب نشده است";
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
            }
            else
            {

                StiReport Report = new StiReport();
                // The layout file is read from Report\Amlak under the application's startup
                // folder.
                Report.Load(Application.StartupPath + @"\Report\Amlak\RepGharardad.mrt");

                // Every report variable is set from the control's displayed text, so amounts reach
                // the report already formatted with separators. Each name here must match a
                // variable defined in the .mrt file.
                Report.Dictionary.Variables["StrCompany"].Value = VarPublic.StrCompanyName;
                // The report date comes from DatePersianToday.DateSabtData rather than from a form
                // field.
                Report.Dictionary.Variables["StrDateRep"].Value = DatePersianToday.DateSabtData();
                Report.Dictionary.Variables["CodeMoshtari"].Value = CodeMoshtari.Text;
                Report.Dictionary.Variables["NameMoshtari"].Value = NameMoshtari.Text;
                Report.Dictionary.Variables["MalekCode"].Value = MalekCode.Text;
                Report.Dictionary.Variables["MalekName"].Value = MalekName.Text;
                Report.Dictionary.Variables["GharardadCode"].Value = GharardadCode.Text;
                Report.Dictionary.Variables["GharardadDate"].Value = GharardadDate.Text;
                Report.Dictionary.Variables["GharardadCur"].Value = GharardadCur.Text;
                Report.Dictionary.Variables["CurMalek"].Value = CurMalek.Text;
                Report.Dictionary.Variables["CurMoteghazi"].Value = CurMoteghazi.Text;
                Report.Dictionary.Variables["txtCurDaryafti"].Value = txtCurDaryafti.Text;
                Report.Dictionary.Variables["CurDaryafti"].Value = CurDaryafti.Text;
                Report.Dictionary.Variables["EjarehCur"].Value = EjarehCur.Text;
                Report.Dictionary.Variables["CurMandeh"].Value = CurMandeh.Text;
                Report.Dictionary.Variables["Modir1Code"].Value = Modir1Code.Text;
                Report.Dictionary.Variables["Modir2Code"].Value = Modir2Code.Text;
                Report.Dictionary.Variables["Modir3Code"].Value = Modir3Code.Text;
                Report.Dictionary.Variables["Modir1Name"].Value = Modir1Name.Text;
                Report.Dictionary.Variables["Modir2Name"].Value = Modir2Name.Text;
                Report.Dictionary.Variables["Modir3Name"].Value = Modir3Name.Text;
                Report.Dictionary.Variables["Modir1Darsad"].Value = Modir1Darsad.Text;
                Report.Dictionary.Variables["Modir2Darsad"].Value = Modir2Darsad.Text;
                Report.Dictionary.Variables["Modir3Darsad"].Value = Modir3Darsad.Text;
                Report.Dictionary.Variables["Modir1Cur"].Value = Modir1Cur.Text;
                Report.Dictionary.Variables["Modir2Cur"].Value = Modir2Cur.Text;
                Report.Dictionary.Variables["Modir3Cur"].Value = Modir3Cur.Text;
                Report.Dictionary.Variables["MoshaverCode"].Value = MoshaverCode.Text;
                Report.Dictionary.Variables["MoshaverCode1"].Value = MoshaverCode1.Text;
                Report.Dictionary.Variables["MoshaverCode2"].Value = MoshaverCode2.Text;
                Report.Dictionary.Variables["MoshaverCode3"].Value = MoshaverCode3.Text;
                Report.Dictionary.Variables["MoshaverName"].Value = MoshaverName.Text;
                Report.Dictionary.Variables["MoshaverName1"].Value = MoshaverName1.Text;
                Report.Dictionary.Variables["MoshaverName2"].Value = MoshaverName2.Text;
                Report.Dictionary.Variables["MoshaverName3"].Value = MoshaverName3.Text;
                Report.Dictionary.Variables["MoshaverDarsad"].Value = MoshaverDarsad.Text;
                Report.Dictionary.Variables["MoshaverDarsad1"].Value = MoshaverDarsad1.Text;
                Report.Dictionary.Variables["MoshaverDarsad2"].Value = MoshaverDarsad2.Text;
                Report.Dictionary.Variables["MoshaverDarsad3"].Value = MoshaverDarsad3.Text;
                Report.Dictionary.Variables["MoshaverCur"].Value = MoshaverCur.Text;
                Report.Dictionary.Variables["MoshaverCur1"].Value = MoshaverCur1.Text;
                Report.Dictionary.Variables["MoshaverCur2"].Value = MoshaverCur2.Text;
                Report.Dictionary.Variables["MoshaverCur3"].Value = MoshaverCur3.Text;
                Report.Dictionary.Variables["txtDarsadAmlak"].Value = txtDarsadAmlak.Text;
                Report.Dictionary.Variables["CurAmlak"].Value = CurAmlak.Text;
                Report.Dictionary.Variables["cmbTypeGharardad"].Value = cmbTypeGharardad.Text;

                // Show opens the report in a preview window instead of sending it straight to a
                // printer.
                Report.Show();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container. It is null when the form holds no component
            // that needs it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
