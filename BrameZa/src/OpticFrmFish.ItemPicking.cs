/*
 * Handles printing of the customer order receipt, a shared item/customer/description picker, and
 * keyboard flow, formatting and state toggles on the order form. The picker panel grpView with
 * grid GridItemView serves several inputs. Each input's Enter handler stores a slot number in
 * ItemEnterForView (cmbFram1–3 are 1–3, cmbAdasi1–3 are 4–6, txtNameM is 7, txtDescTotal is 8) and
 * calls MakanGridItemView. Its TextChanged handler writes a WHERE clause into the shared
 * StrWhereFilterItem and calls a fill method. GridItemView_Click then reads ItemEnterForView to
 * decide which control gets the chosen row and which lookup runs, so the slot must be set before
 * the grid is used. Other handlers move focus on Enter, hide the picker, reformat amounts, clear
 * row groups and toggle the receipt's FlagMoalaq column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace BrameZa
{
    public partial class OpticFrmFish : Form
    {
        /// <summary>
        /// Prints only a saved receipt. It reads the current user's printer setup row, then loads,
        /// fills and renders the template once per copy. Print is disabled only when the method
        /// reaches its end; any early return leaves btnPrintM enabled so the user can retry.
        /// </summary>
        private void btnPrintM_Click(object sender, EventArgs e)
        {
            // An empty txtIdS means the receipt has not been saved, so a message dialog is shown
            // and nothing is queried.
            if (txtIdS.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "هیچ رکوردی برای چاپ وجود ندارد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            SqlConnection Conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader rdr = null;
            try
            {
                // Matches settings rows whose cmbFactor equals the fixed report-type literal,
                // whose cmbUser is the logged-in user and whose chkRaked is 0.
                string query = "Select * From tbl_SetPrinter Where cmbFactor = N'قبض سفارش مشتری' And cmbUser = @cmbUser And chkRaked = 0";
                using (SqlCommand cmd = new SqlCommand(query, Conn))
                {
                    // A null user name is sent as DBNull. Under default ANSI null handling,
                    // "cmbUser = NULL" matches no row, so control falls to the "no settings"
                    // message.
                    cmd.Parameters.AddWithValue("@cmbUser", (object)VarPublic.StrUserName ?? DBNull.Value);
                    Conn.Open();
                    rdr = cmd.ExecuteReader();
                    string StiPath = "", StiPrinter = "";
                    int Tedad = 0;
                    bool chkSend = false;
                    // HasRows separates "no settings configured" (the else branch) from the print
                    // path.
                    if (rdr.HasRows)
                    {
                        // When several rows match, each Read overwrites the four locals, so the
                        // values of the last row read are the ones used.
                        while (rdr.Read())
                        {
                            StiPath = rdr["txtPath"].ToString();
                            StiPrinter = rdr["cmbPrinter"].ToString();
                            // txtTedad is the copy count. A value of 0 makes the print loop run
                            // zero times, yet the method still reaches its end and disables the
                            // button.
                            Tedad = Convert.ToInt32(rdr["txtTedad"]);
                            chkSend = Convert.ToBoolean(rdr["chkSendPrinter"]);
                        }
                        try
                        {
                            // The template is reloaded on every copy, so each render starts from a
                            // fresh template before its variables are set. Variables are assigned
                            // by position (0–3, 15, 16, 19, 21, 22), so the template's variable
                            // order must stay aligned with these indices.
                            for (int t = 0; t < Tedad; t++)
                            {
                                stiReport1.Load(StiPath);
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[0]).Value = txtCurTotal.Text;
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[1]).Value = txtCurSumDaryafti.Text;
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[2]).Value = txtCurMandeh.Text;
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[3]).Value = txtCurTakhfif.Text;
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[15]).Value = txtNameM.Text;
                                // Variable 16 takes txtMobile when it has text and falls back to
                                // txtTel when txtMobile is empty.
                                if (txtMobile.Text != "")
                                    ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[16]).Value = txtMobile.Text;
                                else
                                    ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[16]).Value = txtTel.Text;
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[19]).Value = txtDescTotal.Text;
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[21]).Value = txtNumberS.Text;
                                ((Stimulsoft.Report.Components.StiExpression)stiReport1.Dictionary.Variables[22]).Value = txtDateS.Text;
                                // The printer named in the settings row is applied before Render,
                                // so every copy goes to that printer.
                                stiReport1.PrinterSettings.PrinterName = StiPrinter;
                                stiReport1.Render();
                                // chkSendPrinter true calls Print(false). When it is false, the
                                // rendered report is shown in a viewer instead, once per copy.
                                if (chkSend) stiReport1.Print(false); else stiReport1.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from loading, filling, rendering or printing ends up
                            // here. A dialog is shown, then the raw exception message. Returning
                            // skips the button disabling, while the finally block still runs.
                            FrmMessage frm = new FrmMessage();
                            frm.lblMessage.Text = "اشکالی در چاپ ایجاد شده است";
                            frm.picAlarm.Visible = true;
                            frm.btnOk.Visible = true;
                            frm.ShowDialog();
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        // Reached when no settings row matches. The method returns without
                        // printing and leaves btnPrintM enabled.
                        FrmMessage frm = new FrmMessage();
                        frm.lblMessage.Text = "در بخش تنظیمات پرینتر برای کاربر جاری چاپ قبض سفارش مشتری ایجاد نشده است";
                        frm.picAlarm.Visible = true;
                        frm.btnOk.Visible = true;
                        frm.ShowDialog();
                        return;
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException from opening the connection or running the query is caught at
                // this level. It is shown as the error code followed by the message.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            finally
            {
                // The finally block closes the connection and the reader on every path, including
                // the early returns inside the try.
                if (Conn != null)
                    Conn.Close();
                if (rdr != null)
                    rdr.Close();
            }
            // Disabling print after a completed run stops a second print from the same state.
            // Focus then moves to btnPrintK.
            btnPrintM.Enabled = false;
            btnPrintK.Focus();
        }

        private void cmbTypeDid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in cmbTypeDid1 and in cmbTypeDid2 both jump to cmbDr, while cmbTypeDid3 jumps
            // to txtDesc3.
            if (e.KeyCode == Keys.Return) cmbDr.Focus();
        }

        private void cmbTypeDid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) cmbDr.Focus();
        }

        private void cmbTypeDid3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtDesc3.Focus();
        }

        private void txtSearchNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box reloads the form through DataForm.
            if (e.KeyCode == Keys.Return)
            {
                DataForm();
            }
        }

        private void cmbFram1_Enter_1(object sender, EventArgs e)
        {
            // Slot 1 tells GridItemView_Click that a picked row belongs to cmbFram1.
            ItemEnterForView = 1;
            MakanGridItemView();
        }

        private void cmbFram1_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays inside the N'...' literal. For example,
            // O'K becomes O''K. The characters % and _ still act as LIKE wildcards, and an empty
            // text gives '%%', which matches every row.
            string text = cmbFram1.Text.Replace("'", "''");
            // Matches rows whose txtDescKala or txtBarCode contains the typed text.
            // FillGridItemFram reads this shared clause.
            StrWhereFilterItem = " Where (txtDescKala Like N'%" + text + "%' OR txtBarCode Like N'%" + text + "%')";
            FillGridItemFram();
        }

        /// <summary>
        /// Dispatches on ItemEnterForView through a chain of independent ifs. Only one slot
        /// matches, because nothing inside a branch changes the slot. A value outside 1–8 only
        /// hides the picker.
        /// </summary>
        private void GridItemView_Click(object sender, EventArgs e)
        {
            if (ItemEnterForView == 1)
            {
                // Column 3 of the current row holds the item description. Setting the combo text
                // fires its TextChanged handler, which refilters the grid before the lookup below
                // runs.
                cmbFram1.Text = GridItemView.CurrentRow.Cells[3].Value.ToString();
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    string query = "";
                    // The item is found again by exact description, and the first matching row is
                    // used.
                    query = "select * from Store_tbl_Kala Where txtDescKala = @txtDescKala";
                    using (SqlCommand cmd = new SqlCommand(query, Conn))
                    {
                        cmd.Parameters.AddWithValue("@txtDescKala", cmbFram1.Text);
                        SqlDataReader Rdr = cmd.ExecuteReader();
                        // When no item matches, the price labels keep their previous values.
                        if (Rdr.Read())
                        {
                            // Columns are read by ordinal (10 and 23) from "select *", so a change
                            // in Store_tbl_Kala's column order shifts what appears here. The "#,#"
                            // format groups digits, so 1234567 shows as "1,234,567", and 0 formats
                            // as an empty string.
                            lblCurF1.Text = Rdr.GetDouble(10).ToString("#,#");
                            txtCurF1.Text = Rdr.GetDouble(10).ToString("#,#");
                            lblCurF11.Text = Rdr.GetDouble(23).ToString("#,#");
                        }
                        Rdr.Close();
                    }
                    Conn.Close();
                }
                // Moving focus to txtDF1 triggers txtDF1_Enter, which hides the picker.
                txtDF1.Focus();
            }
            if (ItemEnterForView == 2)
            {
                cmbFram2.Text = GridItemView.CurrentRow.Cells[3].Value.ToString();
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    string query = "";
                    query = "select * from Store_tbl_Kala Where txtDescKala = @txtDescKala";
                    using (SqlCommand cmd = new SqlCommand(query, Conn))
                    {
                        cmd.Parameters.AddWithValue("@txtDescKala", cmbFram2.Text);
                        SqlDataReader Rdr = cmd.ExecuteReader();
                        if (Rdr.Read())
                        {
                            lblCurF2.Text = Rdr.GetDouble(10).ToString("#,#");
                            txtCurF2.Text = Rdr.GetDouble(10).ToString("#,#");
                            lblCurF22.Text = Rdr.GetDouble(23).ToString("#,#");
                        }
                        Rdr.Close();
                    }
                    Conn.Close();
                }
                txtDF2.Focus();
            }
            if (ItemEnterForView == 3)
            {
                cmbFram3.Text = GridItemView.CurrentRow.Cells[3].Value.ToString();
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    string query = "";
                    query = "select * from Store_tbl_Kala Where txtDescKala = @txtDescKala";
                    using (SqlCommand cmd = new SqlCommand(query, Conn))
                    {
                        cmd.Parameters.AddWithValue("@txtDescKala", cmbFram3.Text);
                        SqlDataReader Rdr = cmd.ExecuteReader();
                        if (Rdr.Read())
                        {
                            lblCurF3.Text = Rdr.GetDouble(10).ToString("#,#");
                            txtCurF3.Text = Rdr.GetDouble(10).ToString("#,#");
                            lblCurF33.Text = Rdr.GetDouble(23).ToString("#,#");
                        }
                        Rdr.Close();
                    }
                    Conn.Close();
                }
                txtDF3.Focus();
            }
            if (ItemEnterForView == 4)
            {
                cmbAdasi1.Text = GridItemView.CurrentRow.Cells[3].Value.ToString();
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    string query = "";
                    query = "select * from Store_tbl_Kala Where txtDescKala = @txtDescKala";
                    using (SqlCommand cmd = new SqlCommand(query, Conn))
                    {
                        cmd.Parameters.AddWithValue("@txtDescKala", cmbAdasi1.Text);
                        SqlDataReader Rdr = cmd.ExecuteReader();
                        if (Rdr.Read())
                        {
                            lblCurA1.Text = Rdr.GetDouble(10).ToString("#,#");
                            txtCurA1.Text = Rdr.GetDouble(10).ToString("#,#");
                            // Only this slot checks column 23 for null and shows "0" in that case.
                            if (!Rdr.IsDBNull(23)) lblCurA11.Text = Rdr.GetDouble(23).ToString("#,#"); else lblCurA11.Text = "0";
                        }
                        Rdr.Close();
                    }
                    Conn.Close();
                }
                txtDA1.Focus();
            }
            if (ItemEnterForView == 5)
            {
                cmbAdasi2.Text = GridItemView.CurrentRow.Cells[3].Value.ToString();
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    string query = "";
                    query = "select * from Store_tbl_Kala Where txtDescKala = @txtDescKala";
                    using (SqlCommand cmd = new SqlCommand(query, Conn))
                    {
                        cmd.Parameters.AddWithValue("@txtDescKala", cmbAdasi2.Text);
                        SqlDataReader Rdr = cmd.ExecuteReader();
                        if (Rdr.Read())
                        {
                            lblCurA2.Text = Rdr.GetDouble(10).ToString("#,#");
                            txtCurA2.Text = Rdr.GetDouble(10).ToString("#,#");
                            lblCurA22.Text = Rdr.GetDouble(23).ToString("#,#");
                        }
                        Rdr.Close();
                    }
                    Conn.Close();
                }
                txtDA2.Focus();
            }
            if (ItemEnterForView == 6)
            {
                cmbAdasi3.Text = GridItemView.CurrentRow.Cells[3].Value.ToString();
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    string query = "";
                    query = "select * from Store_tbl_Kala Where txtDescKala = @txtDescKala";
                    using (SqlCommand cmd = new SqlCommand(query, Conn))
                    {
                        cmd.Parameters.AddWithValue("@txtDescKala", cmbAdasi3.Text);
                        SqlDataReader Rdr = cmd.ExecuteReader();
                        if (Rdr.Read())
                        {
                            lblCurA3.Text = Rdr.GetDouble(10).ToString("#,#");
                            txtCurA3.Text = Rdr.GetDouble(10).ToString("#,#");
                            lblCurA33.Text = Rdr.GetDouble(23).ToString("#,#");
                        }
                        Rdr.Close();
                    }
                    Conn.Close();
                }
                txtDA3.Focus();
            }
            // Slot 7 picks a customer. Column 2 of the grid row holds the code, which is looked up
            // in tbl_Moshtarek.
            if (ItemEnterForView == 7)
            {
                double Code = 0;
                Code = Convert.ToDouble(GridItemView.CurrentRow.Cells[2].Value);
                using (SqlConnection Conn = new SqlConnection(VarPublic.StrConnection))
                {
                    Conn.Open();
                    string query = "";
                    query = "Select * From tbl_Moshtarek Where CodeMoshtarek = @CodeMoshtarek";
                    using (SqlCommand cmd = new SqlCommand(query, Conn))
                    {
                        cmd.Parameters.AddWithValue("@CodeMoshtarek", Code);
                        SqlDataReader rdr = cmd.ExecuteReader();
                        if (rdr.Read())
                        {
                            // Fields come from ordinals 3 (name), 2 (code), 21, 20, 4 and 5.
                            // Gender, telephone and mobile are assigned only when non-null, so a
                            // null leaves the previous customer's text in place.
                            txtNameM.Text = rdr.GetString(3);
                            txtCodeM.Text = rdr.GetDouble(2).ToString();
                            // A null in column 21 shows an age of "0".
                            if (rdr.IsDBNull(21)) txtAge.Text = "0"; else txtAge.Text = rdr.GetInt32(21).ToString();
                            if (!rdr.IsDBNull(20)) cmbGender.Text = rdr.GetString(20);
                            if (!rdr.IsDBNull(4)) txtTel.Text = rdr.GetString(4);
                            if (!rdr.IsDBNull(5)) txtMobile.Text = rdr.GetString(5);
                            // Focus moves to SPH_D_R only when a customer row was found.
                            SPH_D_R.Focus();
                        }
                    }
                }
            }
            if (ItemEnterForView == 8)
            {
                // Slot 8 copies column 1 into txtDescTotal. That fires txtDescTotal_TextChanged,
                // which refilters the description grid.
                txtDescTotal.Text = GridItemView.CurrentRow.Cells[1].Value.ToString();
            }
            // The picker is hidden after every click, whatever the slot.
            grpView.Visible = false;
        }

        private void txtDF1_Enter(object sender, EventArgs e)
        {
            grpView.Visible = false;
        }

        private void cmbFram2_Enter(object sender, EventArgs e)
        {
            ItemEnterForView = 2;
            MakanGridItemView();
        }

        private void cmbFram3_Enter(object sender, EventArgs e)
        {
            ItemEnterForView = 3;
            MakanGridItemView();
        }

        private void cmbAdasi1_Enter(object sender, EventArgs e)
        {
            ItemEnterForView = 4;
            MakanGridItemView();
        }

        private void cmbAdasi2_Enter(object sender, EventArgs e)
        {
            ItemEnterForView = 5;
            MakanGridItemView();
        }

        private void cmbAdasi3_Enter(object sender, EventArgs e)
        {
            ItemEnterForView = 6;
            MakanGridItemView();
        }

        private void cmbFram2_TextChanged(object sender, EventArgs e)
        {
            string text = cmbFram2.Text.Replace("'", "''");
            StrWhereFilterItem = " Where (txtDescKala Like N'%" + text + "%' OR txtBarCode Like N'%" + text + "%')";
            FillGridItemFram();
        }

        private void cmbFram3_TextChanged(object sender, EventArgs e)
        {
            string text = cmbFram3.Text.Replace("'", "''");
            StrWhereFilterItem = " Where (txtDescKala Like N'%" + text + "%' OR txtBarCode Like N'%" + text + "%')";
            FillGridItemFram();
        }

        /// <summary>
        /// When the picker is visible, Enter copies the first row's column 3 into cmbFram3 and then
        /// runs the grid click handler, which itself uses CurrentRow. Down moves focus into the
        /// grid so arrow keys browse it, and Enter there goes through GridItemView_KeyDown.
        /// </summary>
        private void cmbFram3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grpView.Visible)
                {
                    // With an empty grid, the method returns before the focus change, so focus
                    // stays on cmbFram3.
                    if (GridItemView.RowCount < 1) return;
                    if (GridItemView.Rows[0].Cells[3].Value.ToString() != "")
                    {
                        cmbFram3.Text = GridItemView.Rows[0].Cells[3].Value.ToString();
                        GridItemView_Click(sender, e);
                    }
                }
                txtDF3.Focus();
            }
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;
            if (e.KeyCode == Keys.Down)
            {
                GridItemView.Focus();
            }
        }

        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape on the tab control or the form hides the picker, matching Escape in cmbFram3.
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;
        }

        private void FrmFish_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) grpView.Visible = false;
        }

        private void tabItem3_Click(object sender, EventArgs e)
        {
            grpView.Visible = false;
        }

        private void txtNameM_Enter(object sender, EventArgs e)
        {
            // Slot 7 routes a picked row to the customer lookup.
            ItemEnterForView = 7;
            MakanGridItemView();
        }

        private void txtNameM_TextChanged(object sender, EventArgs e)
        {
            // Customers are filtered by name only, with the same quote doubling.
            // FillGridItemMoshtari reads this clause.
            StrWhereFilterItem = " Where NameMoshtarek Like N'%" + txtNameM.Text.Replace("'", "''") + "%'";
            FillGridItemMoshtari();
        }

        private void cmbAdasi3_TextChanged(object sender, EventArgs e)
        {
            string text = cmbAdasi3.Text.Replace("'", "''");
            StrWhereFilterItem = " Where (txtDescKala Like N'%" + text + "%' OR txtBarCode Like N'%" + text + "%')";
            // Slots 4–6 use FillGridItemAdasi, while slots 1–3 use FillGridItemFram, even though
            // the WHERE clause is the same.
            FillGridItemAdasi();
        }

        private void cmbAdasi2_TextChanged(object sender, EventArgs e)
        {
            string text = cmbAdasi2.Text.Replace("'", "''");
            StrWhereFilterItem = " Where (txtDescKala Like N'%" + text + "%' OR txtBarCode Like N'%" + text + "%')";
            FillGridItemAdasi();
        }

        private void cmbAdasi1_TextChanged(object sender, EventArgs e)
        {
            string text = cmbAdasi1.Text.Replace("'", "''");
            StrWhereFilterItem = " Where (txtDescKala Like N'%" + text + "%' OR txtBarCode Like N'%" + text + "%')";
            FillGridItemAdasi();
        }

        private void GridItemView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A null CurrentRow means no row is selected, so nothing is dispatched.
                if (GridItemView.CurrentRow == null) return;
                GridItemView_Click(sender, e);
                // The Enter key is marked as handled after the row has been dispatched.
                e.Handled = true;
            }
        }

        private void txtDateAz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes other than digits, Backspace and '/' are dropped, so typing "12/3a"
            // leaves "12/3".
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '/') e.Handled = true;
        }

        private void txtDateTa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '/') e.Handled = true;
        }

        private void chkToDay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkToDay.Checked)
            {
                // When checked, both ends of the range become today's date as returned by
                // DatePersianToday.MiladiToSamsi.
                string today = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                txtDateAz.Text = today;
                txtDateTa.Text = today;
            }
            else
            {
                // When unchecked, the range spans the whole SaleMali year. If SaleMali is "X", the
                // range runs from "X/01/01" to "X/12/30".
                txtDateAz.Text = VarPublic.SaleMali + "/01/01";
                txtDateTa.Text = VarPublic.SaleMali + "/12/30";
            }
            // The list reloads on both branches.
            DataForm();
        }

        private void btnSaveCur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSave.Focus();
        }

        private void txtCurAdd1_TextChanged(object sender, EventArgs e)
        {
            // "" and "0" are skipped because "#,#" would turn 0 into an empty string.
            if (txtCurAdd1.Text == "" || txtCurAdd1.Text == "0") return;
            decimal value;
            // NumberStyles.Currency accepts group separators, so text that is already formatted
            // parses back to the same number.
            if (!decimal.TryParse(txtCurAdd1.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value))
                return;
            // For example, typing 12345 becomes "12,345". Assigning Text raises TextChanged again,
            // and that pass reformats to the same string.
            txtCurAdd1.Text = value.ToString("#,#");
            // Replacing Text moves the caret, so it is put back at the end to allow typing to
            // continue.
            txtCurAdd1.SelectionStart = txtCurAdd1.Text.Length;
        }

        private void txtCurAdd2_TextChanged(object sender, EventArgs e)
        {
            if (txtCurAdd2.Text == "" || txtCurAdd2.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(txtCurAdd2.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value))
                return;
            txtCurAdd2.Text = value.ToString("#,#");
            txtCurAdd2.SelectionStart = txtCurAdd2.Text.Length;
        }

        private void txtCurAdd3_TextChanged(object sender, EventArgs e)
        {
            if (txtCurAdd3.Text == "" || txtCurAdd3.Text == "0") return;
            decimal value;
            if (!decimal.TryParse(txtCurAdd3.Text, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out value))
                return;
            txtCurAdd3.Text = value.ToString("#,#");
            txtCurAdd3.SelectionStart = txtCurAdd3.Text.Length;
        }

        private void txtCurMandeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is swallowed, so txtCurMandeh changes only when code sets it.
            e.Handled = true;
        }

        private void AXIS_N_L_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Enter moves from AXIS_N_L to PD_N, and PD_N's own handler then moves on to
                // txtDescTotal.
                PD_N.Focus();
            }
        }

        private void ADD_DN_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                ADD_DN_L.Focus();
            }
        }

        private void txtDescTotal_Enter(object sender, EventArgs e)
        {
            // Slot 8 routes a picked row to txtDescTotal.
            ItemEnterForView = 8;
            MakanGridItemView();
        }

        private void tabItem2_Click(object sender, EventArgs e)
        {
            grpView.Visible = false;
        }

        private void tabItem1_Click(object sender, EventArgs e)
        {
            grpView.Visible = false;
        }

        private void txtDescTotal_TextChanged(object sender, EventArgs e)
        {
            // Descriptions are matched on DescItem and filled by FillGridDesc.
            StrWhereFilterItem = " Where DescItem Like N'%" + txtDescTotal.Text.Replace("'", "''") + "%'";
            FillGridDesc();
        }

        private void chkTahvili_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, both panels and the save, delete and new buttons are disabled.
            // Unchecking re-enables them, and DataForm reloads either way.
            if (chkTahvili.Checked)
            {
                panelEx2.Enabled = false;
                panelEx3.Enabled = false;
                btnSave.Enabled = false;
                btnDel.Enabled = false;
                btnNew.Enabled = false;
            }
            else
            {
                panelEx2.Enabled = true;
                panelEx3.Enabled = true;
                btnSave.Enabled = true;
                btnDel.Enabled = true;
                btnNew.Enabled = true;
            }
            DataForm();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the suspended state of the saved receipt, choosing the direction from
        /// btnMoalegh's caption.
        /// </summary>
        private void btnMoalegh_Click(object sender, EventArgs e)
        {
            // An unsaved receipt (empty txtIdS) cannot be suspended.
            if (txtIdS.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "هیچ قبضی برای معلق شدن انتخاب نشده است، اگر در حال ثبت یک قبض جدید هستید ابتدا قبض را ذخیره نموده و سپس آن را معلق نمایید";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            string Query = null;
            if (btnMoalegh.Text == "معلق شود")
            {
                // Suspending requires a description, because that description is written into
                // txtDescTotal along with the flag.
                if (txtDescTotal.Text == "")
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "ابتدا باکس مربوط به توضیحات را تکمیل نموده و سپس آن را معلق نمایید";
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                    return;
                }
                // Suspending sets FlagMoalaq to 1 and records the date, the user and the
                // description.
                Query = "Update Opt_tbl_Fish Set FlagMoalaq = 1, DateMoalaq = @DateMoalaq, UserMoalaq = @UserMoalaq, txtDescTotal = @txtDescTotal Where txtIdS = @txtIdS";
            }
            else
            {
                // Unsuspending sets FlagMoalaq to 0 and empties the date, user and description
                // columns.
                Query = "Update Opt_tbl_Fish Set FlagMoalaq = 0, DateMoalaq = '', UserMoalaq = '', txtDescTotal = '' Where txtIdS = @txtIdS";
            }
            using (SqlConnection conn = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand cmd = new SqlCommand(Query, conn))
                {
                    conn.Open();
                    // All four parameters are added in both branches. The unsuspend statement
                    // references only @txtIdS, and the unused parameters do not change what it
                    // updates.
                    cmd.Parameters.AddWithValue("@DateMoalaq", DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1));
                    cmd.Parameters.AddWithValue("@UserMoalaq", VarPublic.StrUserName);
                    cmd.Parameters.AddWithValue("@txtDescTotal", txtDescTotal.Text);
                    // txtIdS must hold an integer, because Convert.ToInt32 throws a
                    // FormatException for other text.
                    cmd.Parameters.AddWithValue("@txtIdS", Convert.ToInt32(txtIdS.Text));
                    cmd.ExecuteNonQuery();
                    // After either update, the caption is reset and lblMoalaq is hidden before
                    // DataForm reloads.
                    btnMoalegh.Text = "معلق شود";
                    lblMoalaq.Visible = false;
                    DataForm();
                }
                conn.Close();
            }

        }

        private void PD_N_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDescTotal.Focus();
            }
        }

        /// <summary>
        /// Resets every control in row 3 to blank or "0". Clearing cmbFram3 and cmbAdasi3 fires
        /// their TextChanged filters with empty text, and setting txtCurAdd3 to "0" takes that
        /// handler's early return.
        /// </summary>
        private void btnClear3_Click(object sender, EventArgs e)
        {
            cmbFram3.SelectedIndex = -1;
            cmbFram3.Text = "";
            lblCurF3.Text = "0";
            txtDF3.Text = "0";
            txtCurTF3.Text = "0";
            txtCurF3.Text = "0";
            cmbAdasi3.SelectedIndex = -1;
            cmbAdasi3.Text = "";
            lblCurA3.Text = "0";
            txtDA3.Text = "0";
            txtCurTA3.Text = "0";
            txtCurA3.Text = "0";
            txtCurAdd3.Text = "0";
            cmbTypeDid3.SelectedIndex = -1;
            // Only row 3 also clears a description box (txtDesc3).
            txtDesc3.Text = "";
        }

        /// <summary>
        /// Resets every control in row 2, in the same order as row 3.
        /// </summary>
        private void btnClear2_Click(object sender, EventArgs e)
        {
            cmbFram2.SelectedIndex = -1;
            cmbFram2.Text = "";
            lblCurF2.Text = "0";
            txtDF2.Text = "0";
            txtCurTF2.Text = "0";
            txtCurF2.Text = "0";
            cmbAdasi2.SelectedIndex = -1;
            cmbAdasi2.Text = "";
            lblCurA2.Text = "0";
            txtDA2.Text = "0";
            txtCurTA2.Text = "0";
            txtCurA2.Text = "0";
            txtCurAdd2.Text = "0";
            cmbTypeDid2.SelectedIndex = -1;
        }

        /// <summary>
        /// Resets every control in row 1, in the same order as row 3.
        /// </summary>
        private void btnClear1_Click(object sender, EventArgs e)
        {
            cmbFram1.SelectedIndex = -1;
            cmbFram1.Text = "";
            lblCurF1.Text = "0";
            txtDF1.Text = "0";
            txtCurTF1.Text = "0";
            txtCurF1.Text = "0";
            cmbAdasi1.SelectedIndex = -1;
            cmbAdasi1.Text = "";
            lblCurA1.Text = "0";
            txtDA1.Text = "0";
            txtCurTA1.Text = "0";
            txtCurA1.Text = "0";
            txtCurAdd1.Text = "0";
            cmbTypeDid1.SelectedIndex = -1;
        }
    }
}
