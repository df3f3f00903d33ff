/*
 * Loads the voucher-line level of a multi-level drill-down report and handles the form's load,
 * report selection, level labels, month-range choice and a few button relays. FillSanad adds the
 * search boxes and the per-level filter strings to a SQL filter and loads matching AccSubMaster
 * rows into GridSanad. When asked, it puts an opening-balance row first, then works out a running
 * balance and the total labels. GridExpName_Click clears all filter state, reads the chosen
 * report's level rows from AccExpSub, shows one label per level and fills the grid for the first
 * level found. The form fields StrWhere, StrFilterExp, StrFilterMarhaleh, CountJari, con and rdr
 * carry state between these methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmRepNarMain : Form
    {
        /// <summary>
        /// Fills GridSanad with voucher rows and sets the count, debit, credit and balance labels.
        /// StrFilterExp and StrWhere are only appended to here, so each call adds to what they
        /// already hold. GridExpName_Click is where StrFilterExp and the level filters are cleared.
        /// </summary>
        private void FillSanad()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor; ;
            // Runs before the search-box clauses are appended to StrWhere, so those clauses follow
            // whatever StrWhere holds once it returns.
            FilterColi();
            chkMande.Visible = true;
            // Places pnl7 across groupPanel2's horizontal span, 30 pixels below the top of
            // pnlMeghyas and as tall as that panel.
            pnl7.Left = groupPanel2.Left;
            pnl7.Top = this.pnlMeghyas.Top + 30;
            pnl7.Height = pnlMeghyas.Height;
            pnl7.Width = groupPanel2.Width;

            string StrFilterTaraz = "";
            // Walks all eight level slots in index order. Each slot that is neither null nor empty
            // is appended to StrFilterExp, so filters set on earlier levels narrow the voucher
            // query.
            for (int i = 0; i < 8; i++)
            {
                if (StrFilterMarhaleh[i] != "" && StrFilterMarhaleh[i] != null)
                {
                    StrFilterTaraz = StrFilterMarhaleh[i];
                    StrFilterExp = StrFilterExp + StrFilterMarhaleh[i];
                }
            }

            // Doubling single quotes keeps the typed text inside the N'...' literal. For example
            // O'Neil becomes O''Neil, and the LIKE matches it anywhere in DescRadif.
            if (txtSearchDesc7.Text != "")
                StrWhere = StrWhere + " And DescRadif Like N'%" + txtSearchDesc7.Text.Replace("'", "''") + "%'";
            if (txtSearchCode7.Text != "")
            {
                long numberSanad;
                // If the text is not a whole number, TryParse leaves numberSanad at 0, and the
                // clause then asks for R_NumberSanad = 0.
                long.TryParse(txtSearchCode7.Text, out numberSanad);
                StrWhere = StrWhere + " And (R_NumberSanad = " + numberSanad + ")";
            }

            if (txtSearchCur.Text != "")
            {
                double amountCur;
                // Text that does not parse leaves amountCur at 0, so the amount clause looks for
                // zero amounts.
                double.TryParse(txtSearchCur.Text, out amountCur);
                // The combo text picks which column must equal the amount: both columns joined by
                // Or, only Bedehkar, or only Bestankar. If the text matches none of the three
                // literals, no amount clause is added at all.
                if (cmbBedBes.Text == "بدوبس")
                {
                    StrWhere = StrWhere + " And (Bedehkar = " + amountCur.ToString()
                                        + " Or Bestankar = " + amountCur.ToString() + ")";
                }
                if (cmbBedBes.Text == "بد")
                {
                    StrWhere = StrWhere + " And (Bedehkar = " + amountCur.ToString() + ")";
                }
                if (cmbBedBes.Text == "بس")
                {
                    StrWhere = StrWhere + " And (Bestankar = " + amountCur.ToString() + ")";
                }
            }

            try
            {
                // The connection goes into the form field con, and the outer finally closes it.
                con = new System.Data.SqlClient.SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
               
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                // StrWhere comes straight after the FROM clause and the search clauses start with
                // " And", so StrWhere must already hold a WHERE condition by now. Mande is worked
                // out per row here but is overwritten later by the running balance. The order by
                // date, voucher number and row number sets the order in which that balance builds
                // up.
                string sql = "SELECT AccSubMaster.NumberRadif, AccSubMaster.DateAsnad, AccSubMaster.R_NumberSanad, "
                               + " AccSubMaster.DescRadif, AccSubMaster.Bedehkar, AccSubMaster.Bestankar, "
                               + " AccSubMaster.Bedehkar - AccSubMaster.Bestankar As Mande, AccSubMaster.IdSanadSub, AccSubMaster.YearWork FROM AccSubMaster "
                               + StrWhere + StrFilterExp + " Order BY AccSubMaster.DateAsnad, AccSubMaster.R_NumberSanad, AccSubMaster.NumberRadif";
              
                cmd = new SqlCommand(sql, con);
                System.Data.SqlClient.SqlDataAdapter dadSanad = new System.Data.SqlClient.SqlDataAdapter();
                System.Data.DataTable dtSanad = new DataTable();
                dadSanad.SelectCommand = cmd; dadSanad.Fill(dtSanad);

                double mandeaval = 0;
                // The opening balance is added only when the checkbox is ticked and the fiscal
                // year starts strictly before the chosen from-date. A from-date equal to the year
                // start has nothing earlier to sum.
                if (chkMande.Checked)
                {
                    if (DatePersianToday.shamsitomiladi(VarPublic.StratDateSal) < DatePersianToday.shamsitomiladi(cmbDateAz.Text))
                    {
                        System.Data.SqlClient.SqlDataReader sdrSal = null;
                        try
                        {
                            DateTime dtSh = DatePersianToday.shamsitomiladi(cmbDateAz.Text);
                            // Stepping back one day makes the balance cover up to the day before
                            // the from-date. The Gregorian date is then split into year, month and
                            // day and turned back into a Shamsi string, the form the query
                            // compares against.
                            dtSh = dtSh.Subtract(TimeSpan.FromDays(1));
                            string st = dtSh.ToString("yyyy/MM/dd");
                            int year = Convert.ToInt32(VarPublic.Left(st, 4));
                            int month = Convert.ToInt32(VarPublic.Mid(st, 5, 2));
                            int day = Convert.ToInt32(VarPublic.Right(st, 2));
                            string dt = DatePersianToday.MiladiToSamsi(year, month, day, 1);

                            string where2 = "";
                            // Limits the sums to the current working year, from the fiscal-year
                            // start through the day before the report range.
                            where2 = " Where AccSubMaster.YearWork = " + VarPublic.SaleMali;
                            where2 = where2 + " And (DateAsnad Between '" + VarPublic.StratDateSal + "' And '" + dt + "')";

                            // Runs before StrCoding is read into the balance query below.
                            FilterCoding();
                            // The aggregate query returns one row. If no lines match, SQL SUM
                            // gives NULL, so Mande is DBNull, the loop condition fails and no
                            // opening row is added.
                            string strmande = "SELECT SUM(AccSubMaster.Bedehkar) AS SumBed, SUM(AccSubMaster.Bestankar) AS SumBes, "
                                                    + " SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) As Mande "
                                                    + " FROM AccSubMaster " + where2 + StrCoding + StrFilterExp;
                            using (SqlCommand cmd2 = new SqlCommand(strmande, con))
                            {
                                // Reopens the connection if it is not open, since the command
                                // needs an open connection.
                                if (con.State != ConnectionState.Open) con.Open();
                                sdrSal = cmd2.ExecuteReader();
                                if (sdrSal.HasRows)
                                {
                                    while (sdrSal.Read() && sdrSal["Mande"] != DBNull.Value)
                                    {
                                        mandeaval = Convert.ToDouble(sdrSal["Mande"]);

                                        // Only the description and the three amounts are set; the
                                        // other columns stay DBNull. Putting the row at index 0
                                        // makes it come first in the grid, so its sums seed the
                                        // running balance worked out below.
                                        DataRow dr = dtSanad.NewRow();
                                        dr["DescRadif"] = "مانده ازقبل";
                                        dr["Bedehkar"] = Convert.ToDouble(sdrSal["SumBed"]);
                                        dr["Bestankar"] = Convert.ToDouble(sdrSal["SumBes"]);
                                        dr["Mande"] = mandeaval;
                                        dtSanad.Rows.InsertAt(dr, 0);
                                    }
                                }
                            }
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            // The connection is closed here once the balance query is done.
                            // Nothing later in the method queries again, and the outer finally
                            // calls Close a second time, which SqlConnection allows.
                            if (con != null) con.Close();
                            if (sdrSal != null) sdrSal.Close();
                        }
                    }
                }

                // Binding through a BindingSource exposes the table's columns by name, so the
                // column settings below depend on the SELECT aliases above.
                BindingSource bindingSource1 = new BindingSource();
                bindingSource1.DataSource = dtSanad;
                GridSanad.DataSource = bindingSource1;
                GridSanad.Columns["NumberRadif"].Visible = true;
                GridSanad.Columns["DateAsnad"].Visible = true;
                GridSanad.Columns["R_NumberSanad"].Visible = true;
                GridSanad.Columns["DescRadif"].Visible = true;
                GridSanad.Columns["Bedehkar"].Visible = true;
                GridSanad.Columns["Bestankar"].Visible = true;
                GridSanad.Columns["Mande"].Visible = true;
                // IdSanadSub and YearWork stay in the table for other code to use but are hidden
                // from the user.
                GridSanad.Columns["IdSanadSub"].Visible = false;
                GridSanad.Columns["YearWork"].Visible = false;
                GridSanad.Columns["NumberRadif"].HeaderText = "ردیف";
                GridSanad.Columns["DateAsnad"].HeaderText = "تاریخ";
                GridSanad.Columns["R_NumberSanad"].HeaderText = "شماره";
                GridSanad.Columns["DescRadif"].HeaderText = "شرح ردیف";
                GridSanad.Columns["Bedehkar"].HeaderText = "بدهکار";
                GridSanad.Columns["Bestankar"].HeaderText = "بستانکار";
                GridSanad.Columns["Mande"].HeaderText = "مانده";

                GridSanad.Columns["NumberRadif"].Width = 50;
                GridSanad.Columns["DateAsnad"].Width = 120;
                GridSanad.Columns["R_NumberSanad"].Width = 90;
                GridSanad.Columns["DescRadif"].Width = 300;
                GridSanad.Columns["Bedehkar"].Width = 130;
                GridSanad.Columns["Bestankar"].Width = 130;
                GridSanad.Columns["Mande"].Width = 130;

                // The two-part format shows positives with thousands separators and negatives in
                // parentheses. For example, -1500 is shown as (1,500). Debit and credit use N0
                // because they are not expected to be negative.
                string styl = "#,##0;(#,##0)"; 
                GridSanad.Columns["Bedehkar"].DefaultCellStyle.Format = "N0";
                GridSanad.Columns["Bestankar"].DefaultCellStyle.Format = "N0";
                GridSanad.Columns["Mande"].DefaultCellStyle.Format = styl;

                // The count includes the opening-balance row when one was inserted.
                lblCount7.Text = "تعداد خطوط: " + GridSanad.RowCount;
                // Totals Bedehkar over the grid rows, so an opening row adds its period sums to
                // the total. The same variable is then reused for the credit total and the running
                // balance.
                double sumbed = GridSanad.Rows.Cast<DataGridViewRow>() .Sum(t => Convert.ToDouble(t.Cells["Bedehkar"].Value));
                lblBed7.Text = sumbed.ToString("N0");

                sumbed = GridSanad.Rows.Cast<DataGridViewRow>() .Sum(t => Convert.ToDouble(t.Cells["Bestankar"].Value));
                lblBes7.Text = sumbed.ToString("N0");

                // Rebuilds Mande as a running balance. Each row adds a positive debit and
                // subtracts a positive credit, then stores the result in its own Mande cell. For
                // example, an opening row with 500 debit and 200 credit gives 300. A next row with
                // 100 credit gives 200, and lblMande7 shows the final figure.
                sumbed = 0;
                for (int i = 0; i < GridSanad.RowCount; i++)
                {
                    if (Convert.ToDouble(GridSanad.Rows[i].Cells["Bedehkar"].Value) > 0)
                    {
                        sumbed = sumbed + Convert.ToDouble(GridSanad.Rows[i].Cells["Bedehkar"].Value);
                    }

                    if (Convert.ToDouble(GridSanad.Rows[i].Cells["Bestankar"].Value) > 0)
                    {
                        sumbed = sumbed - Convert.ToDouble(GridSanad.Rows[i].Cells["Bestankar"].Value);
                    }

                    GridSanad.Rows[i].Cells["Mande"].Value = sumbed;
                }
                lblMande7.Text = sumbed.ToString(styl);

                pnl7.Visible = true;
                // When the filters leave no rows and FlagFilterRep is false, it fires btnPrv's
                // click handler in place of leaving an empty level shown.
                if (GridSanad.RowCount == 0 && FlagFilterRep == false)
                    btnPrv.PerformClick();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The cursor is reset here too, because the catch sits before the final reset at
                // the end of the method.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            finally
            {
                if (con != null) con.Close();
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default; 
        }

        /// <summary>
        /// Hides all eight level panels and labels until a report is chosen. It sets the print date
        /// to today's Shamsi date and the range to the fiscal-year bounds. It fills the month list,
        /// then calls FillGrid.
        /// </summary>
        private void FrmRepNarMain_Load(object sender, EventArgs e)
        {
            pnl0.Visible = false; pnl1.Visible = false; pnl2.Visible = false;
            pnl3.Visible = false; pnl4.Visible = false; pnl5.Visible = false;
            pnl6.Visible = false; pnl7.Visible = false;

            lbl0.Visible = false; lbl1.Visible = false; lbl2.Visible = false;
            lbl3.Visible = false; lbl4.Visible = false; lbl5.Visible = false;
            lbl6.Visible = false; lbl7.Visible = false;

            cmbDateChap.Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
            cmbDateAz.Text = VarPublic.StratDateSal; cmbDateTa.Text = VarPublic.EndDateSal;

            // The month handler matches on item text, not index, so the order of these twelve
            // entries and the final extra entry does not affect which dates are set.
            cmbMonth.Items.Add("فروردین");
            cmbMonth.Items.Add("اردیبهشت");
            cmbMonth.Items.Add("خرداد");
            cmbMonth.Items.Add("تیر");
            cmbMonth.Items.Add("مرداد");
            cmbMonth.Items.Add("شهریور");
            cmbMonth.Items.Add("مهر");
            cmbMonth.Items.Add("آبان");
            cmbMonth.Items.Add("آذر");
            cmbMonth.Items.Add("دی");
            cmbMonth.Items.Add("بهمن");
            cmbMonth.Items.Add("اسفند");
            cmbMonth.Items.Add("همه");

            FillGrid();
        }

        /// <summary>
        /// Hides all eight level panels; GridExpName_Click calls this before loading a new report's
        /// levels.
        /// </summary>
        private void PnlVisibleFalse()
        {
            pnl0.Visible = false; pnl1.Visible = false; pnl2.Visible = false;
            pnl3.Visible = false; pnl4.Visible = false; pnl5.Visible = false;
            pnl6.Visible = false; pnl7.Visible = false;
        }

        /// <summary>
        /// Resets all eight level labels to the base colour, then highlights the one whose number
        /// equals CountJari. A CountJari outside 0 to 7 leaves none highlighted.
        /// </summary>
        private void lblSatehColor()
        {
            lbl0.BackColor = Color.FromArgb(192, 192, 255); lbl1.BackColor = Color.FromArgb(192, 192, 255);
            lbl2.BackColor = Color.FromArgb(192, 192, 255); lbl3.BackColor = Color.FromArgb(192, 192, 255);
            lbl4.BackColor = Color.FromArgb(192, 192, 255); lbl5.BackColor = Color.FromArgb(192, 192, 255);
            lbl6.BackColor = Color.FromArgb(192, 192, 255); lbl7.BackColor = Color.FromArgb(192, 192, 255);

            if (CountJari == 0) lbl0.BackColor = Color.FromArgb(192, 255, 255);
            if (CountJari == 1) lbl1.BackColor = Color.FromArgb(192, 255, 255);
            if (CountJari == 2) lbl2.BackColor = Color.FromArgb(192, 255, 255);
            if (CountJari == 3) lbl3.BackColor = Color.FromArgb(192, 255, 255);
            if (CountJari == 4) lbl4.BackColor = Color.FromArgb(192, 255, 255);
            if (CountJari == 5) lbl5.BackColor = Color.FromArgb(192, 255, 255);
            if (CountJari == 6) lbl6.BackColor = Color.FromArgb(192, 255, 255);
            if (CountJari == 7) lbl7.BackColor = Color.FromArgb(192, 255, 255);
        }

        /// <summary>
        /// Starts a new report from the row picked in GridExpName. It clears every level filter,
        /// reads that report's level rows, shows and names one label per row, and fills the grid
        /// for the first row whose IndexSelect is 0 to 7.
        /// </summary>
        private void GridExpName_Click(object sender, EventArgs e)
        {
            // The state is cleared before the null check below, so even a click with no current
            // row leaves the filters, descriptions and level counters empty.
            FlagFilterRep = false;
            chkMande.Visible = false;

            CountJari = 0; CountEnd = 0;
            ClearSearchBox();

            for (int i = 0; i < 8; i++)
            {
                StrFilterMarhaleh[i] = "";
            }
            lblDescCode.Text = "";
            for (int i = 0; i < 8; i++)
            {
                StrFilterDesc[i] = "";
            }
            StrFilterExp = "";

            if (GridExpName.CurrentRow == null) return;
            if (GridExpName.RowCount > 0)
            {
                PnlVisibleFalse();
                lblSatehColor();

                lbl0.Visible = false; lbl1.Visible = false; lbl2.Visible = false; lbl3.Visible = false;
                lbl4.Visible = false; lbl5.Visible = false; lbl6.Visible = false; lbl7.Visible = false;
                btnPrintSanad.Enabled = true;

                // The IdExp cell must hold a boxed int for this cast to work; it keys the
                // AccExpSub query below.
                IdRepAsli = (int)GridExpName.CurrentRow.Cells["IdExp"].Value;

                string strEx = "";

                try
                {
                    // The using statement keeps its own reference to this connection. FillSanad,
                    // called inside the loop, can set the con field to a new connection, yet this
                    // one is still disposed at the block's end.
                    using (con = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                    {
                        con.Open();
                        strEx = "Select * From AccExpSub Where R_IdExp = " + IdRepAsli + " Order By Radif";
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strEx, con))
                        {
                            // Each AccExpSub row describes one level, ordered by Radif. CountEnd
                            // ends up as the number of levels in the report.
                            rdr = cmd.ExecuteReader();
                            bool filllgrid = false;
                            CountJari = 0; CountEnd = 0;
                            while (rdr.Read())
                            {
                                CountEnd++;
                                // Radif picks the slot in TedadSatehRep, so every Radif must fall
                                // inside that array. IndexSelect, stored there, says which kind of
                                // grid the level shows.
                                TedadSatehRep[(int)rdr["Radif"]] = (int)rdr["IndexSelect"];

                                // Radif values 0 to 7 each show and name the matching label, so a
                                // report shows only as many labels as it has level rows.
                                if ((int)rdr["Radif"] == 0)
                                {
                                    lbl0.Visible = true;
                                    lbl0.Text = rdr["NameSelect"].ToString();
                                }
                                if ((int)rdr["Radif"] == 1)
                                {
                                    lbl1.Visible = true;
                                    lbl1.Text = rdr["NameSelect"].ToString();
                                }
                                if ((int)rdr["Radif"] == 2)
                                {
                                    lbl2.Visible = true;
                                    lbl2.Text = rdr["NameSelect"].ToString();
                                }
                                if ((int)rdr["Radif"] == 3)
                                {
                                    lbl3.Visible = true;
                                    lbl3.Text = rdr["NameSelect"].ToString();
                                }
                                if ((int)rdr["Radif"] == 4)
                                {
                                    lbl4.Visible = true;
                                    lbl4.Text = rdr["NameSelect"].ToString();
                                }
                                if ((int)rdr["Radif"] == 5)
                                {
                                    lbl5.Visible = true;
                                    lbl5.Text = rdr["NameSelect"].ToString();
                                }
                                if ((int)rdr["Radif"] == 6)
                                {
                                    lbl6.Visible = true;
                                    lbl6.Text = rdr["NameSelect"].ToString();
                                }
                                if ((int)rdr["Radif"] == 7)
                                {
                                    lbl7.Visible = true;
                                    lbl7.Text = rdr["NameSelect"].ToString();
                                }

                                // The filllgrid flag makes only the first row with a known
                                // IndexSelect fill a grid and set Bakhshejari. For example, rows
                                // (Radif 0, IndexSelect 2) and (Radif 1, IndexSelect 7) call
                                // FillMoeen only, and Bakhshejari becomes 2.
                                if ((int)rdr["IndexSelect"] == 0)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillHesab();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                    }
                                }
                                if ((int)rdr["IndexSelect"] == 1)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillCol();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                    }
                                }
                                if ((int)rdr["IndexSelect"] == 2)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillMoeen();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                    }
                                }
                                if ((int)rdr["IndexSelect"] == 3)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillSh1();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                    }
                                }
                                if ((int)rdr["IndexSelect"] == 4)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillSh2();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                    }
                                }
                                if ((int)rdr["IndexSelect"] == 5)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillSh3();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                    }
                                }
                                if ((int)rdr["IndexSelect"] == 6)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillSh4();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                    }
                                }
                                if ((int)rdr["IndexSelect"] == 7)
                                {
                                    if (filllgrid == false)
                                    {
                                        FillSanad();
                                        filllgrid = true;
                                        Bakhshejari = (int)rdr["IndexSelect"];
                                        // When the voucher level is the one filled, its label is
                                        // highlighted as well.
                                        lbl7.BackColor = Color.FromArgb(192, 255, 255);
                                    }
                                }
                            }
                        }
                    }

                    // After the loop the first level's label is highlighted, and navigation starts
                    // there: Next is on, Prv is off.
                    lbl0.BackColor = Color.FromArgb(192, 255, 255);
                    btnNext.Enabled = true;
                    btnPrv.Enabled = false;

                    lblDescCode.Text = "";
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns the chosen month into a from/to range within SaleMali, then triggers btnRefresh.
        /// The first six months end on day 31, the next five on 30 and the last on 29. For example,
        /// the seventh entry gives SaleMali + "/07/01" to SaleMali + "/07/30". The final entry
        /// restores the fiscal-year bounds, and any other text leaves the dates unchanged.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMonth.Text == "همه")
            {
                cmbDateAz.Text = VarPublic.StratDateSal; cmbDateTa.Text = VarPublic.EndDateSal;
            }
            if (cmbMonth.Text == "فروردین")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/01/01"; cmbDateTa.Text = VarPublic.SaleMali + "/01/31";
            }
            if (cmbMonth.Text == "اردیبهشت")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/02/01"; cmbDateTa.Text = VarPublic.SaleMali + "/02/31";
            }
            if (cmbMonth.Text == "خرداد")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/03/01"; cmbDateTa.Text = VarPublic.SaleMali + "/03/31";
            }
            if (cmbMonth.Text == "تیر")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/04/01"; cmbDateTa.Text = VarPublic.SaleMali + "/04/31";
            }
            if (cmbMonth.Text == "مرداد")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/05/01"; cmbDateTa.Text = VarPublic.SaleMali + "/05/31";
            }
            if (cmbMonth.Text == "شهریور")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/06/01"; cmbDateTa.Text = VarPublic.SaleMali + "/06/31";
            }
            if (cmbMonth.Text == "مهر")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/07/01"; cmbDateTa.Text = VarPublic.SaleMali + "/07/30";
            }
            if (cmbMonth.Text == "آبان")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/08/01"; cmbDateTa.Text = VarPublic.SaleMali + "/08/30";
            }
            if (cmbMonth.Text == "آذر")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/09/01"; cmbDateTa.Text = VarPublic.SaleMali + "/09/30";
            }
            if (cmbMonth.Text == "دی")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/10/01"; cmbDateTa.Text = VarPublic.SaleMali + "/10/30";
            }
            if (cmbMonth.Text == "بهمن")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/11/01"; cmbDateTa.Text = VarPublic.SaleMali + "/11/30";
            }
            if (cmbMonth.Text == "اسفند")
            {
                cmbDateAz.Text = VarPublic.SaleMali + "/12/01"; cmbDateTa.Text = VarPublic.SaleMali + "/12/29";
            }

            // The refresh runs even when no branch matched, so it reloads with the existing dates.
            btnRefresh.PerformClick();
        }

        private void GridSh1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click only passes on to btnNext's handler while that button is enabled, which
            // GridExpName_Click sets when a report loads.
            if (btnNext.Enabled) btnNext.PerformClick();
        }

        private void btnCreateExp_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the creation form closes, so FillGrid runs after any new
            // report has been saved.
            FrmRepNarCreat frmc = new FrmRepNarCreat();
            frmc.ShowDialog();
            FillGrid();
        }
        
    }
}
