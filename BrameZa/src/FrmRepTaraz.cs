/*
 * Builds a trial balance for a date range and shows it in GridView, either per main account or per
 * main and sub account, as three or four columns. The load handler fills the choice lists and the
 * year list, and FlagFormLoad stops the year handler from querying while that binding runs.
 * btnRefresh_Click checks both choices, then runs TarazCol or TarazMoeen, which query AccSubMaster
 * with the two date selectors and rebuild the grid. ObjectVisible(true) shows the print controls
 * only after a successful build, and any change to a filter input hides them again.
 * btnPrintSanad_Click copies the grid rows into a new DataTable and passes it to a Stimulsoft
 * template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace BrameZa
{
    public partial class FrmRepTaraz : Form
    {
        /// <summary>
        /// Numeric format for the balance columns: positives get thousands separators and negatives
        /// appear in parentheses, e.g. 1500 shows as "1,500" and -700 as "(700)".
        /// </summary>
        string fmt2 = "#,##0;(#,##0)";
        /// <summary>
        /// True only while FrmTaraz_Load runs, so cmbSaleMali_SelectedIndexChanged skips its year
        /// lookup during binding.
        /// </summary>
        bool FlagFormLoad = false;
        public FrmRepTaraz()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows or hides every print-related control together: the print date selector, its label
        /// and both print buttons.
        /// </summary>
        private void ObjectVisible(bool ValView)
        {
            cmbDateChap.Visible = ValView;
            lbldate.Visible = ValView;
            btnPrintSanad.Visible = ValView;
            btnSetPrint.Visible = ValView;
        }
        private void FrmTaraz_Load(object sender, EventArgs e)
        {
            // Set before cmbSaleMali.DataSource and Text are assigned below, because those
            // assignments can raise SelectedIndexChanged, and the handler would otherwise query
            // the year and overwrite the dates set here.
            FlagFormLoad = true;
            // These item texts are compared literally in TarazCol, TarazMoeen and
            // btnPrintSanad_Click, so any change must be made in all of them.
            cmbTypeTaraz.Items.Add("تراز سه ستونی");
            cmbTypeTaraz.Items.Add("تراز چهار ستونی");
            cmbTypeTaraz.Items.Add("تراز شش ستونی");

            cmbNoeTaraz.Items.Add("در سطح کل");
            cmbNoeTaraz.Items.Add("در سطح معین");
            SqlConnection Cntsal = null;
            Cntsal = new SqlConnection(VarPublic.StrConnection);

            Cntsal.Open();
            SqlCommand cmdSal = new SqlCommand();
            // Years are sorted newest first, so with no matching Text the list would show the most
            // recent year at the top.
            string strSelect = "select * from SecYearTotal Order By YearAccount DESC";
            cmdSal = new SqlCommand(strSelect, Cntsal);
            SqlDataAdapter DaSal = new SqlDataAdapter();
            DataTable dtSal = new DataTable();
            DaSal.SelectCommand = cmdSal;
            DaSal.Fill(dtSal);


            cmbSaleMali.DataSource = dtSal;
            cmbSaleMali.ValueMember = "YearAccount";
            cmbSaleMali.DisplayMember = "YearAccount";

            // The default range and year come from the shared VarPublic values rather than from
            // the year table.
            cmbDateAz.Text = VarPublic.StratDateSal;
            cmbDateTa.Text = VarPublic.EndDateSal;
            cmbSaleMali.Text = VarPublic.SaleMali.ToString();

            // The print date starts as today's date from DatePersianToday; it appears only when
            // the print controls are visible.
            cmbDateChap.Text = DatePersianToday.DateSabtData();

            // From here on, picking a year in cmbSaleMali fills the date range from that year's
            // row.
            FlagFormLoad = false;
        }
        private void cmbSaleMali_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any year change hides the print controls, because the grid no longer matches the
            // selected range.
            ObjectVisible(false);
            SqlConnection cn = null;
            SqlDataReader dr = null;

            try
            {
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    if (!FlagFormLoad)
                    {

                        SqlCommand cm;
                        // The selected text is parsed as an integer before it is joined into the
                        // SQL, so only a whole number reaches the query; text that is not a number
                        // throws FormatException, which the SqlException handler below does not
                        // catch.
                        string str = "Select * From SecYearTotal Where YearAccount = " + Convert.ToInt32(cmbSaleMali.Text).ToString();
                        cn.Open();
                        using (cm = new SqlCommand(str, cn))
                        {
                            dr = cm.ExecuteReader();
                            // If several rows share the year, the dates of the last row read stay
                            // in the selectors.
                            while (dr.Read())
                            {

                                cmbDateAz.Text = dr["StartDate"].ToString();
                                cmbDateTa.Text = dr["EndDate"].ToString();

                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only database errors are caught here and shown as a message box.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The using block has already disposed the connection; Close on it is harmless,
                // and the reader is closed here as well.
                if (cn != null)
                    cn.Close();
                if (dr != null)
                    dr.Close();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Format is checked first, then level; each missing choice shows a warning dialog and
            // stops without querying.
            if (cmbTypeTaraz.Text == "")
            {
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "فرمت تراز را انتخاب نمایید";
                fm.imgEkhtar.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();
            }
            else
         if (cmbNoeTaraz.Text == "")
            {
                FrmMessage fm = new FrmMessage();
                fm.lblMessage.Text = "نوع تراز را انتخاب نمایید";
                fm.imgEkhtar.Visible = true;
                fm.btnOk.Visible = true;
                fm.ShowDialog();

            }
            else
            {
                // The grid is built only when the level text matches one of the two item texts
                // added in FrmTaraz_Load.
                if (cmbNoeTaraz.Text == "در سطح کل")
                {
                    TarazCol();
                }
                else if (cmbNoeTaraz.Text == "در سطح معین")
                {
                    TarazMoeen();
                }

                // Print controls appear only after a build, so printing always reads a grid made
                // from the current filters.
                this.ObjectVisible(true);
            }
        }
        /// <summary>
        /// Sums debits and credits per main account over the chosen date range and shows them, with
        /// a balance of debit minus credit; a positive balance is a debit balance.
        /// </summary>
        private void TarazCol()
        {
            string strFilter = "";
            string strfilterGrid = "";

            SqlConnection cntTaraz = null;
            SqlCommand cmdTaraz = new SqlCommand();


            // The range ends are passed as the selectors' text through parameters, and BETWEEN
            // includes both end dates.
            strFilter = " Where DateAsnad Between @DateAz And @DateTa";


            // The inner join with AccCodeCol leaves out entries whose account code has no row in
            // that table; results are ordered by account code.
            strfilterGrid = " SELECT AccSubMaster.CodeColSanad, AccCodeCol.DescriptionCol, SUM(AccSubMaster.Bedehkar) AS SumBed, " +
                " SUM(AccSubMaster.Bestankar) AS SumBes, SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) AS Mandeh FROM AccSubMaster INNER JOIN " +
                 " AccCodeCol ON AccSubMaster.CodeColSanad = AccCodeCol.Col " + strFilter +
                 " GROUP BY AccSubMaster.CodeColSanad, AccCodeCol.DescriptionCol " +
                 " Order By AccSubMaster.CodeColSanad ";


            cntTaraz = new SqlConnection(VarPublic.StrConnection);
            cntTaraz.Open();

            cmdTaraz = new SqlCommand(strfilterGrid, cntTaraz);
            cmdTaraz.Parameters.AddWithValue("@DateAz", cmbDateAz.Text);
            cmdTaraz.Parameters.AddWithValue("@DateTa", cmbDateTa.Text);
            SqlDataAdapter daTaraz = new SqlDataAdapter();
            DataTable dtTaraz = new DataTable();

            daTaraz.SelectCommand = cmdTaraz;
            daTaraz.Fill(dtTaraz);
            // The adapter has filled the table, so the connection can be closed before the grid is
            // bound.
            cntTaraz.Close();

            // Clearing every column also removes the unbound MandehBes column left by an earlier
            // four-column run, so adding it again below cannot produce a second column with that
            // name.
            GridView.DataSource = null;
            GridView.Columns.Clear();
            GridView.Refresh();

            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = dtTaraz;
            GridView.DataSource = bindingSource1;

            GridView.Columns["CodeColSanad"].HeaderText = "حساب";
            GridView.Columns["DescriptionCol"].HeaderText = "شرح حساب";
            GridView.Columns["SumBed"].HeaderText = "گردش بدهکار طی دوره";
            GridView.Columns["SumBes"].HeaderText = "گردش بستانکار طی دوره";

            GridView.Columns["CodeColSanad"].Width = 100;
            GridView.Columns["DescriptionCol"].Width = 350;
            GridView.Columns["SumBed"].Width = 160;
            GridView.Columns["SumBes"].Width = 160;

            GridView.Columns["SumBed"].DefaultCellStyle.Format = "N0";
            GridView.Columns["SumBes"].DefaultCellStyle.Format = "N0";
            // For the three-column format the signed balance stays in one column, and fmt2 puts
            // credit balances in parentheses.
            if (cmbTypeTaraz.Text == "تراز سه ستونی")
            {
                GridView.Columns["Mandeh"].HeaderText = "مانده انتهای دوره";
                GridView.Columns["Mandeh"].Width = 160;
                GridView.Columns["Mandeh"].DefaultCellStyle.Format = fmt2;
            }
            // The four-column format splits the signed balance into a debit column (Mandeh) and a
            // new unbound credit column (MandehBes).
            if (cmbTypeTaraz.Text == "تراز چهار ستونی")
            {
                GridView.Columns["Mandeh"].HeaderText = "مانده انتهای دوره بدهکار";
                GridView.Columns["Mandeh"].Width = 160;

                DataGridViewColumn d = new DataGridViewTextBoxColumn();
                d.HeaderText = "مانده انتهای دوره بستانکار";
                d.Name = "MandehBes";
                GridView.Columns.Add(d);
                GridView.Columns["MandehBes"].Width = 160;

                // Example: a balance of 1500 stays in Mandeh with MandehBes left empty; -700
                // becomes 700 in MandehBes and "0" in Mandeh; a balance of exactly 0 takes the
                // else branch and gives 0 in MandehBes.
                double mandeh = 0;
                foreach (DataGridViewRow row in GridView.Rows)
                {

                    mandeh = Convert.ToDouble(row.Cells["Mandeh"].Value);
                    if (mandeh > 0)
                    {
                        row.Cells["Mandeh"].Value = mandeh;
                        row.Cells["MandehBes"].Value = "";
                    }
                    else
                    {
                        row.Cells["MandehBes"].Value = mandeh * -1;
                        row.Cells["Mandeh"].Value = "0";
                    }

                }
                // The formats are set after the values are written; the empty strings put in
                // MandehBes are later turned into "0" by btnPrintSanad_Click before conversion.
                GridView.Columns["Mandeh"].DefaultCellStyle.Format = fmt2;
                GridView.Columns["MandehBes"].DefaultCellStyle.Format = fmt2;
            }


        }
        /// <summary>
        /// Same as TarazCol but grouped by main account and sub account, with descriptions of both,
        /// and narrower columns to fit the two extra fields.
        /// </summary>
        private void TarazMoeen()
        {
            string strFilter = "";
            string strfilterGrid = "";

            SqlConnection cntTaraz = null;
            SqlCommand cmdTaraz = new SqlCommand();
            strFilter = " Where DateAsnad Between @DateAz And @DateTa";

            // AccCodeMoeen is joined on both its parent code R_Col and its own code, so a
            // sub-account code is matched only inside its own main account, and entries without a
            // match on both are left out.
            strfilterGrid = "SELECT AccSubMaster.CodeColSanad, AccCodeCol.DescriptionCol, AccSubMaster.CodeMoeenSanad,  " +
                " AccCodeMoeen.DescriptionMoeen, SUM(AccSubMaster.Bedehkar) AS SumBed,  SUM(AccSubMaster.Bestankar) AS SumBes, " +
                   " SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) AS Mandeh  FROM dbo.AccSubMaster INNER JOIN  AccCodeCol ON " +
                    " AccSubMaster.CodeColSanad = AccCodeCol.Col INNER JOIN  AccCodeMoeen ON AccCodeCol.Col = AccCodeMoeen.R_Col AND " +
                  "  AccSubMaster.CodeMoeenSanad = AccCodeMoeen.Moeen " + strFilter +
                  " GROUP BY AccSubMaster.CodeColSanad, AccCodeCol.DescriptionCol,  dbo.AccSubMaster.CodeMoeenSanad, dbo.AccCodeMoeen.DescriptionMoeen  " +
                  " ORDER BY AccSubMaster.CodeColSanad, AccSubMaster.CodeMoeenSanad";

            cntTaraz = new SqlConnection(VarPublic.StrConnection);
            cntTaraz.Open();

            cmdTaraz = new SqlCommand(strfilterGrid, cntTaraz);
            cmdTaraz.Parameters.AddWithValue("@DateAz", cmbDateAz.Text);
            cmdTaraz.Parameters.AddWithValue("@DateTa", cmbDateTa.Text);
            SqlDataAdapter daTaraz = new SqlDataAdapter();
            DataTable dtTaraz = new DataTable();

            daTaraz.SelectCommand = cmdTaraz;
            daTaraz.Fill(dtTaraz);
            // The connection is closed once the data has been copied into dtTaraz.
            cntTaraz.Close();

            // Removes old columns, including any unbound MandehBes, before new columns are
            // generated from dtTaraz.
            GridView.DataSource = null;
            GridView.Columns.Clear();
            GridView.Refresh();

            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = dtTaraz;
            GridView.DataSource = bindingSource1;

            GridView.Columns["CodeColSanad"].HeaderText = "کل";
            GridView.Columns["DescriptionCol"].HeaderText = "شرح کل";
            GridView.Columns["CodeMoeenSanad"].HeaderText = "معین";
            GridView.Columns["DescriptionMoeen"].HeaderText = "شرح معین";
            GridView.Columns["SumBed"].HeaderText = "گردش بدهکار طی دوره";
            GridView.Columns["SumBes"].HeaderText = "گردش بستانکار طی دوره";

            GridView.Columns["CodeColSanad"].Width = 60;
            GridView.Columns["DescriptionCol"].Width = 250;
            GridView.Columns["CodeMoeenSanad"].Width = 60;
            GridView.Columns["DescriptionMoeen"].Width = 250;
            GridView.Columns["SumBed"].Width = 150;
            GridView.Columns["SumBes"].Width = 150;
            GridView.Columns["SumBed"].DefaultCellStyle.Format = "N0";
            GridView.Columns["SumBes"].DefaultCellStyle.Format = "N0";

            if (cmbTypeTaraz.Text == "تراز سه ستونی")
            {
                GridView.Columns["Mandeh"].HeaderText = "مانده انتهای دوره";
                GridView.Columns["Mandeh"].Width = 150;
                GridView.Columns["Mandeh"].DefaultCellStyle.Format = fmt2;
            }
            if (cmbTypeTaraz.Text == "تراز چهار ستونی")
            {
                GridView.Columns["Mandeh"].HeaderText = "مانده انتهای دوره بدهکار";
                GridView.Columns["Mandeh"].Width = 150;

                DataGridViewColumn d = new DataGridViewTextBoxColumn();
                d.HeaderText = "مانده انتهای دوره بستانکار";
                d.Name = "MandehBes";
                GridView.Columns.Add(d);
                GridView.Columns["MandehBes"].Width = 160;

                // Same split as TarazCol: a positive balance stays in Mandeh; zero or a negative
                // balance moves to MandehBes as a positive value, and Mandeh becomes "0".
                double mandeh = 0;
                foreach (DataGridViewRow row in GridView.Rows)
                {

                    mandeh = Convert.ToDouble(row.Cells["Mandeh"].Value);
                    if (mandeh > 0)
                    {
                        row.Cells["Mandeh"].Value = mandeh;
                        row.Cells["MandehBes"].Value = "";
                    }
                    else
                    {
                        row.Cells["MandehBes"].Value = mandeh * -1;
                        row.Cells["Mandeh"].Value = "0";
                    }

                }
                GridView.Columns["Mandeh"].DefaultCellStyle.Format = fmt2;
                GridView.Columns["MandehBes"].DefaultCellStyle.Format = fmt2;
            }
        }
        /// <summary>
        /// Reads the rows already shown in GridView rather than querying again, so the printed
        /// figures are exactly those on screen, including the four-column split.
        /// </summary>
        private void btnPrintSanad_Click(object sender, EventArgs e)
        {

            try
            {


                if (cmbNoeTaraz.Text == "در سطح کل")
                {
                    // Column names here are the ones the report receives under "DataSource1", so
                    // they differ from the grid's names (SumBed01, MandehBed and so on).
                    DataTable dt = new DataTable();
                    if (cmbTypeTaraz.Text == "تراز سه ستونی")
                    {
                        dt.Columns.Add("CodeColSanad");
                        dt.Columns.Add("DescriptionCol");
                        dt.Columns.Add("SumBed01");
                        dt.Columns.Add("SumBes01");
                        dt.Columns.Add("MandehBed");
                    }
                    else if (cmbTypeTaraz.Text == "تراز چهار ستونی")
                    {
                        dt.Columns.Add("CodeColSanad");
                        dt.Columns.Add("DescriptionCol");
                        dt.Columns.Add("SumBed01");
                        dt.Columns.Add("SumBes01");
                        dt.Columns.Add("MandehBed");
                        dt.Columns.Add("MandehBes");
                    }

                    StiReport stiReport = new StiReport();

                    // AllowUserToAddRows is false, so RowCount counts only data rows and no empty
                    // new-row is copied.
                    for (int i = 0; i < GridView.RowCount; i++)
                    {
                        if (cmbTypeTaraz.Text == "تراز سه ستونی")
                        {
                            dt.Rows.Add(GridView.Rows[i].Cells["CodeColSanad"].Value.ToString(),
                                 GridView.Rows[i].Cells["DescriptionCol"].Value.ToString(),
                                 Convert.ToDouble(GridView.Rows[i].Cells["SumBed"].Value),
                                 Convert.ToDouble(GridView.Rows[i].Cells["SumBes"].Value),
                                 Convert.ToDouble(GridView.Rows[i].Cells["Mandeh"].Value));
                        }
                        else if (cmbTypeTaraz.Text == "تراز چهار ستونی")
                        {
                            if (GridView.Rows[i].Cells["SumBed"].Value.ToString() == "")
                                GridView.Rows[i].Cells["SumBed"].Value = "0";
                            if (GridView.Rows[i].Cells["SumBes"].Value.ToString() == "")
                                GridView.Rows[i].Cells["SumBes"].Value = "0";
                            if (GridView.Rows[i].Cells["Mandeh"].Value.ToString() == "")
                                GridView.Rows[i].Cells["Mandeh"].Value = "0";
                            if (GridView.Rows[i].Cells["MandehBes"].Value.ToString() == "")
                                GridView.Rows[i].Cells["MandehBes"].Value = "0";

                            dt.Rows.Add(GridView.Rows[i].Cells["CodeColSanad"].Value.ToString(),
                                   GridView.Rows[i].Cells["DescriptionCol"].Value.ToString(),
                                   Convert.ToDouble(GridView.Rows[i].Cells["SumBed"].Value),
                                   Convert.ToDouble(GridView.Rows[i].Cells["SumBes"].Value),
                                   Convert.ToDouble(GridView.Rows[i].Cells["Mandeh"].Value),
                                   Convert.ToDouble(GridView.Rows[i].Cells["MandehBes"].Value));
                        }

                    }

                    // The template is chosen by format; the file is loaded from the Report\Account
                    // folder under the program's start-up folder.
                    if (cmbTypeTaraz.Text == "تراز سه ستونی")
                        stiReport.Load(Application.StartupPath + @"\Report\Account\RepTarazCol3.mrt");
                    else if (cmbTypeTaraz.Text == "تراز چهار ستونی")
                        stiReport.Load(Application.StartupPath + @"\Report\Account\RepTarazCol4.mrt");

                    // DateRep, CompanyName and DescFilter are set by name in the loaded template's
                    // dictionary, so they must be set after Load.
                    stiReport.Dictionary.Variables["DateRep"].Value = cmbDateChap.Text;
                    stiReport.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                    // The range text is built from the selectors as they are now, which match the
                    // grid because any change to them hides this button.
                    stiReport.Dictionary.Variables["DescFilter"].Value = "محدوده گزارش از تاریخ " + cmbDateAz.Text + "  تا تاریخ " + cmbDateTa.Text;

                    // The copied rows are registered under the name "DataSource1", which the
                    // templates read from.
                    stiReport.RegData("DataSource1", dt);
                    stiReport.Show();
                }
                else if (cmbNoeTaraz.Text == "در سطح معین")
                {
                    // Same steps as the main-account branch, with the two sub-account columns
                    // added after the main-account ones.
                    DataTable dt = new DataTable();
                    if (cmbTypeTaraz.Text == "تراز سه ستونی")
                    {
                        dt.Columns.Add("CodeColSanad");
                        dt.Columns.Add("DescriptionCol");
                        dt.Columns.Add("CodeMoeenSanad");
                        dt.Columns.Add("DescriptionMoeen");
                        dt.Columns.Add("SumBed01");
                        dt.Columns.Add("SumBes01");
                        dt.Columns.Add("MandehBed");
                    }
                    else if (cmbTypeTaraz.Text == "تراز چهار ستونی")
                    {
                        dt.Columns.Add("CodeColSanad");
                        dt.Columns.Add("DescriptionCol");
                        dt.Columns.Add("CodeMoeenSanad");
                        dt.Columns.Add("DescriptionMoeen");
                        dt.Columns.Add("SumBed01");
                        dt.Columns.Add("SumBes01");
                        dt.Columns.Add("MandehBed");
                        dt.Columns.Add("MandehBes");
                    }
                    StiReport stiReport = new StiReport();

                    for (int i = 0; i < GridView.RowCount; i++)
                    {
                        if (cmbTypeTaraz.Text == "تراز سه ستونی")
                        {
                            dt.Rows.Add(GridView.Rows[i].Cells["CodeColSanad"].Value.ToString(),
                                 GridView.Rows[i].Cells["DescriptionCol"].Value.ToString(),
                                 GridView.Rows[i].Cells["CodeMoeenSanad"].Value.ToString(),
                                 GridView.Rows[i].Cells["DescriptionMoeen"].Value.ToString(),
                                 Convert.ToDouble(GridView.Rows[i].Cells["SumBed"].Value),
                                 Convert.ToDouble(GridView.Rows[i].Cells["SumBes"].Value),
                                 Convert.ToDouble(GridView.Rows[i].Cells["Mandeh"].Value));
                        }
                        else if (cmbTypeTaraz.Text == "تراز چهار ستونی")
                        {
                            // Replaces empty cells with "0" for the same reason as in the
                            // main-account branch, so each value can be converted to a double.
                            if (GridView.Rows[i].Cells["SumBed"].Value.ToString() == "")
                                GridView.Rows[i].Cells["SumBed"].Value = "0";
                            if (GridView.Rows[i].Cells["SumBes"].Value.ToString() == "")
                                GridView.Rows[i].Cells["SumBes"].Value = "0";
                            if (GridView.Rows[i].Cells["Mandeh"].Value.ToString() == "")
                                GridView.Rows[i].Cells["Mandeh"].Value = "0";
                            if (GridView.Rows[i].Cells["MandehBes"].Value.ToString() == "")
                                GridView.Rows[i].Cells["MandehBes"].Value = "0";

                            dt.Rows.Add(GridView.Rows[i].Cells["CodeColSanad"].Value.ToString(),
                                   GridView.Rows[i].Cells["DescriptionCol"].Value.ToString(),
                                   GridView.Rows[i].Cells["CodeMoeenSanad"].Value.ToString(),
                                   GridView.Rows[i].Cells["DescriptionMoeen"].Value.ToString(),
                                   Convert.ToDouble(GridView.Rows[i].Cells["SumBed"].Value),
                                   Convert.ToDouble(GridView.Rows[i].Cells["SumBes"].Value),
                                   Convert.ToDouble(GridView.Rows[i].Cells["Mandeh"].Value),
                                   Convert.ToDouble(GridView.Rows[i].Cells["MandehBes"].Value));
                        }

                    }

                    // The sub-account templates are separate files from the main-account ones.
                    if (cmbTypeTaraz.Text == "تراز سه ستونی")
                        stiReport.Load(Application.StartupPath + @"\Report\Account\RepTarazMoeen3.mrt");
                    else if (cmbTypeTaraz.Text == "تراز چهار ستونی")
                        stiReport.Load(Application.StartupPath + @"\Report\Account\RepTarazMoeen4.mrt");

                    stiReport.Dictionary.Variables["DateRep"].Value = cmbDateChap.Text;
                    stiReport.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;

                    stiReport.Dictionary.Variables["DescFilter"].Value = "محدوده گزارش از تاریخ " + cmbDateAz.Text + "  تا تاریخ " + cmbDateTa.Text;

                    stiReport.RegData("DataSource1", dt);
                    stiReport.Show();
                }

            }
            catch (Exception ex)
            {
                // Any failure while copying rows, loading the template or showing the report ends
                // up in this message box.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Changing the format hides the print controls until the grid is rebuilt with btnRefresh.
        /// </summary>
        private void cmbTypeTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            ObjectVisible(false);
        }

        /// <summary>
        /// Changing the level also invalidates the shown grid, so printing is hidden.
        /// </summary>
        private void cmbNoeTaraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            ObjectVisible(false);
        }

        /// <summary>
        /// Clicking a date selector is taken as a possible range change, so the print controls are
        /// hidden.
        /// </summary>
        private void cmbDateAz_Click(object sender, EventArgs e)
        {
            ObjectVisible(false);
        }

        /// <summary>
        /// Same for the end date: printing waits for the next rebuild.
        /// </summary>
        private void cmbDateTa_Click(object sender, EventArgs e)
        {
            ObjectVisible(false);
        }
    }
}
