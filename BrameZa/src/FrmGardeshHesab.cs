/*
 * Shows the ledger lines of AccSubMaster for a date range within the working year, with a count,
 * debit and credit totals and a running balance. On load the range is set to the whole year and
 * the grid is filled at once. Picking a month, pressing the refresh button or pressing Enter in
 * any search box calls FillSanad again. FillSanad reads its date range, filters and the
 * carried-forward checkbox from the form's controls on every call. It rebuilds the query, binds a
 * fresh DataTable, optionally puts an opening-balance row first and then recomputes each row's
 * balance in grid order.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace BrameZa
{
    /// <summary>
    /// Account movement screen: ledger lines for a date range with debit, credit and
    /// running-balance totals.
    /// </summary>
    public class FrmGardeshHesab : Form
    {
        /// <summary>
        /// Container for the grid and the bottom strip, which holds the three search boxes, the
        /// debit or credit selector, the line count and the three read-only total boxes.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnl7;
        /// <summary>
        /// A DropDownList with three items that picks which amount column the amount filter
        /// compares against. FillSanad compares its Text with those exact item strings.
        /// </summary>
        private ComboBox cmbBedBes;
        private DevComponents.DotNetBar.LabelX lblCount7;
        /// <summary>
        /// Read-only box showing the debit total. lblBes7 and lblMande7 are the credit total and
        /// the final balance, and all three are written only by FillSanad.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX lblBed7;
        /// <summary>
        /// Amount filter. Its text is used only when it parses as a double and a side is chosen in
        /// cmbBedBes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchDesc7;
        private DevComponents.DotNetBar.Controls.TextBoxX lblBes7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCode7;
        private DevComponents.DotNetBar.Controls.TextBoxX lblMande7;
        /// <summary>
        /// Read-only grid bound through a BindingSource to the DataTable built by the latest
        /// FillSanad call. Its column names are the SELECT aliases.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX GridSanad;
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. No data is read until the Load event calls FillSanad.
        /// </summary>
        public FrmGardeshHesab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With all three boxes empty, the next FillSanad adds no description, voucher or amount
        /// condition.
        /// </summary>
        private void ClearSearchBox()
        {
            txtSearchCode7.Text = "";
            txtSearchDesc7.Text = "";
            txtSearchCur.Text = "";
        }

        /// <summary>
        /// Loads the ledger lines between cmbDateAz and cmbDateTa for the working year, applying
        /// the optional filters. It can prepend a carried-forward row, then fills the totals and
        /// the running balance.
        /// </summary>
        private void FillSanad()
        {
            // The wait cursor is reset in the catch block and again after finally.
            Cursor.Current = Cursors.WaitCursor;

            // Every later condition is appended with a leading And straight after FROM
            // AccSubMaster, so StrSelect01 must supply the WHERE keyword and a first condition.
            string whereString = VarPublic.StrSelect01;
            // whereStr keeps only the base clause. The carried-forward sum below is therefore not
            // narrowed by the description, voucher or amount filters.
            string whereStr = VarPublic.StrSelect01;
            // chkMande starts hidden and is offered only once the grid has been filled.
            chkMande.Visible = true;
            // Restricts results to the working year even when the picked dates lie outside it.
            whereString = whereString + " And AccSubMaster.YearWork = " + VarPublic.SaleMali;
            // Between is inclusive at both ends, so for 1402/01/01 to 1402/01/31 lines dated on
            // either bound are included.
            whereString = whereString + " And (DateAsnad Between @DateAz And @DateTa)";

            // The description may match anywhere in DescRadif because it is wrapped in % on both
            // sides.
            if (txtSearchDesc7.Text != "")
                whereString = whereString + " And DescRadif Like N'%' + @Desc + N'%'";

            // Voucher number must match exactly. The value goes in as the @Code parameter.
            if (txtSearchCode7.Text != "")
                whereString = whereString + " And (R_NumberSanad = @Code)";

            // TryParse guards the amount condition. Text that does not parse adds no amount
            // condition and raises no error.
            double searchCur;
            if (txtSearchCur.Text != "" && double.TryParse(txtSearchCur.Text, out searchCur))
            {
                // These strings must match the cmbBedBes items exactly. While no side is selected,
                // Text is empty and no amount condition is added.
                if (cmbBedBes.Text == "بدوبس")
                {
                    // Either column may match, so 1500 selects a line with a debit of 1500 or a
                    // credit of 1500.
                    whereString = whereString + " And (Bedehkar = " + Convert.ToDouble(txtSearchCur.Text) +
                                  " Or Bestankar = " + Convert.ToDouble(txtSearchCur.Text) + ")";
                }
                if (cmbBedBes.Text == "بد")
                {
                    whereString = whereString + " And (Bedehkar = " + Convert.ToDouble(txtSearchCur.Text) + ")";
                }

                if (cmbBedBes.Text == "بس")
                    whereString = whereString + " And (Bestankar = " + Convert.ToDouble(txtSearchCur.Text) + ")";
            }

            // Declared outside the try so the finally block can close it whatever happens inside.
            SqlConnection con = null;
            try
            {
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                SqlCommand cmd = new SqlCommand();
                // Per-line Mande here is just that line's debit minus credit. The ORDER BY fixes
                // the sequence the running-balance loop below relies on.
                string strcmd =
                    "SELECT AccSubMaster.NumberRadif, AccSubMaster.DateAsnad, AccSubMaster.R_NumberSanad, " +
                    " AccSubMaster.DescRadif, AccSubMaster.Bedehkar, AccSubMaster.Bestankar, " +
                    " AccSubMaster.Bedehkar - AccSubMaster.Bestankar As Mande, AccSubMaster.IdSanadSub, " +
                    "AccSubMaster.YearWork FROM AccSubMaster " + whereString +
                    " Order BY AccSubMaster.DateAsnad, AccSubMaster.R_NumberSanad, AccSubMaster.NumberRadif";
                cmd = new SqlCommand(strcmd, con);
                // Both bounds go in as the pickers' text, in the same form the column is compared
                // with.
                cmd.Parameters.AddWithValue("@DateAz", cmbDateAz.Text);
                cmd.Parameters.AddWithValue("@DateTa", cmbDateTa.Text);
                // Each parameter is added only when its placeholder was appended above. Conditions
                // and parameters have to stay in step.
                if (txtSearchDesc7.Text != "")
                    cmd.Parameters.AddWithValue("@Desc", txtSearchDesc7.Text);
                if (txtSearchCode7.Text != "")
                    cmd.Parameters.AddWithValue("@Code", txtSearchCode7.Text);
                var da = new SqlDataAdapter();
                var dt = new DataTable();
                da.SelectCommand = cmd;
                // With no matching lines, dt still receives the SELECT's columns, so the column
                // lookups and sums below work on an empty grid.
                da.Fill(dt);

                // mandeh stays 0 when no carried-forward row is added.
                double mandeh = 0;

                // The opening-balance row is added only while this box is ticked. Otherwise the
                // balance starts at zero with the first period line.
                if (chkMande.Checked)
                {
                    // The carried-forward row is added only when the start date is later than the
                    // year's start date. For the first day of the year there is nothing before it.
                    if (DatePersianToday.shamsitomiladi(VarPublic.StratDateSal) <
                        DatePersianToday.shamsitomiladi(cmbDateAz.Text))
                    {
                        SqlDataReader reader = null;
                        try
                        {
                            // shamsitomiladi turns the Persian start date text into a DateTime so
                            // one day can be subtracted.
                            DateTime dayBefore =
                                DatePersianToday.shamsitomiladi(cmbDateAz.Text);
                            // The carried-forward range ends the day before the chosen start date.
                            // Lines dated on the start date are counted once, in the main query
                            // only.
                            dayBefore = dayBefore.Subtract(TimeSpan.FromDays(1));
                            string strDayBefore = dayBefore.ToString("yyyy/MM/dd");

                            // The fixed yyyy/MM/dd layout from the line above is what lets year,
                            // month and day be sliced out by position.
                            int adds = Convert.ToInt32(VarPublic.Left(strDayBefore, 4));
                            int addm = Convert.ToInt32(VarPublic.Mid(strDayBefore, 5, 2));
                            int addr = Convert.ToInt32(VarPublic.Right(strDayBefore, 2));

                            // MiladiToSamsi

                            string tarikhDayBefore = DatePersianToday.MiladiToSamsi(adds, addm, addr, 1);
                            string whereStrMande = whereStr;
                            // Same year restriction as the main query, so the opening balance
                            // counts only this working year's lines.
                            whereStrMande = whereStrMande + " And AccSubMaster.YearWork = " + VarPublic.SaleMali;
                            // This range is from StratDateSal up to the day before cmbDateAz,
                            // still limited to YearWork = SaleMali, so tarikhDayBefore must be in the same
                            // text layout as StratDateSal.
                            whereStrMande = whereStrMande + " And (DateAsnad Between '" + VarPublic.StratDateSal +
                                        "' And '" + tarikhDayBefore + "')";

                            // An aggregate without GROUP BY returns exactly one row, with NULL
                            // sums when no earlier lines exist.
                            string strcmdu = "SELECT SUM(AccSubMaster.Bedehkar) AS SumBed, SUM(AccSubMaster.Bestankar) AS SumBes, " +
                                             " SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) As Mande " +
                                             " FROM AccSubMaster " + whereStrMande;

                            using (SqlCommand addCommand = new SqlCommand(strcmdu, con))
                            {
                                // Reopens the connection only if it is not already open. It is
                                // normally still open from the main query.
                                if (con.State != ConnectionState.Open) con.Open();
                                reader = addCommand.ExecuteReader();

                                if (reader.HasRows)
                                {
                                    // Runs at most once, because the aggregate yields a single
                                    // row. When Mande is NULL (no earlier lines), no opening row
                                    // is inserted and mandeh stays 0.
                                    while (reader.Read() && !reader.IsDBNull(reader.GetOrdinal("Mande")))
                                    {
                                        mandeh = Convert.ToDouble(reader["Mande"]);
                                        DataRow d = dt.NewRow();
                                        // The carried-forward row has no date, voucher or row
                                        // number. Only its description and amounts are set.
                                        d["DescRadif"] = "مانده ازقبل";
                                        d["Bedehkar"] = Convert.ToDouble(reader["SumBed"]);
                                        d["Bestankar"] = Convert.ToDouble(reader["SumBes"]);
                                        d["Mande"] = mandeh;
                                        // Inserted at index 0 so it is the first row the
                                        // running-balance loop reads. The loop then seeds the
                                        // balance with SumBed minus SumBes before any period line
                                        // is added.
                                        dt.Rows.InsertAt(d, 0);
                                    }
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            // An error here only shows a message. The main query's rows in dt are
                            // still bound and totalled below.
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            // The grid work below uses only dt, so closing the connection here
                            // does not affect it. The outer finally closes it again.
                            if (con != null) con.Close();
                            if (reader != null) reader.Close();
                        }
                    }
                }

                // A new BindingSource on each call replaces the previous binding and its data
                // entirely.
                var bs = new BindingSource();
                bs.DataSource = dt;

                GridSanad.DataSource = bs;

                // Column names are the SELECT aliases. Renaming a column in the query breaks these
                // lookups.
                GridSanad.Columns["NumberRadif"].Visible = true;
                GridSanad.Columns["DateAsnad"].Visible = true;
                GridSanad.Columns["R_NumberSanad"].Visible = true;
                GridSanad.Columns["DescRadif"].Visible = true;
                GridSanad.Columns["Bedehkar"].Visible = true;
                GridSanad.Columns["Bestankar"].Visible = true;
                GridSanad.Columns["Mande"].Visible = true;
                // IdSanadSub and YearWork are fetched but kept out of view.
                GridSanad.Columns["IdSanadSub"].Visible = false;
                GridSanad.Columns["YearWork"].Visible = false;

                GridSanad.Columns["NumberRadif"].HeaderText = "ردیف";
                GridSanad.Columns["DateAsnad"].HeaderText = "تاریخ";
                GridSanad.Columns["R_NumberSanad"].HeaderText = "شماره";
                GridSanad.Columns["DescRadif"].HeaderText = "شرح ردیف";
                GridSanad.Columns["Bedehkar"].HeaderText = "بدهکار";
                GridSanad.Columns["Bestankar"].HeaderText = "بستانکار";
                GridSanad.Columns["Mande"].HeaderText = "مانده";

                // Widths are in pixels. They are reapplied on every fill because the columns are
                // regenerated from the new DataTable.
                GridSanad.Columns["NumberRadif"].Width = 50;
                GridSanad.Columns["DateAsnad"].Width = 100;
                GridSanad.Columns["R_NumberSanad"].Width = 80;
                GridSanad.Columns["DescRadif"].Width = 300;
                GridSanad.Columns["Bedehkar"].Width = 130;
                GridSanad.Columns["Bestankar"].Width = 130;
                GridSanad.Columns["Mande"].Width = 130;
                // Negative balances show in parentheses with no minus sign, so -1500 shows as
                // (1,500).
                const string strFormat = "#,##0;(#,##0)";
                // N0 adds thousands separators and no decimals, so 1500 shows as 1,500.
                GridSanad.Columns["Bedehkar"].DefaultCellStyle.Format = "N0";
                GridSanad.Columns["Bestankar"].DefaultCellStyle.Format = "N0";
                GridSanad.Columns["Mande"].DefaultCellStyle.Format = strFormat;
                // AllowUserToAddRows is off, so RowCount has no placeholder row. It does include
                // the carried-forward row when one was added.
                lblCount7.Text = "تعداد خطوط: " + GridSanad.RowCount;

                // These totals include the carried-forward row, so the debit and credit totals
                // cover the opening balance too.
                double sumhesab =
                    GridSanad.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Bedehkar"].Value));
                // The two totals are summed from the grid rows, not from the query, so they match
                // exactly what is displayed.
                lblBed7.Text = (sumhesab).ToString("N0");
                sumhesab =
                    GridSanad.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDouble(t.Cells["Bestankar"].Value));
                lblBes7.Text = (sumhesab).ToString("N0");

                var jam = 0.0;
                // The running balance is recomputed here in grid order and overwrites the per-line
                // Mande from the query, so it depends on the ORDER BY above. With an opening row
                // of 500 debit and 200 credit, then a 100 debit line, the balances read 300 and
                // 400.
                for (int i = 0; i < GridSanad.RowCount; i++)
                {
                    // Only positive amounts move the balance. A zero or negative debit or credit
                    // leaves it unchanged.
                    if (Convert.ToDouble(GridSanad.Rows[i].Cells["Bedehkar"].Value) > 0)
                    {
                        jam = jam + Convert.ToDouble(GridSanad.Rows[i].Cells["Bedehkar"].Value);
                    }
                    if (Convert.ToDouble(GridSanad.Rows[i].Cells["Bestankar"].Value) > 0)
                    {
                        jam = jam - Convert.ToDouble(GridSanad.Rows[i].Cells["Bestankar"].Value);
                    }
                    // ReadOnly on the grid only blocks user edits. Setting Value from code writes
                    // through the binding into dt's Mande column.
                    GridSanad.Rows[i].Cells["Mande"].Value = jam;
                }
                // The final value equals the balance shown on the last grid row.
                lblMande7.Text = jam.ToString(strFormat);
            }
            catch (SqlException ex)
            {
                // A failure in the main query happens before the grid is rebound, so the grid
                // keeps the previous result.
                MessageBox.Show(ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Runs on success and failure alike, so no connection stays open between fills.
                if (con != null) con.Close();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Adding items does not change the selection, so SelectedIndexChanged does not fire while
        /// the month list is built.
        /// </summary>
        private void FrmGardeshHesab_Load(object sender, EventArgs e)
        {
            // The date range defaults to the whole working year before the first load.
            cmbDateAz.Text = VarPublic.StratDateSal;
            cmbDateTa.Text = VarPublic.EndDateSal;
            // The handler below matches months by Text, not by index, so this order affects only
            // the display.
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
            // First fill, covering the whole working year set just above.
            FillSanad();
        }

        /// <summary>
        /// Month ranges use SaleMali as the year prefix. The first six months end on day 31, the
        /// next five on day 30, and the last on day 29. "همه" restores the full year's bounds.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each branch compares the selected Text with one item, so exactly one of the thirteen
            // items sets the bounds.
            if (cmbMonth.Text == "همه")
            {
                cmbDateAz.Text = VarPublic.StratDateSal;
                cmbDateTa.Text = VarPublic.EndDateSal;
            }
            if (cmbMonth.Text == "فروردین")
            {
                // Bounds are built as SaleMali plus /MM/DD. With SaleMali 1402, the first month
                // gives 1402/01/01 to 1402/01/31.
                cmbDateAz.Text = VarPublic.SaleMali + @"/01/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/01/31";
            }
            if (cmbMonth.Text == "اردیبهشت")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/02/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/02/31";
            }
            if (cmbMonth.Text == "خرداد")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/03/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/03/31";
            }
            if (cmbMonth.Text == "تیر")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/04/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/04/31";
            }
            if (cmbMonth.Text == "مرداد")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/05/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/05/31";
            }
            if (cmbMonth.Text == "شهریور")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/06/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/06/31";
            }
            if (cmbMonth.Text == "مهر")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/07/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/07/30";
            }
            if (cmbMonth.Text == "آبان")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/08/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/08/30";
            }
            if (cmbMonth.Text == "آذر")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/09/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/09/30";
            }
            if (cmbMonth.Text == "دی")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/10/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/10/30";
            }
            if (cmbMonth.Text == "بهمن")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/11/01";
                cmbDateTa.Text = VarPublic.SaleMali + @"/11/30";
            }
            if (cmbMonth.Text == "اسفند")
            {
                cmbDateAz.Text = VarPublic.SaleMali + @"/12/01";
                // The last month always ends on day 29.
                cmbDateTa.Text = VarPublic.SaleMali + @"/12/29";
            }
            // The grid reloads as soon as a month is picked.
            btnRefresh.PerformClick();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads with whatever dates and filters are on the form at that moment.
            FillSanad();
        }

        /// <summary>
        /// This handler is shared by all three search boxes, so Enter in any of them reloads the
        /// grid.
        /// </summary>
        private void txtSearchCode7_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the same key value as Keys.Enter.
            if (e.KeyCode == Keys.Return)
            {
                FillSanad();
            }
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Persian-format date pickers. FillSanad reads their Text as the query bounds, and the
        /// month combo writes them.
        /// </summary>
        private Atf.UI.DateTimeSelector cmbDateTa;
        private Atf.UI.DateTimeSelector cmbDateAz;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMonth;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkViewWithMandeh;
        /// <summary>
        /// Starts hidden and is shown by FillSanad, so it first appears after the initial fill on
        /// load.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMande;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSanadEnd;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSanadStart;
        private DevComponents.DotNetBar.ButtonX btnClose;

        /// <summary>
        /// The voucher filter accepts digits and control keys only.
        /// </summary>
        private void txtSearchCode7_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and other control characters still pass, so the box can be edited. The
            // text reaches the query as the @Code parameter.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and control keys get through. A decimal point, minus sign or thousands
        /// separator cannot be typed into the amount filter.
        /// </summary>
        private void txtSearchCur_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsDigit also accepts other Unicode decimal digits, such as Persian ones. Such
            // text fails double.TryParse in FillSanad, so no amount condition is added.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so pressing Esc runs this handler too.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-held components only on an explicit dispose, before the base Form
            // cleans up its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the events. The three search boxes share
        /// one KeyDown handler. The cmbBedBes items set here must stay identical to the strings
        /// FillSanad compares against.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            this.pnl7 = new DevComponents.DotNetBar.PanelEx();
            this.cmbBedBes = new ComboBox();
            this.lblCount7 = new DevComponents.DotNetBar.LabelX();
            this.lblBed7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchCur = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchDesc7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBes7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchCode7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMande7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridSanad = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbMonth = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.chkViewWithMandeh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMande = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSanadEnd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSanadStart = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbDateTa = new Atf.UI.DateTimeSelector();
            this.cmbDateAz = new Atf.UI.DateTimeSelector();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.pnl7.SuspendLayout();
            ((ISupportInitialize)(this.GridSanad)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl7
            // 
            this.pnl7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl7.CanvasColor = SystemColors.Control;
            this.pnl7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl7.Controls.Add(this.cmbBedBes);
            this.pnl7.Controls.Add(this.lblCount7);
            this.pnl7.Controls.Add(this.lblBed7);
            this.pnl7.Controls.Add(this.txtSearchCur);
            this.pnl7.Controls.Add(this.txtSearchDesc7);
            this.pnl7.Controls.Add(this.lblBes7);
            this.pnl7.Controls.Add(this.txtSearchCode7);
            this.pnl7.Controls.Add(this.lblMande7);
            this.pnl7.Controls.Add(this.GridSanad);
            this.pnl7.DisabledBackColor = Color.Empty;
            this.pnl7.Location = new Point(4, 46);
            this.pnl7.Name = "pnl7";
            this.pnl7.Size = new Size(989, 478);
            this.pnl7.Style.Alignment = StringAlignment.Center;
            this.pnl7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl7.Style.GradientAngle = 90;
            this.pnl7.TabIndex = 4;
            // 
            // cmbBedBes
            // 
            this.cmbBedBes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmbBedBes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBedBes.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cmbBedBes.FormattingEnabled = true;
            this.cmbBedBes.Items.AddRange(new object[] {
            "بدوبس",
            "بد",
            "بس"});
            this.cmbBedBes.Location = new Point(720, 449);
            this.cmbBedBes.Name = "cmbBedBes";
            this.cmbBedBes.Size = new Size(74, 24);
            this.cmbBedBes.TabIndex = 23;
            // 
            // lblCount7
            // 
            this.lblCount7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCount7.BackColor = Color.FromArgb(255, 224, 192);
            this.lblCount7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount7.Location = new Point(6, 449);
            this.lblCount7.Name = "lblCount7";
            this.lblCount7.Size = new Size(86, 26);
            this.lblCount7.TabIndex = 22;
            this.lblCount7.TextAlignment = StringAlignment.Center;
            // 
            // lblBed7
            // 
            this.lblBed7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblBed7.Border.Class = "TextBoxBorder";
            this.lblBed7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBed7.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblBed7.Location = new Point(409, 449);
            this.lblBed7.Name = "lblBed7";
            this.lblBed7.ReadOnly = true;
            this.lblBed7.Size = new Size(153, 26);
            this.lblBed7.TabIndex = 3;
            // 
            // txtSearchCur
            // 
            this.txtSearchCur.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSearchCur.Border.Class = "TextBoxBorder";
            this.txtSearchCur.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCur.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchCur.Location = new Point(601, 449);
            this.txtSearchCur.Name = "txtSearchCur";
            this.txtSearchCur.Size = new Size(116, 23);
            this.txtSearchCur.TabIndex = 18;
            this.txtSearchCur.WatermarkText = "فیلتر مبلغ";
            this.txtSearchCur.KeyDown += new KeyEventHandler(this.txtSearchCode7_KeyDown);
            this.txtSearchCur.KeyPress += new KeyPressEventHandler(this.txtSearchCur_KeyPress);
            // 
            // txtSearchDesc7
            // 
            this.txtSearchDesc7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSearchDesc7.Border.Class = "TextBoxBorder";
            this.txtSearchDesc7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchDesc7.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchDesc7.Location = new Point(800, 449);
            this.txtSearchDesc7.Name = "txtSearchDesc7";
            this.txtSearchDesc7.Size = new Size(122, 23);
            this.txtSearchDesc7.TabIndex = 19;
            this.txtSearchDesc7.WatermarkText = "فیلتر شرح";
            this.txtSearchDesc7.KeyDown += new KeyEventHandler(this.txtSearchCode7_KeyDown);
            // 
            // lblBes7
            // 
            this.lblBes7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblBes7.Border.Class = "TextBoxBorder";
            this.lblBes7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBes7.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblBes7.Location = new Point(255, 449);
            this.lblBes7.Name = "lblBes7";
            this.lblBes7.ReadOnly = true;
            this.lblBes7.Size = new Size(154, 26);
            this.lblBes7.TabIndex = 3;
            // 
            // txtSearchCode7
            // 
            this.txtSearchCode7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtSearchCode7.Border.Class = "TextBoxBorder";
            this.txtSearchCode7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode7.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchCode7.Location = new Point(924, 449);
            this.txtSearchCode7.Name = "txtSearchCode7";
            this.txtSearchCode7.Size = new Size(59, 23);
            this.txtSearchCode7.TabIndex = 21;
            this.txtSearchCode7.WatermarkText = "ش سند";
            this.txtSearchCode7.KeyDown += new KeyEventHandler(this.txtSearchCode7_KeyDown);
            this.txtSearchCode7.KeyPress += new KeyPressEventHandler(this.txtSearchCode7_KeyPress);
            // 
            // lblMande7
            // 
            this.lblMande7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblMande7.Border.Class = "TextBoxBorder";
            this.lblMande7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMande7.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblMande7.Location = new Point(101, 449);
            this.lblMande7.Name = "lblMande7";
            this.lblMande7.ReadOnly = true;
            this.lblMande7.Size = new Size(154, 26);
            this.lblMande7.TabIndex = 3;
            // 
            // GridSanad
            // 
            this.GridSanad.AllowUserToAddRows = false;
            this.GridSanad.AllowUserToDeleteRows = false;
            this.GridSanad.AllowUserToOrderColumns = true;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.GridSanad.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.GridSanad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GridSanad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.ControlText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.GridSanad.DefaultCellStyle = defaultStyle;
            this.GridSanad.GridColor = Color.FromArgb(208, 215, 229);
            this.GridSanad.Location = new Point(6, 4);
            this.GridSanad.Name = "GridSanad";
            this.GridSanad.ReadOnly = true;
            this.GridSanad.RowHeadersWidth = 25;
            this.GridSanad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridSanad.Size = new Size(978, 440);
            this.GridSanad.TabIndex = 17;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnClose);
            this.groupPanel2.Controls.Add(this.cmbMonth);
            this.groupPanel2.Controls.Add(this.btnRefresh);
            this.groupPanel2.Controls.Add(this.chkViewWithMandeh);
            this.groupPanel2.Controls.Add(this.chkMande);
            this.groupPanel2.Controls.Add(this.chkSanadEnd);
            this.groupPanel2.Controls.Add(this.chkSanadStart);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.cmbDateTa);
            this.groupPanel2.Controls.Add(this.cmbDateAz);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Location = new Point(4, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(989, 42);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 5;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbMonth.DisplayMember = "Text";
            this.cmbMonth.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.ItemHeight = 20;
            this.cmbMonth.Location = new Point(554, 5);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new Size(100, 26);
            this.cmbMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMonth.TabIndex = 10;
            this.cmbMonth.SelectedIndexChanged += new EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.Image = BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new Size(32, 32);
            this.btnRefresh.Location = new Point(45, 1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(96, 35);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "اعمال فیلتر";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // chkViewWithMandeh
            // 
            this.chkViewWithMandeh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkViewWithMandeh.BackColor = Color.Transparent;
            this.chkViewWithMandeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkViewWithMandeh.Location = new Point(320, 0);
            this.chkViewWithMandeh.Name = "chkViewWithMandeh";
            this.chkViewWithMandeh.Size = new Size(107, 19);
            this.chkViewWithMandeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkViewWithMandeh.TabIndex = 3;
            this.chkViewWithMandeh.Text = "نمایش مانده دارها";
            // 
            // chkMande
            // 
            this.chkMande.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkMande.BackColor = Color.Transparent;
            this.chkMande.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMande.Location = new Point(329, 19);
            this.chkMande.Name = "chkMande";
            this.chkMande.Size = new Size(98, 19);
            this.chkMande.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMande.TabIndex = 3;
            this.chkMande.Text = "با مانده دوره قبل";
            this.chkMande.Visible = false;
            // 
            // chkSanadEnd
            // 
            this.chkSanadEnd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSanadEnd.BackColor = Color.Transparent;
            this.chkSanadEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSanadEnd.Checked = true;
            this.chkSanadEnd.CheckState = CheckState.Checked;
            this.chkSanadEnd.CheckValue = "Y";
            this.chkSanadEnd.Location = new Point(436, 19);
            this.chkSanadEnd.Name = "chkSanadEnd";
            this.chkSanadEnd.Size = new Size(111, 19);
            this.chkSanadEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSanadEnd.TabIndex = 3;
            this.chkSanadEnd.Text = "شامل سند اختتامیه";
            // 
            // chkSanadStart
            // 
            this.chkSanadStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSanadStart.BackColor = Color.Transparent;
            this.chkSanadStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSanadStart.Checked = true;
            this.chkSanadStart.CheckState = CheckState.Checked;
            this.chkSanadStart.CheckValue = "Y";
            this.chkSanadStart.Location = new Point(436, -1);
            this.chkSanadStart.Name = "chkSanadStart";
            this.chkSanadStart.Size = new Size(111, 19);
            this.chkSanadStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSanadStart.TabIndex = 3;
            this.chkSanadStart.Text = "شامل سند افتتاحیه";
            // 
            // labelX2
            // 
            this.labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new Point(938, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(35, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "از تاریخ";
            // 
            // labelX13
            // 
            this.labelX13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new Point(660, 6);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(19, 23);
            this.labelX13.TabIndex = 2;
            this.labelX13.Text = "ماه";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new Point(791, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(36, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "تا تاریخ";
            // 
            // cmbDateTa
            // 
            this.cmbDateTa.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbDateTa.Location = new Point(685, 5);
            this.cmbDateTa.Name = "cmbDateTa";
            this.cmbDateTa.RightToLeft = RightToLeft.No;
            this.cmbDateTa.Size = new Size(100, 27);
            this.cmbDateTa.TabIndex = 1;
            this.cmbDateTa.UsePersianFormat = true;
            // 
            // cmbDateAz
            // 
            this.cmbDateAz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbDateAz.Location = new Point(833, 5);
            this.cmbDateAz.Name = "cmbDateAz";
            this.cmbDateAz.RightToLeft = RightToLeft.No;
            this.cmbDateAz.Size = new Size(100, 27);
            this.cmbDateAz.TabIndex = 0;
            this.cmbDateAz.UsePersianFormat = true;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Image = BrameZa.Properties.Resources._1119;
            this.btnClose.ImageFixedSize = new Size(32, 32);
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClose.Location = new Point(3, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(35, 35);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 11;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmGardeshHesab
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(996, 526);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.pnl7);
            this.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmGardeshHesab";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فرم گردش حساب";
            this.Load += new EventHandler(this.FrmGardeshHesab_Load);
            this.pnl7.ResumeLayout(false);
            ((ISupportInitialize)(this.GridSanad)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
