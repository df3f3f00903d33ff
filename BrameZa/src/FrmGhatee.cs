/*
 * Moves the accounting documents of the fiscal year in VarPublic.SaleMali between temporary and
 * final state in the AccMaster table and its AccSubMaster lines. Checking one of the two mode
 * radios runs FilterData, which fills the date boxes with the earliest and latest matching dates.
 * btnRefresh_Click then loads the documents in that range into GridView. The grid is the working
 * set: GhateeHarRoz and btnBarghashtGhatee_Click update every row it holds, so a refresh must come
 * before either. Shared state sits in VarPublic (connection string, year, current user, and the
 * ValReturnMsg and FlagErrorResult flags that carry results between forms and methods).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmGhatee : Form
    {
        public FrmGhatee()
        {
            InitializeComponent();
        }

        private void btnToDay_Click(object sender, EventArgs e)
        {
            // Puts the same value from DatePersianToday.DateSabtData in both boxes, so the range
            // covers a single day.
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {

        }

        private void btnYear_Click(object sender, EventArgs e)
        {
            // In final mode the Az box holds the later date and the Ta box the earlier one. This
            // matches the final-mode query in btnRefresh_Click, which reads the range as Between
            // @DateTa And @DateAz.
            if (optGhatee.Checked)
            {
                txtDateFactorAz.Text = VarPublic.EndDateSal;
                txtDateFactorTa.Text = VarPublic.StratDateSal;
                return;
            }
            // In temporary mode the order is the usual one: Az is the start of the year and Ta is
            // the end.
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
        }

        /// <summary>
        /// Resets the message and date boxes, then queries every document of the year in the
        /// current mode and copies the first and last DateSanad into the date boxes. It also
        /// reports the count. Only the box that ends up holding the latest date stays enabled, so
        /// the user can shorten the range from that side while the earliest date stays fixed.
        /// </summary>
        private void FilterData()
        {
            lblMessage.Visible = false;
            lblMessage.Text = "";
            txtDateFactorAz.Text = "";
            txtDateFactorTa.Text = "";
            txtDateFactorAz.Enabled = false;
            txtDateFactorTa.Enabled = false;
            SqlConnection cnn = null;
            SqlDataReader sdr = null;
            try
            {
                using (cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    cnn.Open();
                    string sqlq = "";
                    // If neither radio is checked, sqlq stays empty and the command fails, which
                    // lands in the SqlException handler.
                    if (optMovaghat.Checked)
                    {
                        txtDateFactorTa.Enabled = true;
                        // Temporary documents are those with IsGhatee 0 or NULL. They are sorted
                        // ascending, so row 0 gives the earliest date for Az and the last row
                        // gives the latest date for Ta.
                        sqlq = "Select * From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And (IsGhatee = 0 OR IsGhatee IS NULL) Order By DateSanad";
                    }
                    if (optGhatee.Checked)
                    {
                        txtDateFactorAz.Enabled = true;
                        // Final documents are sorted descending, so Az receives the latest date
                        // and Ta the earliest. This is the reversed pairing used throughout final
                        // mode.
                        sqlq = "Select * From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And IsGhatee = 1 Order By DateSanad Desc";
                    }
                    using (SqlCommand xCmd = new SqlCommand(sqlq, cnn))
                    {
                        sdr = xCmd.ExecuteReader();
                        if (sdr.HasRows)
                        {
                            DataTable xdt = new DataTable();
                            xdt.Load(sdr);
                            // Example: temporary rows dated D1 < D2 < D3 put D1 in Az and D3 in
                            // Ta; in final mode the same rows put D3 in Az and D1 in Ta.
                            string str = xdt.Rows[0]["DateSanad"].ToString();
                            txtDateFactorAz.Text = str;
                            str = xdt.Rows[xdt.Rows.Count - 1]["DateSanad"].ToString();
                            txtDateFactorTa.Text = str;
                            lblMessage.Visible = true;
                            lblMessage.Text = "تعداد اسناد موجود " + xdt.Rows.Count.ToString() + " سند";
                        }
                        else
                        {
                            // With no documents there is nothing to post, so the posting button is
                            // turned off and the date boxes stay empty.
                            btnGhatee.Enabled = false;
                            lblMessage.Visible = true;
                            if (optMovaghat.Checked)
                                lblMessage.Text = "هیچ سند موقت برای قطعی شدن یافت نشد";
                            if (optGhatee.Checked)
                                lblMessage.Text = "هیچ سند قطعی برای نمایش یافت نشد";
                        }
                    }
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
                if (sdr != null)
                    sdr.Close();
            }
        }

        /// <summary>
        /// The radio-style CheckedChanged fires for both the option being checked and the one being
        /// unchecked, so the body runs only for the newly checked option.
        /// </summary>
        private void optMovaghat_CheckedChanged(object sender, EventArgs e)
        {
            if (optMovaghat.Checked)
            {
                // Clears the grid first, so rows from final mode cannot be posted again by
                // mistake. The posting panel is then shown and the reverse button hidden.
                ClearGrid();
                FilterData();
                pnlGhatee.Visible = true;
                btnBarghashtGhatee.Visible = false;
            }
        }

        private void optGhatee_CheckedChanged(object sender, EventArgs e)
        {
            if (optGhatee.Checked)
            {
                // Switches to final mode. The posting panel is hidden and only the reverse button
                // is offered.
                FilterData();
                pnlGhatee.Visible = false;
                btnBarghashtGhatee.Visible = true;
            }
        }
        
        /// <summary>
        /// Loads the documents of the selected mode within the date range into GridView through a
        /// BindingSource. It then renames and sizes the columns and shows the posting panel or the
        /// reverse button to match.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            lblMessage.Visible = false;
            lblMessage.Text = "";
            SqlConnection cnn = null;
            SqlDataReader sdr = null;
            try
            {
                using (cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    cnn.Open();
                    string sqlq = "";
                    if (optMovaghat.Checked)
                    {
                        // Temporary mode: sorted by date, then by temporary number. This is the
                        // order in which GhateeHarRoz assigns final numbers.
                        sqlq = "Select IdSanad, DateSanad, NumberSanad, DescriptionSanad, UserNewSanad, NameSanad  From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And (IsGhatee = 0 OR IsGhatee IS NULL) And DateSanad Between @DateAz And @DateTa Order By DateSanad, NumberSanad";
                    }
                    if (optGhatee.Checked)
                    {
                        // Final mode reads NumberGhatee and UserEndSanad instead of NumberSanad
                        // and UserNewSanad, and orders by final number descending. The range is
                        // Ta..Az, because Az holds the later date in this mode.
                        sqlq = "Select IdSanad, DateSanad, NumberGhatee, DescriptionSanad, UserEndSanad, NameSanad  From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And IsGhatee = 1 And DateSanad Between @DateTa And @DateAz Order By NumberGhatee Desc";
                    }
                    using (SqlCommand xCmd = new SqlCommand(sqlq, cnn))
                    {
                        // Both parameters are always added. The query text uses whichever names it
                        // needs, and both names appear in each query.
                        xCmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                        xCmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                        sdr = xCmd.ExecuteReader();
                        if (sdr.HasRows)
                        {
                            DataTable xdt = new DataTable();
                            xdt.Load(sdr);
                            BindingSource source = new BindingSource();
                            source.DataSource = xdt;
                            GridView.DataSource = source;
                            // IdSanad is hidden but must stay in the grid, because the update
                            // loops read each row's key from that column.
                            GridView.Columns["IdSanad"].Visible = false;
                            GridView.Columns["DateSanad"].HeaderText = "تاریخ";
                            GridView.Columns["DateSanad"].Width = 100;
                            // The column names set here must match the select list of the mode's
                            // query; a missing column name makes the indexer return null.
                            if (optMovaghat.Checked)
                            {
                                GridView.Columns["NumberSanad"].HeaderText = "شماره";
                                GridView.Columns["UserNewSanad"].HeaderText = "کاربر موثر";
                                GridView.Columns["NumberSanad"].Width = 70;
                                GridView.Columns["UserNewSanad"].Width = 130;
                            }
                            if (optGhatee.Checked)
                            {
                                GridView.Columns["NumberGhatee"].HeaderText = "شماره";
                                GridView.Columns["UserEndSanad"].HeaderText = "کاربر موثر";
                                GridView.Columns["NumberGhatee"].Width = 70;
                                GridView.Columns["UserEndSanad"].Width = 120;
                            }
                            GridView.Columns["DescriptionSanad"].HeaderText = "شرح سند";
                            GridView.Columns["NameSanad"].HeaderText = "نام سند";
                            GridView.Columns["DescriptionSanad"].Width = 400;
                            GridView.Columns["NameSanad"].Width = 150;
                            lblMessage.Visible = true;
                            if (optMovaghat.Checked)
                                lblMessage.Text = "تعداد اسناد موقت موجود ";
                            else
                                lblMessage.Text = "تعداد اسناد قطعی موجود ";
                            lblMessage.Text = lblMessage.Text + " " + xdt.Rows.Count.ToString() + " سند";
                            if (optMovaghat.Checked)
                            {
                                pnlGhatee.Visible = true;
                                btnBarghashtGhatee.Visible = false;
                            }
                            else
                            {
                                pnlGhatee.Visible = false;
                                btnBarghashtGhatee.Visible = true;
                                btnBarghashtGhatee.Enabled = true;
                            }
                        }
                        else
                        {
                            // When nothing matches, the posting panel is hidden so no action can
                            // be launched. The grid itself is not touched here.
                            pnlGhatee.Visible = false;
                            lblMessage.Visible = true;
                            if (optMovaghat.Checked)
                                lblMessage.Text = "هیچ سند موقت برای قطعی شدن یافت نشد";
                            if (optGhatee.Checked)
                                lblMessage.Text = "هیچ سند قطعی برای نمایش یافت نشد";
                        }
                    }
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
                if (sdr != null)
                    sdr.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Choosing "one final document per temporary document" enables the action button.
        /// optHarRoz_CheckedChanged disables it again.
        /// </summary>
        private void optHarSanad_CheckedChanged(object sender, EventArgs e)
        {
            btnGhatee.Enabled = true;
        }

        /// <summary>
        /// Asks for confirmation through FrmMessage. ValReturnMsg is reset to 0 before the modal
        /// dialog, so only a 1 set during this dialog counts as yes.
        /// </summary>
        private void btnGhatee_Click(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا نسبت به قطعی کردن اسناد انتخابی اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            frm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                if (optHarSanad.Checked)
                {
                    // The per-document path runs the checks in GhateeHarSanad before any update.
                    GhateeHarSanad();
                }
                if (optHarRoz.Checked)
                {
                    // This path calls the update loop directly, without the checks, and then
                    // disables the button.
                    GhateeHarRoz();
                    btnGhatee.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Refuses to post if a temporary document dated before the range exists, or if an
        /// unbalanced document exists up to the end of the range. Otherwise it posts every grid
        /// row. Either check also returns true on a database error, so an error blocks posting as
        /// well.
        /// </summary>
        private void GhateeHarSanad()
        {
            if (CheckMovaghat() == true)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "سیستم دارای سند موقت قبل از محدوده انتخابی می باشد؛ ابتدا اسناد قبلی را قطعی نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else if (CheckMovazeneh() == true)
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "سیستم در محدوده انتخابی دارای سند غیرموازه می باشد؛ ابتدا اسناد را موازنه نمایید";
                frm.imgEkhtar.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                GhateeHarRoz();
                // FlagErrorResult is set by GhateeHarRoz when an update fails. On failure the grid
                // is reloaded so it shows only the documents that are still temporary.
                if (VarPublic.FlagErrorResult == false)
                {
                    ClearGrid();
                    FrmPayam frm = new FrmPayam();
                    frm.Show();
                }
                else
                {
                    btnRefresh.PerformClick();
                }
            }
        }

        /// <summary>
        /// Assigns consecutive final numbers to the grid rows in their displayed order, starting
        /// after the year's highest NumberGhatee. Example: highest is 12 and the grid has three
        /// rows, so they get 13, 14 and 15. Each row updates its AccMaster header and then its
        /// AccSubMaster lines, each on a new connection.
        /// </summary>
        private void GhateeHarRoz()
        {
            int num = 0;
            int idsanad = 0;
            SqlConnection cnn = null;
            num = FindEndNumGhatee();
            foreach (DataGridViewRow dr in GridView.Rows)
            {
                // The row key comes from the hidden IdSanad column filled by btnRefresh_Click.
                idsanad = Convert.ToInt32(dr.Cells["IdSanad"].Value);
                num++;

                try
                {
                    // Marks the header as final and records the current user id, user name and
                    // time, together with the new number.
                    string sqlq = "Update AccMaster Set UserEndSanad = @UserEnd, NoeSabt = 'قطعی' , CodeUserEnd = " + VarPublic.IdUser.ToString() + ", DateAndTimeEnd = @DateEnd, NumberGhatee = " + num.ToString() + ", IsGhatee = 1 Where IdSanad = " + idsanad.ToString();
                    using (cnn = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand Cmd = new SqlCommand(sqlq, cnn))
                        {
                            Cmd.Parameters.AddWithValue("@UserEnd", (object)VarPublic.StrUserName ?? DBNull.Value);
                            Cmd.Parameters.AddWithValue("@DateEnd", (object)DatePersianToday.DateTimeSabt() ?? DBNull.Value);
                            cnn.Open();
                            Cmd.ExecuteNonQuery();
                            Cmd.Dispose();
                        }
                    }
                    // Copies the same final number to every line of the document, so header and
                    // lines carry matching values.
                    sqlq = "Update AccSubMaster Set R_NumberGhatee = " + num.ToString() + ", FlagGhatee = 1 Where R_IdSanad = " + idsanad.ToString();
                    using (cnn = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand Cmd = new SqlCommand(sqlq, cnn))
                        {
                            cnn.Open();
                            Cmd.ExecuteNonQuery();
                            Cmd.Dispose();
                        }
                    }
                }
                catch (SqlException r)
                {
                    // Stops at the first failing row. Rows already handled stay final, and the
                    // flag tells GhateeHarSanad to refresh instead of reporting success.
                    VarPublic.FlagErrorResult = true;
                    MessageBox.Show(r.Message);
                    return;
                }
                finally
                {
                    if (cnn != null)
                        cnn.Close();
                    cnn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true if the year holds any temporary document dated earlier than the Az box,
        /// which would leave a gap before the range being posted.
        /// </summary>
        private bool CheckMovaghat()
        {
            SqlConnection cnn = null;
            SqlDataReader sdr = null;
            try
            {
                // Compares DateSanad with the Az text as a parameter, with the same date
                // representation the date boxes were filled from.
                string sqlq = "Select * From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And (IsGhatee = 0 OR IsGhatee IS NULL) And DateSanad < @DateAz";
                using (cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand Cmd = new SqlCommand(sqlq, cnn))
                    {
                        Cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
                        cnn.Open();
                        sdr = Cmd.ExecuteReader();
                        if (sdr.HasRows)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message);
                return true;
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
                if (sdr != null)
                    sdr.Close();
            }
        }

        /// <summary>
        /// Returns true if any document of the year dated up to the Ta box has SanadIsMovazeneh =
        /// 0, whether or not it is already final.
        /// </summary>
        private bool CheckMovazeneh()
        {
            SqlConnection cnn = null;
            SqlDataReader sdr = null;
            try
            {
                string sqlq = "Select * From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And SanadIsMovazeneh = 0 And DateSanad <= @DateTa";
                using (cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand Cmd = new SqlCommand(sqlq, cnn))
                    {
                        Cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
                        cnn.Open();
                        sdr = Cmd.ExecuteReader();
                        if (sdr.HasRows)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message);
                return true;
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
                if (sdr != null)
                    sdr.Close();
            }
        }

        /// <summary>
        /// Returns the year's highest NumberGhatee as the base for new numbers. If a SqlException
        /// occurs, it shows the message and returns 0.
        /// </summary>
        private int FindEndNumGhatee()
        {
            int num = 0;
            SqlConnection cnn = null;
            SqlDataReader sdr = null;
            try
            {
                string sqlq = "SELECT MAX(NumberGhatee) FROM AccMaster Where YearWork = " + VarPublic.SaleMali.ToString();
                using (cnn = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand Cmd = new SqlCommand(sqlq, cnn))
                    {
                        cnn.Open();
                        // ExecuteScalar yields the MAX column of the single result row, and it is
                        // cast directly to int.
                        num = (int)Cmd.ExecuteScalar();
                        return num;
                    }
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
                if (sdr != null)
                    sdr.Close();
            }
            return num;
        }

        /// <summary>
        /// After confirmation, turns every document in the grid back to temporary. It clears the
        /// final user, time and number, and resets IsGhatee and the lines' FlagGhatee and
        /// R_NumberGhatee to zero.
        /// </summary>
        private void btnBarghashtGhatee_Click(object sender, EventArgs e)
        {
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا نسبت برگشت اسناد قطعی انتخابی اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            frm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                int idsanad = 0;
                SqlConnection cnn = null;
                foreach (DataGridViewRow dr in GridView.Rows)
                {
                    idsanad = Convert.ToInt32(dr.Cells["IdSanad"].Value);
                    try
                    {
                        // NoeSabt is set back to the temporary label, and CodeUserEnd and
                        // NumberGhatee to 0. Reversed documents drop out of the year's
                        // MAX(NumberGhatee), which lowers the base for the next posting.
                        string sqlq = "Update AccMaster Set UserEndSanad = '', NoeSabt = 'موقت' , CodeUserEnd = 0, DateAndTimeEnd = '', NumberGhatee = 0, IsGhatee = 0 Where IdSanad = " + idsanad.ToString();
                        using (cnn = new SqlConnection(VarPublic.StrConnection))
                        {
                            using (SqlCommand Cmd = new SqlCommand(sqlq, cnn))
                            {
                                cnn.Open();
                                Cmd.ExecuteNonQuery();
                                Cmd.Dispose();
                            }
                        }
                        sqlq = "Update AccSubMaster Set R_NumberGhatee = 0, FlagGhatee = 0 Where R_IdSanad = "  + idsanad.ToString();
                        using (cnn = new SqlConnection(VarPublic.StrConnection))
                        {
                            using (SqlCommand Cmd = new SqlCommand(sqlq, cnn))
                            {
                                cnn.Open();
                                Cmd.ExecuteNonQuery();
                                Cmd.Dispose();
                            }
                        }
                    }
                    catch (SqlException r)
                    {
                        // As in GhateeHarRoz, the loop stops at the first failing row, and the
                        // rows reversed before it stay reversed.
                        VarPublic.FlagErrorResult = true;
                        MessageBox.Show(r.Message);
                        return;
                    }
                    finally
                    {
                        if (cnn != null)
                            cnn.Close();
                        cnn.Dispose();
                    }
                }
                // The success message appears only if every row was reversed, because the error
                // path returns before this point.
                ClearGrid();
                FrmPayam frmPayam = new FrmPayam();
                frmPayam.Show();
            }
        }

        /// <summary>
        /// Detaches the data source before clearing rows and columns, because a bound grid's rows
        /// cannot be cleared directly. This leaves an empty grid with no columns.
        /// </summary>
        private void ClearGrid()
        {
            lblMessage.Text = "";
            GridView.DataSource = null;
            GridView.Rows.Clear();
            GridView.Columns.Clear();
            GridView.Refresh();
        }

        /// <summary>
        /// Choosing "one final document per day" keeps the action button disabled, so only the
        /// per-document option can start posting from the button.
        /// </summary>
        private void optHarRoz_CheckedChanged(object sender, EventArgs e)
        {
            btnGhatee.Enabled = false;
        }
    }
}
