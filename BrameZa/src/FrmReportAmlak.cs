/*
 * Lists real-estate contracts from Amlak_Gharardad within a date range, optionally narrowed to one
 * person and one contract type, and totals their money columns into eleven summary labels. On load
 * the date pickers are set to today and the report list gets its single entry. Clicking that entry
 * stores its number and enables refresh; refresh, a contract-type change or picking a person then
 * runs Rep01. The person picker sets callItem, and FillKhadamat shows a searchable popup of
 * tbl_Driver rows; clicking one copies its code and name back and reruns the report. Printing
 * copies the visible grid rows into a new table and hands it to a Stimulsoft report template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

namespace BrameZa
{
    public partial class FrmReportAmlak : Form
    {
        public FrmReportAmlak()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Number of the report chosen in GridRepName. It is 0 until a row is clicked, so refresh
        /// and contract-type changes do nothing before then.
        /// </summary>
        private int RepNumberAmlak = 0;
        /// <summary>
        /// Tells the shared popup which field it is serving; only 2 (personnel) is handled by
        /// FillKhadamat and GridKhadamat_Click.
        /// </summary>
        private int callItem = 0;

        private void FrmReportAmlak_Load(object sender, EventArgs e)
        {
            btnRepDesing.Visible = false;
            // Runs btnToDay_Click so both date pickers start at today's date.
            btnToDay.PerformClick();
            // The "1" in this row is read back in GridRepName_Click and matched against 1 to
            // dispatch to Rep01.
            GridRepName.Rows.Add(new string[] { "1", "گزارش ریالی قراردادها" });
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (RepNumberAmlak == 1) Rep01();
        }

        private void Rep01()
        {
            SqlConnection Con = new SqlConnection();
            Con.ConnectionString = VarPublic.StrConnection;
            Con.Open();
            SqlCommand Cmd = new SqlCommand();
            String Sql = "";

            String Filter = "";
            // Both dates are bound as the pickers' text, and Between includes both ends, so a
            // one-day range from btnToDay still matches that day.
            Filter = " Where (GharardadDate Between @DateAz And @DateTa)";
            // A contract matches when the person's code appears in any of the seven role columns;
            // all seven comparisons share the single @CodePer parameter.
            if (txtCodePer.Text != "") Filter = Filter + " And (Modir1Code = @CodePer Or Modir2Code = @CodePer Or Modir3Code = @CodePer Or MoshaverCode = @CodePer Or MoshaverCode1 = @CodePer Or MoshaverCode2 = @CodePer Or MoshaverCode3 = @CodePer)";
            // The combo is a DropDownList, so its Text is empty only when nothing is selected
            // (SelectedIndex -1), and then no type filter is added.
            if (cmbTypeGharardad.Text != "") Filter = Filter + " And cmbTypeGharardad = @TypeGharardad";

            Sql = "Select * From Amlak_Gharardad" + " " + Filter + " Order By GharardadDate";
            Cmd = new SqlCommand(Sql, Con);
            Cmd.Parameters.AddWithValue("@DateAz", txtDateFactorAz.Text);
            Cmd.Parameters.AddWithValue("@DateTa", txtDateFactorTa.Text);
            // Each parameter is added under the same condition as its filter clause, so every
            // placeholder in the SQL has a value.
            if (txtCodePer.Text != "") Cmd.Parameters.AddWithValue("@CodePer", txtCodePer.Text);
            if (cmbTypeGharardad.Text != "") Cmd.Parameters.AddWithValue("@TypeGharardad", cmbTypeGharardad.Text);
            SqlDataAdapter Da = new SqlDataAdapter();
            DataTable Dt = new DataTable();
            Da.SelectCommand = Cmd;
            Da.Fill(Dt);
            BindingSource Bs = new BindingSource();
            Bs.DataSource = Dt;
            GridRep.DataSource = Bs;

            // All bound columns are hidden first and only the ten named below are shown, so the
            // named columns must exist in Amlak_Gharardad.
            int ColumnCount = GridRep.ColumnCount;
            for (int i = 0; i < ColumnCount; i++)
            {
                GridRep.Columns[i].Visible = false;
            }

            GridRep.Columns["MalekName"].Visible = true;
            GridRep.Columns["NameMoshtari"].Visible = true;
            GridRep.Columns["GharardadCur"].Visible = true;
            GridRep.Columns["CurMalek"].Visible = true;
            GridRep.Columns["CurMoteghazi"].Visible = true;
            GridRep.Columns["CurDaryafti"].Visible = true;
            GridRep.Columns["CurMandeh"].Visible = true;
            GridRep.Columns["GharardadDate"].Visible = true;
            GridRep.Columns["GharardadCode"].Visible = true;
            GridRep.Columns["cmbTypeGharardad"].Visible = true;

            GridRep.Columns["MalekName"].HeaderText = "نام مالک";
            GridRep.Columns["NameMoshtari"].HeaderText = "نام متقاضی";
            GridRep.Columns["GharardadCur"].HeaderText = "مبلغ قرارداد";
            GridRep.Columns["CurMalek"].HeaderText = "سهم مالک";
            GridRep.Columns["CurMoteghazi"].HeaderText = "سهم متقاضی";
            GridRep.Columns["CurDaryafti"].HeaderText = "مبلغ دریافتی";
            GridRep.Columns["CurMandeh"].HeaderText = "مبلغ مانده";
            GridRep.Columns["GharardadDate"].HeaderText = "تاریخ";
            GridRep.Columns["GharardadCode"].HeaderText = "شماره ثبت";
            GridRep.Columns["cmbTypeGharardad"].HeaderText = "نوع معامله";

            GridRep.Columns["MalekName"].Width = 170;
            GridRep.Columns["NameMoshtari"].Width = 170;
            GridRep.Columns["GharardadCur"].Width = 120;
            GridRep.Columns["CurMalek"].Width = 120;
            GridRep.Columns["CurMoteghazi"].Width = 120;
            GridRep.Columns["CurDaryafti"].Width = 120;
            GridRep.Columns["CurMandeh"].Width = 120;
            GridRep.Columns["GharardadDate"].Width = 90;
            GridRep.Columns["GharardadCode"].Width = 110;
            GridRep.Columns["cmbTypeGharardad"].Width = 100;

            // Puts date, registration code and contract type right after the first display
            // position, whatever their order in the table.
            GridRep.Columns["GharardadDate"].DisplayIndex = 1;
            GridRep.Columns["GharardadCode"].DisplayIndex = 2;
            GridRep.Columns["cmbTypeGharardad"].DisplayIndex = 3;

            // The totals are kept in the label text itself and parsed back on each row, so they
            // must start as a parseable "0" rather than the empty text ClearBox leaves.
            lblSum01.Text = "0";
            lblSum02.Text = "0";
            lblSum03.Text = "0";
            lblSum04.Text = "0";
            lblSum05.Text = "0";
            lblSum06.Text = "0";
            lblSum07.Text = "0";
            lblSum08.Text = "0";
            lblSum09.Text = "0";
            lblSum10.Text = "0";
            lblSum11.Text = "0";

            // Each row adds to a label's parsed text and writes it back with N0. For example,
            // 1500000 then 250000 gives "1,500,000" and then "1,750,000". Because N0 rounds, any
            // fractions are dropped at every step.
            foreach (DataGridViewRow x in GridRep.Rows)
            {
                // With no person chosen, all eleven totals include every row in the result.
                if (txtCodePer.Text == "")
                {
                    lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(x.Cells["GharardadCur"].Value)).ToString("N0");
                    lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(x.Cells["CurDaryafti"].Value)).ToString("N0");
                    lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(x.Cells["CurMandeh"].Value)).ToString("N0");
                    lblSum04.Text = (Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(x.Cells["CurAmlak"].Value)).ToString("N0");
                    lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(x.Cells["Modir1Cur"].Value)).ToString("N0");
                    lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(x.Cells["Modir2Cur"].Value)).ToString("N0");
                    lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(x.Cells["Modir3Cur"].Value)).ToString("N0");
                    lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(x.Cells["MoshaverCur"].Value)).ToString("N0");
                    lblSum09.Text = (Convert.ToDouble(lblSum09.Text) + Convert.ToDouble(x.Cells["MoshaverCur1"].Value)).ToString("N0");
                    lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(x.Cells["MoshaverCur2"].Value)).ToString("N0");
                    lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(x.Cells["MoshaverCur3"].Value)).ToString("N0");
                }
                else
                {
                    // With a person chosen, the first four totals cover every returned row, since
                    // the query already kept only that person's contracts. Each role share is
                    // added only where the person's code equals that role's code column. For
                    // example, a person listed as Modir2 on a contract adds only Modir2Cur to
                    // lblSum06.
                    lblSum01.Text = (Convert.ToDouble(lblSum01.Text) + Convert.ToDouble(x.Cells["GharardadCur"].Value)).ToString("N0");
                    lblSum02.Text = (Convert.ToDouble(lblSum02.Text) + Convert.ToDouble(x.Cells["CurDaryafti"].Value)).ToString("N0");
                    lblSum03.Text = (Convert.ToDouble(lblSum03.Text) + Convert.ToDouble(x.Cells["CurMandeh"].Value)).ToString("N0");
                    lblSum04.Text = (Convert.ToDouble(lblSum04.Text) + Convert.ToDouble(x.Cells["CurAmlak"].Value)).ToString("N0");
                    if (txtCodePer.Text == x.Cells["Modir1Code"].Value.ToString()) lblSum05.Text = (Convert.ToDouble(lblSum05.Text) + Convert.ToDouble(x.Cells["Modir1Cur"].Value)).ToString("N0");
                    if (txtCodePer.Text == x.Cells["Modir2Code"].Value.ToString()) lblSum06.Text = (Convert.ToDouble(lblSum06.Text) + Convert.ToDouble(x.Cells["Modir2Cur"].Value)).ToString("N0");
                    if (txtCodePer.Text == x.Cells["Modir3Code"].Value.ToString()) lblSum07.Text = (Convert.ToDouble(lblSum07.Text) + Convert.ToDouble(x.Cells["Modir3Cur"].Value)).ToString("N0");
                    if (txtCodePer.Text == x.Cells["MoshaverCode"].Value.ToString()) lblSum08.Text = (Convert.ToDouble(lblSum08.Text) + Convert.ToDouble(x.Cells["MoshaverCur"].Value)).ToString("N0");
                    if (txtCodePer.Text == x.Cells["MoshaverCode1"].Value.ToString()) lblSum09.Text = (Convert.ToDouble(lblSum09.Text) + Convert.ToDouble(x.Cells["MoshaverCur1"].Value)).ToString("N0");
                    if (txtCodePer.Text == x.Cells["MoshaverCode2"].Value.ToString()) lblSum10.Text = (Convert.ToDouble(lblSum10.Text) + Convert.ToDouble(x.Cells["MoshaverCur2"].Value)).ToString("N0");
                    if (txtCodePer.Text == x.Cells["MoshaverCode3"].Value.ToString()) lblSum11.Text = (Convert.ToDouble(lblSum11.Text) + Convert.ToDouble(x.Cells["MoshaverCur3"].Value)).ToString("N0");
                }
            }

            Con.Close();
            // Shows how many rows the filters returned.
            lblCount.Text = "تعداد رکوردهای فیلتر شده " + GridRep.RowCount.ToString() + " مورد ";
            // Printing and design view are offered only after a report has actually been run.
            btnPrinter.Visible = true;

            btnRepDesing.Visible = true;
        }

        private void GridRepName_Click(object sender, EventArgs e)
        {
            if (GridRepName.CurrentRow != null)
            {
                btnRefresh.Enabled = true;
                // Reads the "1" stored in the RepNumber cell as the integer report number.
                RepNumberAmlak = Convert.ToInt32(GridRepName.CurrentRow.Cells["RepNumber"].Value);
                // Setting the combo's SelectedIndex to -1 raises SelectedIndexChanged when a type
                // was selected. With RepNumberAmlak already set, that can run Rep01 before the
                // grid is emptied by the next lines.
                ClearBox();
                // The binding must be removed first, because Rows.Clear is not allowed on a
                // data-bound DataGridView.
                GridRep.DataSource = null;
                GridRep.Rows.Clear();
            }
        }

        private void ClearBox()
        {
            cmbTypeGharardad.SelectedIndex = -1;

            txtCodeKh.Text = "";
            txtCodeMalek.Text = "";
            txtCodePer.Text = "";

            txtNameKh.Text = "";
            txtNameMalek.Text = "";
            txtNamePer.Text = "";

            // The sums stay blank until the next run of Rep01 resets them to "0".
            lblSum01.Text = "";
            lblSum02.Text = "";
            lblSum03.Text = "";
            lblSum04.Text = "";
            lblSum05.Text = "";
            lblSum06.Text = "";
            lblSum07.Text = "";
            lblSum08.Text = "";
            lblSum09.Text = "";
            lblSum10.Text = "";
            lblSum11.Text = "";
        }

        private void btnToDay_Click(object sender, EventArgs e)
        {
            txtDateFactorAz.Text = DatePersianToday.DateSabtData();
            txtDateFactorTa.Text = DatePersianToday.DateSabtData();
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            string FullDate;
            // The first eight characters of today's Persian date are kept as the year-and-month
            // prefix, and only the day is replaced below.
            FullDate = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);

            txtDateFactorAz.Text = VarPublic.Left(FullDate, 8) + "01";
            string Mah;
            Mah = "30";
            // Months below 7 end on day 31, month 12 on 29, and the others on 30. For example,
            // month 05 gives "31" and month 09 gives "30". The month number is the two characters
            // read by Mid(FullDate, 5, 2).
            if (Convert.ToInt32(VarPublic.Mid(FullDate, 5, 2)) < 7) Mah = "31";
            if (Convert.ToInt32(VarPublic.Mid(FullDate, 5, 2)) == 12) Mah = "29";
            txtDateFactorTa.Text = VarPublic.Left(FullDate, 8) + Mah;
        }

        private void btnYear_Click(object sender, EventArgs e)
        {
            // Uses the fiscal-year bounds held in VarPublic.
            txtDateFactorAz.Text = VarPublic.StratDateSal;
            txtDateFactorTa.Text = VarPublic.EndDateSal;
        }

        private void btnSelectPer_Click(object sender, EventArgs e)
        {
            callItem = 2;
            FillKhadamat();
        }

        private void FillKhadamat()
        {
            SqlConnection Con = new SqlConnection();
            Con.ConnectionString = VarPublic.StrConnection;
            Con.Open();
            SqlCommand Cmd = new SqlCommand();
            String Sql = "";

            // Lists only rows with chkRaked = 0. A non-empty search adds a substring match on
            // NameDriver, with the % wildcards added to the parameter value.
            String Filter = " Where chkRaked = 0 ";
            if (txtSearch.Text != "") Filter = Filter + " And NameDriver Like @Search";

            Sql = "Select * From tbl_Driver" + " " + Filter + " Order By CodeDriver";
            Cmd = new SqlCommand(Sql, Con);
            if (txtSearch.Text != "") Cmd.Parameters.AddWithValue("@Search", "%" + txtSearch.Text + "%");
            SqlDataAdapter Da = new SqlDataAdapter();
            DataTable Dt = new DataTable();
            Da.SelectCommand = Cmd;
            Da.Fill(Dt);
            BindingSource Bs = new BindingSource();
            Bs.DataSource = Dt;
            GridKhadamat.DataSource = Bs;

            int ColumnCount = GridKhadamat.ColumnCount;
            for (int i = 0; i < ColumnCount; i++)
            {
                // Keeps visible only the column at position 2, so this depends on the column order
                // of tbl_Driver.
                if (i != 2) GridKhadamat.Columns[i].Visible = false;
            }

            GridKhadamat.Columns["NameDriver"].HeaderText = "نام";

            GridKhadamat.Columns["NameDriver"].Width = 300;

            Con.Close();

            // Places the popup just below and slightly right of the personnel name box. Other
            // callItem values leave it wherever it was.
            if (callItem == 2)
            {
                pnlMenu.Top = txtNamePer.Top + txtNamePer.Height + 10;
                pnlMenu.Left = txtNamePer.Left + 10;
            }

            pnlMenu.Visible = true;
        }

        private void GridKhadamat_Click(object sender, EventArgs e)
        {
            if (GridKhadamat.CurrentRow == null) return;

            if (callItem == 2)
            {
                // Copies the selected person's code and name into the filter boxes. The refresh
                // below then reruns the report with the new @CodePer filter.
                txtCodePer.Text = GridKhadamat.CurrentRow.Cells["CodeDriver"].Value.ToString();
                txtNamePer.Text = GridKhadamat.CurrentRow.Cells["NameDriver"].Value.ToString();
            }

            pnlMenu.Visible = false;

            btnRefresh.PerformClick();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text requeries tbl_Driver and rebinds the popup grid.
            if (callItem == 2) FillKhadamat();
        }

        private void cmbTypeGharardad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the contract type reruns the report straight away, without pressing
            // refresh.
            if (RepNumberAmlak == 1) Rep01();
        }

        private void btnPrinter_Click(object sender, EventArgs e)
        {
            // Stops with a message when there are no rows to print.
            if (GridRep.RowCount < 1)
            {
                FrmMessage Frm = new FrmMessage();
                Frm.lblMessage.Text = "هیچ رکوردی برای چاپ انتخاب نشده است";
                Frm.picAlarm.Visible = true;
                Frm.btnOk.Visible = true;
                Frm.ShowDialog();
                return;
            }

            // A fresh table with the ten displayed columns is built from the grid's current rows.
            // Columns added by name alone are string columns, so every value reaches the report as
            // text.
            DataTable Dt = new DataTable();

            Dt.Columns.Add("MalekName");
            Dt.Columns.Add("NameMoshtari");
            Dt.Columns.Add("GharardadCur");
            Dt.Columns.Add("CurMalek");
            Dt.Columns.Add("CurMoteghazi");
            Dt.Columns.Add("CurDaryafti");
            Dt.Columns.Add("CurMandeh");
            Dt.Columns.Add("GharardadDate");
            Dt.Columns.Add("GharardadCode");
            Dt.Columns.Add("cmbTypeGharardad");

            foreach (DataGridViewRow row in GridRep.Rows)
            {
                Dt.Rows.Add(new object[]
                {
                    row.Cells["MalekName"].Value.ToString(), row.Cells["NameMoshtari"].Value, row.Cells["GharardadCur"].Value, row.Cells["CurMalek"].Value, row.Cells["CurMoteghazi"].Value, row.Cells["CurDaryafti"].Value, row.Cells["CurMandeh"].Value, row.Cells["GharardadDate"].Value, row.Cells["GharardadCode"].Value, row.Cells["cmbTypeGharardad"].Value
                });
            }

            Stimulsoft.Report.StiReport Report;
            Report = new Stimulsoft.Report.StiReport();
            // Loads the template from Report\Amlak under the startup folder. The template must use
            // the data source name "Amlak_Report" and define the variables StrCompany, StrDateRep
            // and NamePer.
            Report.Load(Application.StartupPath + @"\Report\Amlak\Rep01.mrt");
            Report.RegData("Amlak_Report", Dt);
            Report.Dictionary.Variables["StrCompany"].Value = VarPublic.StrCompanyName;
            Report.Dictionary.Variables["StrDateRep"].Value = DatePersianToday.DateSabtData();
            Report.Dictionary.Variables["NamePer"].Value = txtNamePer.Text;
            Report.Show();

            Dt.Dispose();
        }

        private void btnHideMenu_Click(object sender, EventArgs e)
        {
            pnlMenu.Visible = false;
        }
    }
}
