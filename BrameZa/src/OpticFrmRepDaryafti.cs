/*
 * Builds read-only financial and lens-statistics reports for a Persian date range chosen in two
 * date selectors. On load the form fills GridRepName with four fixed report entries, sets both
 * dates to today and binds cmbUser to the active users. Clicking an entry runs GridRepName_Click,
 * which is also run by btnRefres and by any cmbUser selection change. It hides the optional
 * controls, runs one of Rep01 to Rep04 based on the entry's first cell, and shows the controls
 * that report needs. Each report opens its own connection from VarPublic.StrConnection, clears and
 * rebuilds the shared GridRepRiz grid, and passes the two selector texts as @DateAz and @DateTa;
 * btnPrint hands Rep04's rows to a Stimulsoft report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;//--  کتابخانه نام روز و ماه
using Stimulsoft.Report;
using Atf.UI;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public partial class OpticFrmRepDaryafti : Form
    {
        /// <summary>
        /// Only builds the designer controls; the report list, the dates and the user combo are
        /// filled later in FrmRepDaryafti_Load.
        /// </summary>
        public OpticFrmRepDaryafti()
        {
            InitializeComponent();
        }
        private void FrmRepDaryafti_Load(object sender, EventArgs e)
        {
            // cmbUser starts hidden and is shown again only by GridRepName_Click, for report ID
            // "3".
            this.cmbUser.Visible = false;
            // The same date string goes into both selectors, so by default the range starts and
            // ends today. Each report passes the selector Text unchanged into @DateAz and @DateTa.
            String gDt = DatePersianToday.MiladiToSamsi((System.DateTime.Now.Year),
                   (System.DateTime.Now.Month), (System.DateTime.Now.Day), 1);
            this.txtSearchDateAz.Text = gDt;
            this.txtSearchDateTa.Text = gDt;

            // Column 0 holds the ID string that GridRepName_Click compares against "1" to "4". The
            // IDs added below must stay in step with those comparisons, or an entry will run no
            // report.
            GridRepName.ColumnCount = 3;
            GridRepName.Columns[0].Name = "Rep ID";
            GridRepName.Columns[1].Name = "Rep Name";
            GridRepName.Columns[2].Name = "Paper Size";
            GridRepName.Columns[0].Width = 40;
            GridRepName.Columns[1].Width = 350;
            GridRepName.Columns[2].Width = 80;
            GridRepName.Columns[0].HeaderText = "ردیف";
            GridRepName.Columns[1].HeaderText = "نام گزارش";
            GridRepName.Columns[2].HeaderText = "نام فایل";
            // Each entry is ID, title and file name, in the order of the three columns set up
            // above.
            string[] row = new string[]{
                "1", "گزارش دریافتی روزانه به تفکیک نوع دریافتی","RepCur01"
            };
            this.GridRepName.Rows.Add(row);
            row = new string[]{
                "2", "گزارش دریافتی روزانه به تفکیک نوع وجه","RepCur02"
            };
            this.GridRepName.Rows.Add(row);
            row = new string[]{
                "3", "گزارش فروش به تفکیک کاربر","RepCur03"
            };
            this.GridRepName.Rows.Add(row);
            row = new string[]{
                "4", "گزارش آماری عدسی های فروخته شده به تفکیک نام","RepCur04"
            };
            this.GridRepName.Rows.Add(row);

            // Loads the users with UserOff = 0, sorted by UserNameSecu, into cmbUser. MasterID is
            // the bound value and UserNameSecu the shown text; Rep03 filters on the shown text.
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand myCommand = new SqlCommand();
            string strProc = "select * from SecUserMaster Where UserOff = 0 Order By UserNameSecu";
            myCommand = new SqlCommand(strProc, con);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt1 = new DataTable();
            da.SelectCommand = myCommand;
            da.Fill(dt1);
            this.cmbUser.DataSource = dt1;
            this.cmbUser.ValueMember = "MasterID";
            this.cmbUser.DisplayMember = "UserNameSecu";
            // Clearing Text and SelectedIndex after binding leaves no user chosen. With
            // cmbUser.Text empty, Rep03 drops its user filter and totals every user.
            this.cmbUser.Text = "";
            this.cmbUser.SelectedIndex = -1;
        }
        /// <summary>
        /// Dispatches on the ID in column 0 of the current GridRepName row. The optional controls
        /// are hidden first and re-shown only by the report that uses them: cmbUser for ID 3,
        /// btnPrint and txtNumberFish for ID 4. Because btnRefres and cmbUser call this same
        /// handler, every re-run goes through this reset, and btnPrint never stays visible over
        /// another report's layout.
        /// </summary>
        private void GridRepName_Click(object sender, EventArgs e)
        {
            cmbUser.Visible = false;
            this.btnPrint.Visible = false;
            txtNumberFish.Visible = false;

            // These ifs are independent rather than chained, but the cell holds one string, so at
            // most one of them matches.
            if (GridRepName.CurrentRow.Cells[0].Value.ToString() == "1")
            {
                Rep01();
            }
            if (GridRepName.CurrentRow.Cells[0].Value.ToString() == "2")
            {
                Rep02();
            }
            if (GridRepName.CurrentRow.Cells[0].Value.ToString() == "3")
            {
                // Rep03 runs before the combo is made visible; it reads cmbUser.Text whether or
                // not the combo is shown.
                Rep03();
                cmbUser.Visible = true;

            }
            if (GridRepName.CurrentRow.Cells[0].Value.ToString() == "4")
            {
                // Rep04 reads txtNumberFish.Text before the box is made visible, so a value typed
                // earlier still applies on the first run after switching back.
                Rep04();
                btnPrint.Visible = true;
                txtNumberFish.Visible = true;
            }
        }
        /// <summary>
        /// Works in two parts on one connection. The first part groups tbl_Sandoq rows in the range
        /// by cmbDaryaft and cmbVajeh, writes one grid row per group and an orange subtotal
        /// whenever cmbDaryaft changes, then adds grand totals. The second part appends sales,
        /// discount and balance totals read from Opt_tbl_Fish for the same range.
        /// </summary>
        private void Rep01()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand myCommand = new SqlCommand();
            string strProc = "";
            string WhereClause = "";


            WhereClause = " Where txtDateHazineh Between @DateAz And @DateTa";

            // The subtotal logic below depends on ORDER BY cmbDaryaft. Rows that share a
            // cmbDaryaft arrive one after another, so a change in value marks the end of a group.
            strProc = "SELECT cmbDaryaft, cmbVajeh, SUM(txtCurHazineh) AS SumCur  FROM tbl_Sandoq " + WhereClause +
                " GROUP BY cmbDaryaft, cmbVajeh ORDER BY cmbDaryaft, cmbVajeh";

            myCommand = new SqlCommand(strProc, con);
            myCommand.Parameters.AddWithValue("@DateAz", this.txtSearchDateAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", this.txtSearchDateTa.Text);
            this.GridRepRiz.Rows.Clear();
            this.GridRepRiz.Refresh();
            // Setting ColumnCount reuses or trims the columns left by the previous report, so
            // headers, widths and the amount format are set again here for this layout.
            this.GridRepRiz.ColumnCount = 3;
            this.GridRepRiz.Columns[0].HeaderText = "نوع دریافت";
            this.GridRepRiz.Columns[1].HeaderText = "نوع وجه";
            this.GridRepRiz.Columns[2].HeaderText = "مبلغ";
            this.GridRepRiz.Columns[0].Width = 170;
            this.GridRepRiz.Columns[1].Width = 170;
            this.GridRepRiz.Columns[2].Width = 120;
            // The "#,#" format adds group separators to numeric cells, so 1234567 shows as
            // 1,234,567, while a numeric 0 shows as an empty cell. String cells such as "" are not
            // formatted.
            this.GridRepRiz.Columns[2].DefaultCellStyle.Format = "#,#";
            SqlDataReader myReader = myCommand.ExecuteReader();
            // State for the grouping loop. TeHnCode holds the previous row's cmbDaryaft ("" before
            // the first row) and HnSubT that group's running subtotal. SumH is the total of all
            // rows, and SumTakhfif is the total of rows whose cmbDaryaft is the discount literal
            // tested below.
            String HnCode = "";
            String HnTypeVajeh = "";
            Double HnMablagh = 0;
            Double HnSubT = 0;
            Double SumH = 0;
            Double SumTakhfif = 0;
            String TeHnCode = "";
            while (myReader.Read())//کل دریافت ها - تخفیف ها
            {
                // Each variable is assigned only when its column is not NULL. A NULL column
                // therefore keeps the value read from the previous row, or the initial "" or 0 on
                // the first row.
                if (!System.DBNull.Value.Equals(myReader[0])) HnCode = myReader.GetString(0);
                if (!System.DBNull.Value.Equals(myReader[1])) HnTypeVajeh = myReader.GetString(1);
                if (!System.DBNull.Value.Equals(myReader[2])) HnMablagh = myReader.GetDouble(2);
                SumH += HnMablagh;
                // The row belongs to the group in progress, so it is written as a detail row and
                // added to the running subtotal.
                if (TeHnCode == HnCode)
                {
                    this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { HnCode, HnTypeVajeh, HnMablagh });
                    HnSubT += HnMablagh;
                    if (HnCode == "تخفیف زمان تحویل") SumTakhfif += HnMablagh;
                }
                else
                {
                    // TeHnCode is "" before any row is read, so the first row opens the first
                    // group without writing a subtotal for a group that does not exist.
                    if (TeHnCode == "")
                    {
                        this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { HnCode, HnTypeVajeh, HnMablagh });
                        HnSubT += HnMablagh;
                        if (HnCode == "تخفیف زمان تحویل") SumTakhfif += HnMablagh;
                    }
                    else
                    {
                        // The group changed, so the previous group is closed with an orange
                        // subtotal row and the subtotal restarts at this row's amount. Example
                        // with rows (A,x,100), (A,y,50), (B,x,30): both A rows are written and
                        // HnSubT reaches 150. At B the row " جمع کل A" with 150 is inserted, then
                        // B's row, and HnSubT becomes 30.
                        this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { " جمع کل " + TeHnCode, "", HnSubT });
                        // Each Insert goes at index RowCount, the end of the grid
                        // (AllowUserToAddRows is false, so there is no placeholder row). RowCount
                        // - 1 is therefore the row just inserted.
                        GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.Orange;
                        this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { HnCode, HnTypeVajeh, HnMablagh });
                        HnSubT = HnMablagh;
                        if (HnCode == "تخفیف زمان تحویل") SumTakhfif += HnMablagh;
                    }
                    // Runs in both inner branches, so the next row is compared with the group just
                    // opened.
                    TeHnCode = HnCode;
                }
            }//while (myReader.Read())
            // After the loop comes a blank spacer, then the grand total SumH, then the last
            // group's subtotal. The loop never writes that last subtotal because no later row
            // changes the group. The net total follows: with SumH 180 and discount rows totalling
            // 20 it shows 160. If the range is empty, all three values are 0 and display as blank
            // cells.
            this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "", "", "" });
            this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { " جمع کل ", "", SumH });
            GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.Bisque;
            this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { " جمع کل " + TeHnCode, "", HnSubT });
            GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.Orange;
            this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { " جمع کل پس از تخفیف ", "", SumH - SumTakhfif });
            GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.YellowGreen;
            myReader.Close();



            // Second part. The query has no GROUP BY, so it returns exactly one row, and the loop
            // runs once. SUM over no matching rows returns NULL, so the IsDBNull checks keep these
            // sums at 0.
            Double SumTotal = 0;
            Double SumTaTalTakhfif = 0;
            Double SumMandehTakhfif = 0;

            WhereClause = " Where txtDateS Between @DateAz And @DateTa";

            strProc = "SELECT SUM(txtCurTotal) AS SumCur, Sum(txtCurTakhfif) As SumtxtCurTakhfif,  Sum(txtCurMandeh) As SumtxtCurMandeh FROM Opt_tbl_Fish " + WhereClause;

            // The first reader is closed before this ExecuteReader. Unless the connection string
            // enables multiple active result sets, a second open reader on con would fail.
            myCommand = new SqlCommand(strProc, con);
            myCommand.Parameters.AddWithValue("@DateAz", this.txtSearchDateAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", this.txtSearchDateTa.Text);
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                if (!myReader.IsDBNull(0))
                {
                    SumTotal = myReader.GetDouble(0);
                }
                if (!myReader.IsDBNull(1))
                {
                    SumTaTalTakhfif = myReader.GetDouble(1);
                }
                if (!myReader.IsDBNull(2))
                {
                    SumMandehTakhfif = myReader.GetDouble(2);
                }

            }//while (myReader.Read())
            // Each summary row is added only when its sum is positive, so an empty range or zero
            // totals leave only the spacer row.
            this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "", "", "" });
            if (SumTotal > 0)
            {
                this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { " کل فروش ", "", SumTotal});
                GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.Olive;             

            }//if (SumTotal > 0)
            if (SumTaTalTakhfif > 0)
            {
                this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { " کل تخفیف در فروش ", "", SumTaTalTakhfif });
                GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.Orange;
            }//if (SumTaTalTakhfif > 0)
            if (SumMandehTakhfif > 0)
            {
                this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { " کل مانده ", "", SumMandehTakhfif});
                GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.Orchid;
            }//if (SumMandehTakhfif > 0)
           
            myReader.Close();

            con.Close();
        }
        /// <summary>
        /// Lists every Opt_tbl_Item row with ItemFound = 3 as a row, then fills each row's amount
        /// with that cmbVajeh's tbl_Sandoq total for the range, excluding the discount category. It
        /// then appends the expense total from tbl_Hazineh, the withdrawal total from tbl_Sandoq,
        /// and a closing cash balance built from these sums.
        /// </summary>
        private void Rep02()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand myCommand = new SqlCommand();
            string strProc = "";
            string WhereClause = "";

            // Uses "Select *" and reads the name with GetString(1), so the list depends on the
            // second column of Opt_tbl_Item being the text name.
            strProc = "Select * From Opt_tbl_Item Where ItemFound = 3 Order By DescItem";

            myCommand = new SqlCommand(strProc, con);
            this.GridRepRiz.Rows.Clear();
            this.GridRepRiz.Refresh();
            this.GridRepRiz.ColumnCount = 2;
            this.GridRepRiz.Columns[0].HeaderText = "نوع دریافتی";
            this.GridRepRiz.Columns[1].HeaderText = "جمع مبلغ";
            this.GridRepRiz.Columns[0].Width = 170;
            this.GridRepRiz.Columns[1].Width = 170;
            this.GridRepRiz.Columns[1].DefaultCellStyle.Format = "#,#";
            SqlDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // The second cell starts as "" and is overwritten by the per-row query in the loop
                // below.
                this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { myReader.GetString(1), "" });
            }//while
            this.GridRepRiz.Refresh();
            myReader.Close();

            // SumCurNaghdi holds only the amount of the row named "نقدی"; it is the starting
            // figure of the closing balance. SumCurHaraj and SumCurWithdraw are subtracted from
            // it.
            Double SumCur = 0;
            Double SumCurNaghdi = 0;
            Double SumCurHaraj = 0;
            Double SumCurTotal = 0;


            // RowCount is re-read on each pass, but rows are appended only after this loop, so it
            // visits just the item rows. It runs one query per item, so the query count grows with
            // the item list.
            for (int i = 0; i < this.GridRepRiz.RowCount; i++)
            {
                //--  جمع دریافتی بر اساس نوع دریافت

                WhereClause = " Where txtDateHazineh Between @DateAz And @DateTa";
                // This literal excludes the same discount category that Rep01 totals separately
                // into SumTakhfif.
                WhereClause += " And (cmbDaryaft <> N'تخفیف زمان تحویل') And cmbVajeh = @Vajeh";

                strProc = "Select SUM(txtCurHazineh) AS SumCur From tbl_Sandoq " + WhereClause;

                myCommand = new SqlCommand(strProc, con);
                myCommand.Parameters.AddWithValue("@DateAz", this.txtSearchDateAz.Text);
                myCommand.Parameters.AddWithValue("@DateTa", this.txtSearchDateTa.Text);
                // The item name in column 0 is matched against cmbVajeh, so each row shows the
                // total of its own payment type.
                myCommand.Parameters.AddWithValue("@Vajeh", this.GridRepRiz.Rows[i].Cells[0].Value.ToString());
                SqlDataReader myReader1 = myCommand.ExecuteReader();
                while (myReader1.Read())
                {
                    // A NULL sum (no matching rows) writes the string "0". A string skips the
                    // "#,#" format, so it shows as 0, while a numeric zero would show as blank.
                    SumCur = 0;
                    if (myReader1.IsDBNull(0))
                    {
                        this.GridRepRiz.Rows[i].Cells[1].Value = 0.ToString();
                    }
                    else
                    {
                        // Only the row whose name equals "نقدی" feeds the balance. If no item has
                        // that name, SumCurNaghdi stays 0 and the balance comes out as minus the
                        // costs.
                        if (this.GridRepRiz.Rows[i].Cells[0].Value.ToString() == "نقدی") SumCurNaghdi = myReader1.GetDouble(0);
                        SumCur = myReader1.GetDouble(0);
                        this.GridRepRiz.Rows[i].Cells[1].Value = SumCur;
                    }
                    this.GridRepRiz.Refresh();
                }//while (myReader.Read())
                myReader1.Close();
            }//for (int i = 0; i < GridRepRiz.RowCount; i++)

            //--  جمع هزینه ها

            WhereClause = " Where DateHazineh Between @DateAz And @DateTa";

            strProc = "Select SUM(CurHazineh) AS SumCur From tbl_Hazineh " + WhereClause;
            myCommand = new SqlCommand(strProc, con);
            myCommand.Parameters.AddWithValue("@DateAz", this.txtSearchDateAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", this.txtSearchDateTa.Text);
            SqlDataReader myReader2 = myCommand.ExecuteReader();
            // Reset before reading, so a NULL total subtracts nothing from the balance.
            SumCurHaraj = 0;
            while (myReader2.Read())
            {
                if (myReader2.IsDBNull(0))
                {
                    this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "جمع هزینه ها", "0" });
                }
                else
                {
                    SumCurHaraj = myReader2.GetDouble(0);
                    this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "جمع هزینه ها", SumCurHaraj });
                }
            }//while (myReader.Read())
            myReader2.Close();

            WhereClause = " Where txtDateHazineh Between @DateAz And @DateTa";
            // Only tbl_Sandoq rows whose cmbNoe equals this literal are counted; their total
            // becomes SumCurWithdraw.
            WhereClause = WhereClause + " And cmbNoe = N'برداشت'";

            strProc = "Select SUM(txtCurHazineh) AS SumCur From tbl_Sandoq " + WhereClause;
            myCommand = new SqlCommand(strProc, con);
            myCommand.Parameters.AddWithValue("@DateAz", this.txtSearchDateAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", this.txtSearchDateTa.Text);
            SqlDataReader myReader3 = myCommand.ExecuteReader();
            Double SumCurWithdraw = 0;
            while (myReader3.Read())
            {
                if (myReader3.IsDBNull(0))
                {
                    this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "جمع برداشت ها", "0" });
                }
                else
                {
                    SumCurWithdraw = myReader3.GetDouble(0);
                    this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "جمع برداشت ها", SumCurWithdraw });
                }
            }//while (myReader.Read())
            myReader3.Close();

            // Balance equals the "نقدی" total minus expenses and withdrawals. Example: 500 − (120
            // + 80) = 300. The value is a double, so "#,#" formats it, and a result of exactly 0
            // shows as blank.
            this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "مانده نقد نزد صندوق", (SumCurNaghdi - (SumCurHaraj + SumCurWithdraw)) });

            con.Close();
        }
        /// <summary>
        /// Totals Opt_tbl_Fish.txtCurTotal per UserNewRec for invoices whose txtDateS falls in the
        /// range. When a user is chosen in cmbUser, only that user is shown. A final orange row
        /// shows the grand total.
        /// </summary>
        private void Rep03()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand myCommand = new SqlCommand();
            string strProc = "";
            string WhereClause = "";


            WhereClause = " Where (txtDateS Between @DateAz And @DateTa)";

            // The filter compares UserNewRec with cmbUser.Text, which is the shown UserNameSecu
            // and not the bound MasterID. The clause and the parameter use the same condition, so
            // changing one without the other would leave @User undeclared or unused.
            if (this.cmbUser.Text != "")
                WhereClause = WhereClause + " And UserNewRec = @User";


            strProc = "SELECT UserNewRec, SUM(txtCurTotal) AS SumCur  FROM Opt_tbl_Fish " + WhereClause +
                " GROUP BY UserNewRec ORDER BY UserNewRec";
            myCommand = new SqlCommand(strProc, con);
            myCommand.Parameters.AddWithValue("@DateAz", this.txtSearchDateAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", this.txtSearchDateTa.Text);
            if (this.cmbUser.Text != "")
                myCommand.Parameters.AddWithValue("@User", this.cmbUser.Text);
            this.GridRepRiz.Rows.Clear();
            this.GridRepRiz.Refresh();
            this.GridRepRiz.ColumnCount = 2;
            this.GridRepRiz.Columns[0].HeaderText = "نام کاربر";
            this.GridRepRiz.Columns[1].HeaderText = "مبلغ دریافتی";
            this.GridRepRiz.Columns[0].Width = 200;
            this.GridRepRiz.Columns[1].Width = 150;
            this.GridRepRiz.Columns[1].DefaultCellStyle.Format = "#,#";
            SqlDataReader myReader = myCommand.ExecuteReader();
            Double SumCur = 0;
            while (myReader.Read())
            {
                // GetString and GetDouble need non-NULL values; a group whose UserNewRec or sum is
                // NULL throws at these calls.
                this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { myReader.GetString(0), myReader.GetDouble(1) });
                SumCur += myReader.GetDouble(1);
            }//while (myReader.Read())
            // The spacer and total rows are added only when SumCur > 0, so a range with no sales
            // leaves the grid empty.
            if (SumCur > 0)
            {
                this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "", "" });
                this.GridRepRiz.Rows.Insert(this.GridRepRiz.RowCount, new object[] { "جمع کل دریافتی", SumCur });
                GridRepRiz.Rows[GridRepRiz.RowCount - 1].DefaultCellStyle.BackColor = Color.Orange;
            }//if(SumCur>0)
            myReader.Close();
            con.Close();
        }
        /// <summary>
        /// Lists the lens lines of each Opt_tbl_Fish invoice in the range, ordered by txtNumberS.
        /// When txtNumberFish has text, only invoices numbered at or above it are listed. Each
        /// invoice can fill up to three lens slots, and each filled slot becomes one or two grid
        /// rows, as described in the comment inside the loop.
        /// </summary>
        private void Rep04()
        {
            // The grid is fully reset, including columns, because this report builds eight named
            // columns with Columns.Add. The other reports later trim these back by setting
            // ColumnCount.
            this.GridRepRiz.DataSource = null;
            this.GridRepRiz.Rows.Clear();
            this.GridRepRiz.Refresh();
            this.GridRepRiz.ColumnCount = 0;

            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand myCommand = new SqlCommand();
            string strProc = "";
            string WhereClause = "";


            WhereClause = " Where (txtDateS Between @DateAz And @DateTa)";

            // Convert.ToInt32 parses the text, and its integer form is appended, so "120" adds
            // "And txtNumberS >= 120". Text that is not an integer throws FormatException here,
            // before any query runs.
            if (this.txtNumberFish.Text != "")
                WhereClause = WhereClause + " And txtNumberS >= " + Convert.ToInt32(this.txtNumberFish.Text).ToString();


            strProc = "SELECT txtNumberS, txtDateS, cmbAdasi1, cmbTypeDid1, cmbAdasi2, cmbTypeDid2," +
                "  cmbAdasi3, cmbTypeDid3, SPH_D_R, SPH_D_L, SPH_N_R, SPH_N_L, CYL_D_R, CYL_D_L, CYL_N_R, CYL_N_L, ADD_DN " +
                " FROM Opt_tbl_Fish " + WhereClause + " ORDER BY txtNumberS";

            myCommand = new SqlCommand(strProc, con);
            myCommand.Parameters.AddWithValue("@DateAz", this.txtSearchDateAz.Text);
            myCommand.Parameters.AddWithValue("@DateTa", this.txtSearchDateTa.Text);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt1 = new DataTable();
            da.SelectCommand = myCommand;
            // Fill reads every row into dt1, and the connection closes before the grid is built,
            // so the loop below works from memory.
            da.Fill(dt1);
            con.Close();

            // Eight columns are added, but each row array supplies seven values, so txtDesc3 stays
            // empty. btnPrint reads cells 0 and 2 to 6 by position, so these columns must keep
            // this order.
            this.GridRepRiz.Columns.Add("txtNumberS", "شماره فاکتور");
            this.GridRepRiz.Columns.Add("txtDateS", "تاریخ فاکتور");
            this.GridRepRiz.Columns.Add("cmbAdasi", "نام عدسی");
            this.GridRepRiz.Columns.Add("cmbTypeDid", "نوع دید");
            this.GridRepRiz.Columns.Add("SPH", "SPH");
            this.GridRepRiz.Columns.Add("CYL", "CYL");
            this.GridRepRiz.Columns.Add("ADD_DN", "ADD_DN");
            this.GridRepRiz.Columns.Add("txtDesc3", "txtDesc3");
            String SPH;
            String CYL;
            String ADD_DN;
            // Slots are handled in the order 1, 2, 3 for each invoice. Example: slot 1 "دور", slot
            // 2 "دو دید", slot 3 empty gives 2 + 2 = 4 grid rows for that invoice.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // DBNull converts to "" through ToString, so a NULL slot is skipped like an empty
                // one.
                if (dt1.Rows[i]["cmbAdasi1"].ToString() != "")
                {
                    // Far vision gives two rows, right then left, from the distance (D) columns.
                    // Near vision does the same from the N columns. Bifocal gives the two D rows,
                    // each carrying ADD_DN, and any other type gives one row with blank measurements.
                    if (dt1.Rows[i]["cmbTypeDid1"].ToString() == "دور")
                    {

                        // The right-eye row comes first, then the left-eye row from the matching
                        // _L columns.
                        SPH = dt1.Rows[i]["SPH_D_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_R"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi1"].ToString(),
                        dt1.Rows[i]["cmbTypeDid1"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_D_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_L"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi1"].ToString(),
                        dt1.Rows[i]["cmbTypeDid1"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else if (dt1.Rows[i]["cmbTypeDid1"].ToString() == "نزدیک")
                    {

                        SPH = dt1.Rows[i]["SPH_N_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_N_R"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi1"].ToString(),
                        dt1.Rows[i]["cmbTypeDid1"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_N_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_N_L"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi1"].ToString(),
                        dt1.Rows[i]["cmbTypeDid1"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else if (dt1.Rows[i]["cmbTypeDid1"].ToString() == "دو دید")
                    {

                        SPH = dt1.Rows[i]["SPH_D_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_R"].ToString();
                        // ADD_DN is set once and not cleared, so the left-eye row below carries
                        // the same value.
                        ADD_DN = dt1.Rows[i]["ADD_DN"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi1"].ToString(),
                        dt1.Rows[i]["cmbTypeDid1"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_D_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_L"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi1"].ToString(),
                        dt1.Rows[i]["cmbTypeDid1"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else
                    {
                        // Any other type value still records the lens, as one row with blank
                        // measurements.
                        SPH = "";
                        CYL = "";
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi1"].ToString(),
                        dt1.Rows[i]["cmbTypeDid1"].ToString(),SPH,CYL,ADD_DN});
                    }
                }
                // Slot 2 follows slot 1's rules, naming the lens from cmbAdasi2 and cmbTypeDid2.
                // It reads the same SPH, CYL and ADD_DN columns as slot 1.
                if (dt1.Rows[i]["cmbAdasi2"].ToString() != "")
                {
                    if (dt1.Rows[i]["cmbTypeDid2"].ToString() == "دور")
                    {
                        SPH = dt1.Rows[i]["SPH_D_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_R"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi2"].ToString(),
                        dt1.Rows[i]["cmbTypeDid2"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_D_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_L"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi2"].ToString(),
                        dt1.Rows[i]["cmbTypeDid2"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else if (dt1.Rows[i]["cmbTypeDid2"].ToString() == "نزدیک")
                    {
                        SPH = dt1.Rows[i]["SPH_N_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_N_R"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi2"].ToString(),
                        dt1.Rows[i]["cmbTypeDid2"].ToString(),SPH,CYL,ADD_DN});
                        // ADD_DN is not reassigned here, but it still holds "" from the right-eye
                        // row above.
                        SPH = dt1.Rows[i]["SPH_N_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_N_L"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi2"].ToString(),
                        dt1.Rows[i]["cmbTypeDid2"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else if (dt1.Rows[i]["cmbTypeDid2"].ToString() == "دو دید")
                    {
                        SPH = dt1.Rows[i]["SPH_D_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_R"].ToString();
                        ADD_DN = dt1.Rows[i]["ADD_DN"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi2"].ToString(),
                        dt1.Rows[i]["cmbTypeDid2"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_D_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_L"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi2"].ToString(),
                        dt1.Rows[i]["cmbTypeDid2"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else
                    {
                        SPH = "";
                        CYL = "";
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi2"].ToString(),
                        dt1.Rows[i]["cmbTypeDid2"].ToString(),SPH,CYL,ADD_DN});
                    }
                }
                // Slot 3 repeats the same rules with cmbAdasi3 and cmbTypeDid3, again reading the
                // shared measurement columns.
                if (dt1.Rows[i]["cmbAdasi3"].ToString() != "")
                {
                    if (dt1.Rows[i]["cmbTypeDid3"].ToString() == "دور")
                    {
                        SPH = dt1.Rows[i]["SPH_D_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_R"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi3"].ToString(),
                        dt1.Rows[i]["cmbTypeDid3"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_D_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_L"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi3"].ToString(),
                        dt1.Rows[i]["cmbTypeDid3"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else if (dt1.Rows[i]["cmbTypeDid3"].ToString() == "نزدیک")
                    {
                        SPH = dt1.Rows[i]["SPH_N_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_N_R"].ToString();
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi3"].ToString(),
                        dt1.Rows[i]["cmbTypeDid3"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_N_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_N_L"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi3"].ToString(),
                        dt1.Rows[i]["cmbTypeDid3"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else if (dt1.Rows[i]["cmbTypeDid3"].ToString() == "دو دید")
                    {
                        SPH = dt1.Rows[i]["SPH_D_R"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_R"].ToString();
                        ADD_DN = dt1.Rows[i]["ADD_DN"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi3"].ToString(),
                        dt1.Rows[i]["cmbTypeDid3"].ToString(),SPH,CYL,ADD_DN});
                        SPH = dt1.Rows[i]["SPH_D_L"].ToString();
                        CYL = dt1.Rows[i]["CYL_D_L"].ToString();
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi3"].ToString(),
                        dt1.Rows[i]["cmbTypeDid3"].ToString(),SPH,CYL,ADD_DN});
                    }
                    else
                    {
                        SPH = "";
                        CYL = "";
                        ADD_DN = "";
                        this.GridRepRiz.Rows.Add(new object[]{ dt1.Rows[i]["txtNumberS"].ToString(),
                            dt1.Rows[i]["txtDateS"].ToString(), dt1.Rows[i]["cmbAdasi3"].ToString(),
                        dt1.Rows[i]["cmbTypeDid3"].ToString(),SPH,CYL,ADD_DN});
                    }
                }
            }

            // Widths are set after the rows are added. Column 7 (txtDesc3) keeps its default
            // width.
            this.GridRepRiz.Columns[0].Width = 100;
            this.GridRepRiz.Columns[1].Width = 100;
            this.GridRepRiz.Columns[2].Width = 200;
            this.GridRepRiz.Columns[3].Width = 100;
            this.GridRepRiz.Columns[4].Width = 80;
            this.GridRepRiz.Columns[5].Width = 80;
            this.GridRepRiz.Columns[6].Width = 80;
        }
        /// <summary>
        /// Re-runs the currently selected report, so changes to the dates or to txtNumberFish take
        /// effect.
        /// </summary>
        private void btnRefres_Click(object sender, EventArgs e)
        {
            GridRepName_Click(GridRepName, e);
        }
        /// <summary>
        /// Any change of SelectedIndex, including one made in code, re-runs the current report with
        /// the new user filter.
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridRepName_Click(GridRepName, e);
        }
        private void txtSearchDateTa_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Copies the grid into a DataTable whose column names match the fields used by
        /// RepAmarAdasi.mrt. It takes cells 0 and 2 to 6 and skips the date in cell 1, so it relies
        /// on Rep04's column order. The button is shown only after Rep04 runs, and
        /// GridRepName_Click hides it for any other report.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no rows, nothing is built and no report opens.
            if (this.GridRepRiz.RowCount > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("txtNumberS");
                dt.Columns.Add("cmbAdasi");
                dt.Columns.Add("cmbTypeDid");
                dt.Columns.Add("SPH");
                dt.Columns.Add("CYL");
                dt.Columns.Add("ADD_DN");
                foreach (DataGridViewRow Row in GridRepRiz.Rows)
                {
                    dt.Rows.Add(Row.Cells[0].Value, Row.Cells[2].Value, Row.Cells[3].Value, Row.Cells[4].Value,
                        Row.Cells[5].Value, Row.Cells[6].Value);
                }

                StiReport rp = new StiReport();
                // The report file is loaded from the Report folder under the application's startup
                // directory; it must exist there at run time.
                rp.Load(Application.StartupPath + "\\Report\\RepAmarAdasi.mrt");
                rp.RegData("DataSource1", dt);
                // Variables are set by position: 0 is the from-date, 1 the to-date, and 2 today's
                // date with two leading spaces. Their order must match the variables defined in
                // the .mrt file.
                rp.Dictionary.Variables[0].Value = this.txtSearchDateAz.Text;
                rp.Dictionary.Variables[1].Value = this.txtSearchDateTa.Text;
                rp.Dictionary.Variables[2].Value = "  " + DatePersianToday.MiladiToSamsi((System.DateTime.Now.Year),
                    (System.DateTime.Now.Month), (System.DateTime.Now.Day), 1);

                rp.Show();
            }
        }

    }
}
