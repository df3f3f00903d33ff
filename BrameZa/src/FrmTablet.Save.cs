/*
 * Handles the table buttons of the tablet order screen and turns a picked table plus the
 * GridFactor lines into a saved, printed order. Every table button goes through MizClick. MizClick
 * fills the selected-table labels and txtIdMizSelect, marks the table busy, and then either opens
 * the order tab or, in change mode, collects a first and a second table for ChangeNumberMiz.
 * btnSave_Click then reads those labels and txtIdMizSelect, picks an invoice number, writes a
 * header when one is needed and one item per grid row, and prints. FlagChangeMiz, the two change
 * ids and FlagAddToMiz are form state shared by these steps.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    // Members that the designer pieces and the table handlers call but no piece holds: the handlers of the
    // first thirteen table buttons (the same steps as btn14_Click to btn44_Click), the save that
    // btnSave and btnAddToMiz run, and the table change that the table handlers run on the second tap.
    public partial class FrmTablet : Form
    {
        /// <summary>
        /// Each handler passes its own button and the text box that holds that table's id, so a
        /// button and its text box must keep the same number.
        /// </summary>
        private void btn01_Click(object sender, EventArgs e) { MizClick(btn01, txtMiz01); }
        private void btn02_Click(object sender, EventArgs e) { MizClick(btn02, txtMiz02); }
        private void btn03_Click(object sender, EventArgs e) { MizClick(btn03, txtMiz03); }
        private void btn04_Click(object sender, EventArgs e) { MizClick(btn04, txtMiz04); }
        private void btn05_Click(object sender, EventArgs e) { MizClick(btn05, txtMiz05); }
        private void btn06_Click(object sender, EventArgs e) { MizClick(btn06, txtMiz06); }
        private void btn07_Click(object sender, EventArgs e) { MizClick(btn07, txtMiz07); }
        private void btn08_Click(object sender, EventArgs e) { MizClick(btn08, txtMiz08); }
        private void btn09_Click(object sender, EventArgs e) { MizClick(btn09, txtMiz09); }
        private void btn10_Click(object sender, EventArgs e) { MizClick(btn10, txtMiz10); }
        private void btn11_Click(object sender, EventArgs e) { MizClick(btn11, txtMiz11); }
        private void btn12_Click(object sender, EventArgs e) { MizClick(btn12, txtMiz12); }
        private void btn13_Click(object sender, EventArgs e) { MizClick(btn13, txtMiz13); }

        /// <summary>
        /// The steps of btn14_Click for a table button and the text box holding its table id.
        /// </summary>
        private void MizClick(Button btn, TextBoxX txtMiz)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn.Text;
            txtIdMizSelect.Text = txtMiz.Text;
            // A button already in the busy colour means the table has an open order, so only
            // adding to it is allowed. A free button is painted busy and a new save is allowed.
            // The button colour is the only record of busyness in this method.
            if (btn.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            // Outside change mode a tap just moves to the third tab (index 2) to take the order.
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                // Zero means no first table is chosen yet. The first tap records that table's id
                // and repaints it free, because its orders are about to leave. The second tap
                // records the target and runs the move.
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz.Text);
                    btn.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz.Text);
                    ChangeNumberMiz();
                }
            }
        }

        /// <summary>
        /// Moves today's open orders of table IdMizFirstForChange to table IdMizNextForChange (the table
        /// named in lblMizName/lblMizNumber by the second tap), then leaves change mode and reloads the tables.
        /// </summary>
        private void ChangeNumberMiz()
        {
            // Only today's orders (DateFactor equal to VarPublic.StrDateTasbit) that are neither
            // settled nor cancelled are moved. MizFactor is rewritten to the target's name and
            // number from the labels, joined by a space.
            string Str = "Update Res_Sefaresh Set IdMiz = @IdMizNext, MizFactor = @MizFactor Where IdMiz = @IdMizFirst " +
                         "And DateFactor = @DateFactor And ChkTasvieh = 0 And FlagCancel = 0";
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand(Str, con))
                {
                    con.Open();
                    cmd.Parameters.AddWithValue("@IdMizNext", IdMizNextForChange);
                    cmd.Parameters.AddWithValue("@MizFactor", lblMizName.Text + " " + lblMizNumber.Text);
                    cmd.Parameters.AddWithValue("@IdMizFirst", IdMizFirstForChange);
                    cmd.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                // A failed update only shows the message. The reset below still runs, so change
                // mode ends either way.
                MessageBox.Show(ex.Message);
            }
            FlagChangeMiz = false;
            IdMizFirstForChange = 0;
            IdMizNextForChange = 0;
            // MizList is emptied before ListMizIsBusy and FillMiz rebuild the table buttons for
            // the lblDesc group, so the colours set during the change are replaced.
            MizList = new System.Collections.Generic.List<int>();
            ListMizIsBusy();
            FillMiz(lblDesc.Text);
        }

        /// <summary>
        /// Saves the order of the selected table and sends it to the printers. A new order gets the next
        /// invoice number (the numbering of Res_SetSoft, as the other order forms number); with FlagAddToMiz
        /// (btnAddToMiz) the items join the table's open invoice of today and take its number, as
        /// FrmManageTabletAndroid adds a tablet's items to an open table. With no table chosen or no
        /// lines it refuses with FrmMessage, as FrmSefareshTable refuses an empty order.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty table id or an empty grid stops the save here, with FlagErrAction set and
            // the matching message.
            if (txtIdMizSelect.Text == "" || GridFactor.RowCount < 1)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = txtIdMizSelect.Text == "" ? "میز سفارش انتخاب نشده است" : "اقلام فاکتور برای ثبت تعیین نشده است";
                Fm.picAlarm.Visible = true; Fm.btnOk.Visible = true; Fm.ShowDialog();
                return;
            }
            VarPublic.FlagErrAction = false;
            CallSetting();
            // CallSetting reports failure through FlagErrAction, which was cleared just above so
            // that a stale true from an earlier action cannot block this save.
            if (VarPublic.FlagErrAction) return;
            SumFactor();   // the total the ticket prints, with the service charge of the settings just read
            string TypeNumberFactor = "";
            int StartNumberFactor = 0;
            string NumberFactor = "";
            int IdFactor = 0;
            SqlDataReader DR = null;
            try
            {
                using (SqlCommand cmd = new SqlCommand("Select * From Res_SetSoft Where SaleMali = @SaleMali", VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    DR = cmd.ExecuteReader();
                    // If several rows match the fiscal year, the last row read wins.
                    while (DR.Read())
                    {
                        TypeNumberFactor = DR["cmbTypeNumberFactor"].ToString();
                        StartNumberFactor = Convert.ToInt32(DR["txtStartNumberFactor"]);
                    }
                }
                // The reader runs on the shared VarPublic.conPublic, so it must be closed before
                // the next command runs on that connection.
                if (DR != null) DR.Close();
                string DateStart = "", DateEnd = "";
                // By default numbering restarts each day: the maximum is taken over today's rows
                // with FlagCloseFactor 0.
                string Str = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor = @DateFactor And FlagCloseFactor = 0 ";
                // Monthly numbering covers the current Persian month. The range runs from day 01
                // to day 31 when the month part read by Mid is below 7, and to day 30 otherwise.
                if (TypeNumberFactor == "ماهانه")
                {
                    string myDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
                    DateStart = VarPublic.Left(myDate, 8) + "01";
                    string day = "30";
                    if (Convert.ToInt32(VarPublic.Mid(myDate, 5, 2)) < 7) day = "31";
                    DateEnd = VarPublic.Left(myDate, 8) + day;
                }
                if (TypeNumberFactor == "سالانه")
                {
                    DateStart = VarPublic.StratDateSal;
                    DateEnd = VarPublic.EndDateSal;
                }
                // A month or year range replaces the daily query and drops the FlagCloseFactor
                // filter. All three parameters are always added, whichever query runs.
                if (DateStart != "") Str = "Select Max(NumberFactor) As MaxNumberFactor From Res_Sefaresh Where DateFactor Between @DateStart And @DateEnd";
                using (SqlCommand cmd = new SqlCommand(Str, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");
                    cmd.Parameters.AddWithValue("@DateStart", DateStart ?? "");
                    cmd.Parameters.AddWithValue("@DateEnd", DateEnd ?? "");
                    object Result = cmd.ExecuteScalar();
                    // With no rows the result is DBNull, so the first invoice of the period takes
                    // StartNumberFactor. Otherwise the number is the maximum plus one, so a
                    // maximum of 57 gives 58.
                    if (Result == DBNull.Value) NumberFactor = StartNumberFactor.ToString();
                    else NumberFactor = (Convert.ToInt32(Result) + 1).ToString();
                }
                // In add-to mode, today's open invoice for the table, if one is found, supplies
                // both the id and its existing number, overriding the number just computed. If
                // none is found, IdFactor stays 0 and a new invoice is written below.
                if (FlagAddToMiz)
                {
                    using (SqlCommand cmd = new SqlCommand("Select * From Res_Sefaresh Where DateFactor = @DateFactor And ChkTasvieh = 0 And FlagCancel = 0 And IdMiz = @IdMiz", VarPublic.conPublic))
                    {
                        cmd.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");
                        cmd.Parameters.AddWithValue("@IdMiz", Convert.ToInt32(txtIdMizSelect.Text));
                        DR = cmd.ExecuteReader();
                        while (DR.Read())
                        {
                            IdFactor = Convert.ToInt32(DR["IdSefaresh"]);
                            NumberFactor = DR["NumberFactor"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن آخرین شماره سند موجود در سیستم ایجاد شده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            finally
            {
                // Closes the add-to-mode reader, or the first reader if an exception came before
                // its own close.
                if (DR != null) DR.Close();
            }

            // Only visible grid rows count toward the header total, and the service charge is
            // added only when FlagCurService is set.
            double SumMenu = GridFactor.Rows.Cast<DataGridViewRow>().Where(w => w.Visible == true).Sum(t => Convert.ToDouble(t.Cells["CurMenuTotal"].Value));
            double CurService = FlagCurService ? SumMenu * (DarsadService / 100) : 0;
            // A new header is written only when no open invoice was found. The items then use the
            // new id from ClassSabtFactorRes.IdSabtFactorRes.
            if (IdFactor == 0)
            {
                ClassSabtFactorRes.SabtTitrResNew(DateFactor.Text, NumberFactor, "", "", "", "", "", "", "", "", TedadNafar.Text, lblMizName.Text + " " + lblMizNumber.Text, "",
                    CurService, 0, 0, 0, "", 0, 0, 0, 0, "", 0, SumMenu + CurService, StrGroupChap.Text, Convert.ToInt32(txtIdMizSelect.Text), 0, 0, SumMenu, 0);
                if (VarPublic.FlagErrAction) return;
                IdFactor = ClassSabtFactorRes.IdSabtFactorRes;
            }
            // Each grid row is written as an item, numbered from 1 in grid order.
            int Radif = 0;
            foreach (DataGridViewRow row in GridFactor.Rows)
            {
                Radif++;
                ClassSabtFactorRes.SabtItemResNew(IdFactor, Radif, Convert.ToInt32(row.Cells["IdMenu"].Value), row.Cells["NameMenu"].Value.ToString(), Convert.ToDouble(row.Cells["TedadSefaresh"].Value), Convert.ToDouble(row.Cells["CurMenu"].Value), Convert.ToDouble(row.Cells["CurMenuTotal"].Value), row.Cells["DescSub"].Value.ToString(), 0, 0, 0, row.Cells["MahalChap"].Value.ToString());
            }
            // ValNumberFactor is set before SendToPrinter runs.
            ValNumberFactor = Convert.ToInt32(NumberFactor);
            SendToPrinter();
        }
    }
}
