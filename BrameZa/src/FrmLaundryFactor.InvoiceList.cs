/*
 * Runs the list side of the laundry factor form: it filters Laundry_Factor rows into
 * GridViewFactor, loads the clicked row into the editor through RsToText and sets which edit
 * buttons are usable. It also moves the selection with Next and Previous, and chains the amount
 * boxes with the Enter key, calling SumFactor to recompute totals. A timer polls the shared
 * VarPublic.StrCallerSendToForms array for caller details, adds them to GridCaller, and clicking a
 * caller lists that customer's factors. The handlers share the form fields con, FlagNextOrPre,
 * IdFactorLaundry, nRow and MablaghGhableEdit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.Linq;

using DevComponents.DotNetBar.Controls;
using System.Net.Http;
using Newtonsoft.Json;
using Jil;
using System.Data.Odbc;

namespace BrameZa
{
    public partial class FrmLaundryFactor : Form
    {
        #region KeyPress

        /// <summary>
        /// Runs on every edit. Without moving the caret, replacing Text would put it back at the
        /// start, and the next typed digit would land in front of the number.
        /// </summary>
        private void txtCurTakhfif_TextChanged(object sender, EventArgs e)
        {
            // "#,#" renders zero as an empty string, so an empty box or a lone "0" is left as
            // typed, as is text that is not a number. Any other text is re-parsed and regrouped.
            // For example, typing "12345" shows "12,345".
            if (txtCurTakhfif.Text == "" || txtCurTakhfif.Text == "0")
                return;
            decimal dis;
            // NumberStyles.Currency accepts group separators, so text already grouped by an
            // earlier pass, such as "12,345", parses back to 12345.
            if (!decimal.TryParse(txtCurTakhfif.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out dis))
                return;
            // "#,#" keeps no decimals, so a fraction is rounded away: "12.4" becomes "12".
            txtCurTakhfif.Text = dis.ToString("#,#");
            txtCurTakhfif.SelectionStart = txtCurTakhfif.Text.Length;
        }

        /// <summary>
        /// Enter moves focus through a loop: CurSayerAdd, then txtDarsadTakhfif, then
        /// txtCurTakhfif, then back to CurSayerAdd.
        /// </summary>
        private void CurSayerAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDarsadTakhfif.Focus();
        }

        private void txtDarsadTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCurTakhfif.Focus();
            }
        }

        /// <summary>
        /// Leaving this box recomputes the totals, so an amount typed here counts even if the user
        /// clicks away instead of pressing Enter.
        /// </summary>
        private void CurSayerAdd_Leave(object sender, EventArgs e)
        {
            SumFactor();
        }

        /// <summary>
        /// Enter in the paid-amount box recomputes the totals but does not move focus.
        /// </summary>
        private void txtFactorCurPardakhti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SumFactor();
            }
        }

        private void txtCurTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurSayerAdd.Focus();
            }
        }


        #endregion

        /// <summary>
        /// Rebuilds the WHERE clause from the filter controls on every click, fills a new
        /// DataTable, and then shows and labels only eight fixed columns.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ///////////// Search
            string SqlText = "";
            // The date range always applies, because every later condition is appended with "
            // And".
            string SqlWhere = "";
            //------ Date
            SqlWhere = " Where (FactorDate Between @DateAz And @DateTa)";
            //------ Name & Mobile & Desc
            if (txtSearch.Text != "")
            {
                // One @Search value is matched anywhere in five columns. The parameter is added to
                // the command even when this clause is absent, and SQL Server ignores an unused
                // parameter.
                SqlWhere = SqlWhere + @" And (CustomerName Like N'%' + @Search + N'%' OR CustomerAddress Like N'%' + @Search + N'%' OR CustomerTel Like N'%' + @Search
                                       + N'%' OR CustomerMobile Like N'%' + @Search + N'%' OR FactorDesc Like N'%' + @Search + N'%')";
            }
            //-------------------
            if (txtSearchNum.Text != "")
            {
                int searchNum;
                // If the number or code box holds text that does not parse, the method returns
                // silently and the grid keeps its previous rows.
                if (!int.TryParse(txtSearchNum.Text, out searchNum))
                    return;
                SqlWhere = SqlWhere + " And (FactorNumber = " + searchNum + ")";
            }

            if (txtSearchCode.Text != "")
            {
                double searchCode;
                if (!double.TryParse(txtSearchCode.Text, out searchCode))
                    return;
                SqlWhere = SqlWhere + " And (CustomerCode = " + searchCode + ")";
            }
            //-------------------
            if (cmbShamel.SelectedIndex == 0)
            {
            }
            else if (cmbShamel.SelectedIndex == 1)  //----------- Del
            {
                // cmbShamel index 0 adds no state filter. Indexes 1 to 6 each add one condition.
                SqlWhere += " And FlagDel = 1 ";
            }
            else if (cmbShamel.SelectedIndex == 2)  //----------- Tahvil
            {
                SqlWhere += " And chkTahvil = 1 ";
            }
            else if (cmbShamel.SelectedIndex == 3) //----------- Tasvieh
            {
                SqlWhere += " And ChkTasvieh = 1 ";
            }
            else if (cmbShamel.SelectedIndex == 4) //----------- NoTahvil
            {
                SqlWhere += " And chkTahvil = 0 ";
            }
            else if (cmbShamel.SelectedIndex == 5) //----------- NoTasvieh
            {
                SqlWhere += " And ChkTasvieh = 0 ";
            }
            else if (cmbShamel.SelectedIndex == 6) //----------- Tahvil & Tasvieh
            {
                SqlWhere += " And (chkTahvil = 1 And ChkTasvieh = 1)";
            }



            // Every choice except index 1 also excludes deleted rows. For example, index 2 yields
            // "... And chkTahvil = 1  And FlagDel = 0", while index 1 shows only deleted rows.
            if (cmbShamel.SelectedIndex != 1)
            {
                SqlWhere += " And FlagDel = 0 ";
            }


            SqlText = @"SELECT * FROM Laundry_Factor " + SqlWhere + @" ORDER BY FactorDate Desc, FactorNumber desc";

            /////////////
            try
            {
                // The connection goes into the form field con so that the finally block can reach
                // it. Closing it there after using has disposed it is allowed for SqlConnection.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(SqlText, con))
                    {
                        // The dates are passed as the text in the boxes, so the database compares
                        // FactorDate against whatever format is typed there.
                        cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                        cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                        cmd.Parameters.AddWithValue("@Search", txtSearch.Text);
                        con.Open();
                        SqlDataAdapter da = new SqlDataAdapter();
                        DataTable dt = new DataTable();
                        da.SelectCommand = cmd;
                        da.Fill(dt);
                        BindingSource bs = new BindingSource();
                        bs.DataSource = dt;
                        GridViewFactor.DataSource = bs;
                    }
                }
            }
            catch (SqlException ex)
            {
                // After a SQL error the column layout below is skipped, because the grid may then
                // have no columns to look up by name. Other exception types are not caught here.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
            //---------
            int c = GridViewFactor.ColumnCount;
            for (int i = 0; i < c; i++)
            {
                if (i != 0)
                    GridViewFactor.Columns[i].Visible = false;
            }
            //--------
            GridViewFactor.Columns["FactorDate"].HeaderText = "تاریخ";
            // The string indexer returns null for an unknown name, so each of these column names
            // must exist in Laundry_Factor or this line throws.
            GridViewFactor.Columns["FactorNumber"].HeaderText = "شماره";
            GridViewFactor.Columns["CustomerName"].HeaderText = "نام";
            GridViewFactor.Columns["CustomerMobile"].HeaderText = "موبایل";
            GridViewFactor.Columns["FactorCur"].HeaderText = "مبلغ";
            GridViewFactor.Columns["FactorCurMandeh"].HeaderText = "مانده";
            GridViewFactor.Columns["chkTahvil"].HeaderText = "ت";
            GridViewFactor.Columns["ChkTasvieh"].HeaderText = "$";
            GridViewFactor.Columns["FactorDate"].Width = 90;
            GridViewFactor.Columns["FactorNumber"].Width = 60;
            GridViewFactor.Columns["CustomerName"].Width = 150;
            GridViewFactor.Columns["CustomerMobile"].Width = 100;
            GridViewFactor.Columns["FactorCur"].Width = 120;
            GridViewFactor.Columns["FactorCurMandeh"].Width = 120;
            GridViewFactor.Columns["chkTahvil"].Width = 30;
            GridViewFactor.Columns["ChkTasvieh"].Width = 30;
            GridViewFactor.Columns["FactorCur"].DefaultCellStyle.Format = "N0";
            GridViewFactor.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";

            //--------- Visible
            GridViewFactor.Columns["FactorDate"].Visible = true;
            GridViewFactor.Columns["FactorNumber"].Visible = true;
            GridViewFactor.Columns["CustomerName"].Visible = true;
            GridViewFactor.Columns["CustomerMobile"].Visible = true;
            GridViewFactor.Columns["FactorCur"].Visible = true;
            GridViewFactor.Columns["FactorCurMandeh"].Visible = true;
            GridViewFactor.Columns["chkTahvil"].Visible = true;
            GridViewFactor.Columns["ChkTasvieh"].Visible = true;
            GridViewFactor.Columns[0].Visible = false;

            // Display order is ChkTasvieh, chkTahvil, FactorDate, then the rest in their bound
            // order.
            GridViewFactor.Columns["ChkTasvieh"].DisplayIndex = 0;
            GridViewFactor.Columns["chkTahvil"].DisplayIndex = 1;
            GridViewFactor.Columns["FactorDate"].DisplayIndex = 2;


        }

        /// <summary>
        /// Opening this tab reruns the search, so the list reflects saves made on the other tab.
        /// </summary>
        private void superTabItem4_Click(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnRefresh.PerformClick();
        }

        private void txtSearchNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnRefresh.PerformClick();
        }

        /// <summary>
        /// First enables every action, so a row that was disabled earlier does not leave buttons
        /// locked. The selected row's flags then disable some of them again.
        /// </summary>
        private void GridViewFactor_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = true;
            btnSave.Enabled = true;
            btnSaveToPrint.Enabled = true;
            btnTahvil.Enabled = true;
            btnTahvilTasviyeh.Enabled = true;
            btnPrintLable.Enabled = true;
            grpCur.Enabled = true;

            // When btnNext or btnPrev has set the flag, only the enabling above runs and the row
            // is not reloaded.
            if (FlagNextOrPre)
                return;

            if (GridViewFactor.RowCount > 0)
            {
                if (GridViewFactor.CurrentRow == null)
                    return;

                FlagNewRecFactor = false;
                // Keeps the row's FactorID and FactorCur. MablaghGhableEdit holds the amount as it
                // was before any edit, and nRow holds the grid position.
                IdSefaresh.Text = GridViewFactor.CurrentRow.Cells["FactorID"].Value.ToString();

                IdFactorLaundry = Convert.ToInt32(GridViewFactor.CurrentRow.Cells["FactorID"].Value);
                MablaghGhableEdit = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["FactorCur"].Value);
                nRow = GridViewFactor.CurrentRow.Index;


                // Loads the full record into the editor fields before the button states are set
                // below.
                RsToText(IdFactorLaundry);

                // A row with ChkTasvieh or chkTahvil set keeps btnTahvil, btnTahvilTasviyeh,
                // btnPrintLable and grpCur enabled, but cannot be cancelled or saved again. Each
                // flag cell must convert to bool, so a DBNull value throws.
                if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["ChkTasvieh"].Value) || Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["chkTahvil"].Value))
                {
                    btnCancel.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveToPrint.Enabled = false;
                    if (Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurPoz"].Value) > 0)
                    {
                    }
                    if (Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurNaghad"].Value) > 0)
                    {
                    }
                }
                else
                {
                    // Deleted rows get every action and the amount group disabled. Only Next and
                    // Previous stay usable.
                    if (Convert.ToBoolean(GridViewFactor.CurrentRow.Cells["FlagDel"].Value))
                    {
                        btnSave.Enabled = false;
                        btnSaveToPrint.Enabled = false;
                        btnCancel.Enabled = false;
                        btnTahvil.Enabled = false;
                        btnTahvilTasviyeh.Enabled = false;
                        btnPrintLable.Enabled = false;

                        grpCur.Enabled = false;
                    }
                    else
                    {
                        btnCancel.Enabled = true;
                        btnSave.Enabled = true;
                        if (VarPublic.SoftLicens != "Free")
                        {
                        }
                        btnSave.Enabled = true;
                        btnSaveToPrint.Enabled = true;
                        btnTahvilTasviyeh.Enabled = true;
                    }
                }

                btnNext.Enabled = true;
                btnPrev.Enabled = true;


            }
        }

        /// <summary>
        /// WinForms raises Click before DoubleClick, so the row is already loaded when this
        /// switches to the first tab.
        /// </summary>
        private void GridViewFactor_DoubleClick(object sender, EventArgs e)
        {
            superTabControl1.SelectedTabIndex = 0;
        }

        /// <summary>
        /// The timer stops itself while it works, so a slow tick cannot overlap the next one. It
        /// restarts only while FlagViewTableCaller is true.
        /// </summary>
        private void timerCaller_Tick(object sender, System.EventArgs e)
        {
            timerCaller.Enabled = false;

            string strPhoneNumber = VarPublic.StrCallerSendToForms[0];
            if (VarPublic.StrCallerSendToForms[0] != null)
            {
                // Slot 0 is the caller's number. An empty or null slot means no new call has
                // arrived since the last tick.
                if (VarPublic.StrCallerSendToForms[0] != "")
                {
                    // The ten cells are filled from slots 2, 1, 0, 3, 6, 4 and 5, in that order,
                    // with blanks in cells 0, 4 and 6. The new row is inserted at index 0, so the
                    // latest call is on top.
                    string[] item = new String[] { "", VarPublic.StrCallerSendToForms[2], VarPublic.StrCallerSendToForms[1], VarPublic.StrCallerSendToForms[0],
                    "", VarPublic.StrCallerSendToForms[3], "", VarPublic.StrCallerSendToForms[6],VarPublic.StrCallerSendToForms[4], VarPublic.StrCallerSendToForms[5]};
                    this.GridCaller.Rows.Insert(0, item);
                    //---------
                    for (int i = 0; i < 6; i++)
                    {
                        // Clearing slots 0 to 5 marks the call as consumed, so the next tick does
                        // not insert it again.
                        VarPublic.StrCallerSendToForms[i] = "";
                    }

                }
            }
            //-----


            if (VarPublic.FlagViewTableCaller == true)
                timerCaller.Enabled = true;
        }

        /// <summary>
        /// Column7 of the caller row must hold a value that converts to an int customer code.
        /// </summary>
        private void GridCaller_Click(object sender, System.EventArgs e)
        {
            if (GridCaller.CurrentRow != null)
                FillGridFactorForCaller(Convert.ToInt32(GridCaller.CurrentRow.Cells["Column7"].Value));

        }

        private void FillGridFactorForCaller(int CodeMoshatri)
        {

            string SqlText = "";
            string SqlWhere = "";
            // Lists every factor of that customer, deleted ones included, because no FlagDel
            // condition is added. Newest numbers come first.
            SqlWhere = " Where CustomerCode = " + CodeMoshatri.ToString();
            //-------------------

            SqlText = @"SELECT * FROM Laundry_Factor " + SqlWhere + @" ORDER BY FactorNumber desc";

            /////////////
            try
            {
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand cmd = new SqlCommand(SqlText, con))
                    {
                        con.Open();
                        SqlDataAdapter da = new SqlDataAdapter();
                        DataTable dt = new DataTable();
                        da.SelectCommand = cmd;
                        da.Fill(dt);
                        BindingSource bs = new BindingSource();
                        bs.DataSource = dt;
                        GridFactorMoshtari.DataSource = bs;
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
            //---------
            int c = GridFactorMoshtari.ColumnCount;
            // Hides all columns, then re-shows four: date, number, amount and remaining.
            // CustomerName and CustomerMobile get headers and widths but stay hidden.
            for (int i = 0; i < c; i++)
            {
                if (i != 0)
                    GridFactorMoshtari.Columns[i].Visible = false;
            }
            //--------
            GridFactorMoshtari.Columns["FactorDate"].HeaderText = "تاریخ";
            GridFactorMoshtari.Columns["FactorNumber"].HeaderText = "شماره";
            GridFactorMoshtari.Columns["CustomerName"].HeaderText = "نام";
            GridFactorMoshtari.Columns["CustomerMobile"].HeaderText = "موبایل";
            GridFactorMoshtari.Columns["FactorCur"].HeaderText = "مبلغ";
            GridFactorMoshtari.Columns["FactorCurMandeh"].HeaderText = "مانده";
            GridFactorMoshtari.Columns["FactorDate"].Width = 90;
            GridFactorMoshtari.Columns["FactorNumber"].Width = 60;
            GridFactorMoshtari.Columns["CustomerName"].Width = 150;
            GridFactorMoshtari.Columns["CustomerMobile"].Width = 100;
            GridFactorMoshtari.Columns["FactorCur"].Width = 120;
            GridFactorMoshtari.Columns["FactorCurMandeh"].Width = 120;
            GridFactorMoshtari.Columns["FactorCur"].DefaultCellStyle.Format = "N0";
            GridFactorMoshtari.Columns["FactorCurMandeh"].DefaultCellStyle.Format = "N0";
            //--------- Visible
            GridFactorMoshtari.Columns["FactorDate"].Visible = true;
            GridFactorMoshtari.Columns["FactorNumber"].Visible = true;
            GridFactorMoshtari.Columns["FactorCur"].Visible = true;
            GridFactorMoshtari.Columns["FactorCurMandeh"].Visible = true;

            GridFactorMoshtari.Columns[0].Visible = false;

            GridFactorMoshtari.Columns["FactorDate"].DisplayIndex = 0;

        }
        private void btnNext_Click(object sender, EventArgs e)
        {

            // Requires a selected row, because SelectedRows[0] throws when the selection is empty.
            int Row = GridViewFactor.SelectedRows[0].Index;
            // Next moves up one row, toward the newer factors under the date-descending sort, and
            // stops at row 0.
            if (Row == 0)
                return;

            if (Row <= GridViewFactor.RowCount - 1)
            {
                // The flag is set while the selection changes, so GridViewFactor_Click does not
                // reload. RsToText then loads the newly selected row once.
                FlagNextOrPre = true;
                GridViewFactor.ClearSelection();
                GridViewFactor.Rows[Row - 1].Selected = true;
                FlagNextOrPre = false;

                RsToText(Convert.ToInt32(GridViewFactor.SelectedRows[0].Cells["FactorID"].Value));
            }


        }
        private void btnPrev_Click(object sender, EventArgs e)
        {

            int Row = GridViewFactor.SelectedRows[0].Index;
            // Previous moves down one row, toward older factors, and stops at the last row. The
            // pre-increment makes Row the target index before it is used.
            if (Row < GridViewFactor.RowCount - 1)
            {
                FlagNextOrPre = true;
                GridViewFactor.ClearSelection();
                GridViewFactor.Rows[++Row].Selected = true;
                FlagNextOrPre = false;
                RsToText(Convert.ToInt32(GridViewFactor.SelectedRows[0].Cells["FactorID"].Value));
            }

        }
        private void lblSmsOn_Click(object sender, EventArgs e)
        {
            // The SMS label only hands off to InsertSms.CallAppSMS. No state of this form is
            // passed to it.
            InsertSms.CallAppSMS();
        }
    }
}
