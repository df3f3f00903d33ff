/*
 * Handles the events of the tablet form. The buttons btn36 to btn44 each pick a Miz, copy its
 * details into the selection controls and set btnSave and btnAddToMiz from the button's colour.
 * Each then either opens tab 2 or takes one step of a two-click Miz change that ends in
 * ChangeNumberMiz. Clicking a row of GridViewFactor loads that Sefaresh's sub rows into GridFactor
 * through RsToText, which reuses the form-level con and rdr fields. The paging buttons move
 * PageMenu or PageDasteh and refill their grids, and the closing handlers ask for confirmation and
 * may end the whole application.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmTablet : Form
    {
        /// <summary>
        /// The button's BackColor is the only record of whether this Miz is busy: it counts as busy
        /// when it equals lblBusy's colour, which leaves adding to the Miz as the only action.
        /// Otherwise the button is painted busy at once and Save becomes the action. btn37_Click to
        /// btn44_Click repeat these steps with their own button and txtMiz box.
        /// </summary>
        void btn36_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn36.Text;
            txtIdMizSelect.Text = txtMiz36.Text;
            if (btn36.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn36.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            // In change mode, IdMizFirstForChange == 0 means no source Miz has been chosen yet.
            // The first click stores the source and the second stores the target and runs
            // ChangeNumberMiz. If txtMiz36 holds "0", the flow stays on the first step, and text
            // that is not a number makes Convert.ToInt32 throw FormatException.
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz36.Text);
                    // This repaints the source with lblFree's colour, overriding the busy colour
                    // that was set a few lines earlier on the same click.
                    btn36.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz36.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn37 and txtMiz37.
        /// </summary>
        void btn37_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn37.Text;
            txtIdMizSelect.Text = txtMiz37.Text;
            if (btn37.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn37.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz37.Text);
                    btn37.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz37.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn38 and txtMiz38.
        /// </summary>
        void btn38_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn38.Text;
            txtIdMizSelect.Text = txtMiz38.Text;
            if (btn38.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn38.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz38.Text);
                    btn38.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz38.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn39 and txtMiz39.
        /// </summary>
        void btn39_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn39.Text;
            txtIdMizSelect.Text = txtMiz39.Text;
            if (btn39.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn39.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz39.Text);
                    btn39.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz39.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn40 and txtMiz40.
        /// </summary>
        void btn40_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn40.Text;
            txtIdMizSelect.Text = txtMiz40.Text;
            if (btn40.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn40.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz40.Text);
                    btn40.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz40.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn41 and txtMiz41.
        /// </summary>
        void btn41_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn41.Text;
            txtIdMizSelect.Text = txtMiz41.Text;
            if (btn41.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn41.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz41.Text);
                    btn41.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz41.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn42 and txtMiz42.
        /// </summary>
        void btn42_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn42.Text;
            txtIdMizSelect.Text = txtMiz42.Text;
            if (btn42.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn42.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz42.Text);
                    btn42.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz42.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn43 and txtMiz43.
        /// </summary>
        void btn43_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn43.Text;
            txtIdMizSelect.Text = txtMiz43.Text;
            if (btn43.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn43.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz43.Text);
                    btn43.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz43.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Same steps as btn36_Click, using btn44 and txtMiz44.
        /// </summary>
        void btn44_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn44.Text;
            txtIdMizSelect.Text = txtMiz44.Text;
            if (btn44.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn44.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz)
                tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz44.Text);
                    btn44.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz44.Text);
                    ChangeNumberMiz();
                }
            }
        }

        void txtCurMenuTotal_TextChanged(object sender, EventArgs e)
        {
            // The "0" guard matters because 0 formatted with "#,#" gives an empty string, which
            // would blank the box.
            if (txtCurMenuTotal.Text == "" || txtCurMenuTotal.Text == "0")
                return;
            // NumberStyles.Currency accepts the current culture's group separators and currency
            // symbol, so text that is already formatted parses back. For example, with a comma
            // separator "1234567" becomes 1234567 and is written back as "1,234,567".
            var txtAmount = decimal.Parse(txtCurMenuTotal.Text, System.Globalization.NumberStyles.Currency);
            txtCurMenuTotal.Text = txtAmount.ToString("#,#");
        }

        void btnHide1_Click(object sender, EventArgs e)
        {
            // Close goes through FrmTablet_FormClosing, so the exit confirmation applies here too.
            Close();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            ViewFactor();
        }

        /// <summary>
        /// Toggling the filter reloads the list at once through the same ViewFactor call as the
        /// refresh button.
        /// </summary>
        void chkAllFactor_CheckedChanged(object sender, EventArgs e)
        {
            ViewFactor();
        }

        void btnViewFactor_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTabIndex = 3;
        }

        /// <summary>
        /// Unless VarPublic.FlagChangeYear is true, closing shows a FrmMessage dialog with Yes and
        /// Cancel buttons. ValReturnMsg is reset to 0 before ShowDialog, so the close is cancelled
        /// unless the dialog changes that value.
        /// </summary>
        void FrmTablet_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (VarPublic.FlagChangeYear == false)
            {
                FrmMessage F2 = new FrmMessage();
                F2.lblMessage.Text = @"آيا نسبت به خروج از نرم افزار اطمينان داريد؟";
                F2.btnYes.Visible = true;
                F2.btnCancel.Visible = true;
                F2.imgSoal.Visible = true;
                VarPublic.ValReturnMsg = 0;
                F2.ShowDialog();
                if (VarPublic.ValReturnMsg == 0)
                {
                    e.Cancel = true;
                }
            }
        }

        void FrmTablet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // For every user name except the one literal compared here, closing this form ends the
            // whole application.
            if (VarPublic.StrUserName != "برنامه نویس")
            {
                Application.Exit();
            }
        }

        void btnNextM_Click(object sender, EventArgs e)
        {
            // PageMenu moves by one per click, while PageDasteh moves by 10 in btnNextD_Click.
            // FillGridMenu reloads the menu for the current NumberDasteh.
            PageMenu = PageMenu + 1;
            FillGridMenu(NumberDasteh);
        }

        void btnPervM_Click(object sender, EventArgs e)
        {
            PageMenu = PageMenu - 1;
            FillGridMenu(NumberDasteh);
        }

        void btnAddToMiz_Click(object sender, EventArgs e)
        {
            // The flag must be set before the call so that btnSave_Click can see it. This handler
            // does not reset it afterwards.
            FlagAddToMiz = true;
            btnSave_Click(sender, e);
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            // The timer maximizes the form once and then disables itself, so it runs for a single
            // tick.
            WindowState = FormWindowState.Maximized;
            timer1.Enabled = false;
        }

        void btnNextD_Click(object sender, EventArgs e)
        {
            // Each click advances PageDasteh by 10 before FillGridDasteh reloads the grid.
            PageDasteh = PageDasteh + 10;
            FillGridDasteh();
        }

        void btnPrinter_Click(object sender, EventArgs e)
        {
            FrmPrinter fp = new FrmPrinter();
            // Show is modeless, so the printer form stays open alongside this one.
            fp.Show();
        }

        void GridViewFactor_Click(object sender, EventArgs e)
        {
            // A click with no current row, for example on an empty grid, does nothing.
            if (GridViewFactor.CurrentRow == null)
                return;
            GridFactor.Rows.Clear();
            // Both save actions are disabled while an existing Sefaresh is displayed in
            // GridFactor.
            btnSave.Enabled = false;
            btnAddToMiz.Enabled = false;
            IdRecFactor = Convert.ToInt32(GridViewFactor.CurrentRow.Cells["IdSefaresh"].Value);
            // The sum is shown with the default double formatting, without the group separators
            // used by txtCurMenuTotal.
            lblSumFactor.Text = Convert.ToDouble(GridViewFactor.CurrentRow.Cells["SumCurMenuTotal"].Value).ToString();
            RsToText(IdRecFactor);
        }

        /// <summary>
        /// Runs two parameterized queries, each on a new SqlConnection held in the shared con
        /// field, with the reader kept in rdr. The first query reads Res_Sefaresh for the id. The
        /// second reads the Res_SefareshSub rows whose R_IdSefaresh matches and appends one
        /// GridFactor row for each. On a SqlException a message box shows the error code and
        /// message and the method returns, while the finally blocks still close con and rdr.
        /// </summary>
        void RsToText(int ValIdSefaresh)
        {
            con = new SqlConnection(VarPublic.StrConnection);
            string Str = "Select * From Res_Sefaresh Where IdSefaresh=@IdSefaresh";

            try
            {
                using (SqlCommand cmd = new SqlCommand(Str, con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@IdSefaresh", ValIdSefaresh);
                    rdr = cmd.ExecuteReader();

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }

            con = new SqlConnection(VarPublic.StrConnection);
            Str = "Select * From Res_SefareshSub Where R_IdSefaresh=@R_IdSefaresh";

            try
            {
                using (SqlCommand cmd = new SqlCommand(Str, con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@R_IdSefaresh", ValIdSefaresh);
                    rdr = cmd.ExecuteReader();
                    // Each sub row becomes 13 cells in GridFactor's column order: the columns at
                    // positions 0 and 1, a running number, the columns at positions 3 to 8 (6 and
                    // 7 formatted), two "False" flags, a second copy of the column at position 5,
                    // and MahalChap. The running number is GridFactor.Rows.Count + 1, so on a grid
                    // cleared by the caller the rows are numbered 1, 2, 3 and so on.
                    while(rdr.Read())
                    {
                        // A custom format such as "#,#" returns "" for 0, which is why an empty
                        // result is replaced by "0".
                        string Param6 = rdr.GetDouble(6).ToString(fmt);
                        if (Param6 == "")
                            Param6 = "0";
                        string Param7 = rdr.GetDouble(7).ToString(fmt);
                        if (Param7 == "")
                            Param7 = "0";
                        // GetInt32, GetDouble and GetString need those exact column types and
                        // throw on a NULL value. MahalChap is read through the indexer, so a NULL
                        // there becomes an empty string instead.
                        Object[] row = { rdr.GetInt32(0).ToString(), rdr.GetInt32(1).ToString(), (GridFactor.Rows.Count + 1).ToString(), rdr.GetInt32(3).ToString(), rdr.GetString(4), Convert.ToString(rdr.GetDouble(5)), Param6, Param7, rdr.GetString(8), "False", "False", Convert.ToString(rdr.GetDouble(5)), rdr["MahalChap"].ToString() };
                        GridFactor.Rows.Add(row);
                        // The newly added row becomes the only selected row and the current cell
                        // moves to its column 4, so after the loop the last loaded row is the one
                        // shown as current.
                        GridFactor.ClearSelection();
                        GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                        GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[4];
                    }

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                return;
            }
            finally
            {
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {

        }

        void btnChangeMiz_Click(object sender, EventArgs e)
        {
            // FlagChangeMiz makes the Miz button handlers collect a source and a target instead of
            // opening tab 2. Tab 1 is shown so the first Miz can be picked.
            FlagChangeMiz = true;
            tabControl1.SelectedTabIndex = 1;
        }

        void tabItem1_Click(object sender, EventArgs e)
        {
            // PerformClick goes through btnRefresh_Click, so selecting this tab reloads the list
            // with ViewFactor.
            btnRefresh.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the form's designer-created components. They are disposed only when
            // disposing is true, not on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
