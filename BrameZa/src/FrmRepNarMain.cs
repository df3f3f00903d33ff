/*
 * Builds the SQL WHERE text that filters a report, and lists the current user's saved report
 * definitions. FillGrid loads those definitions from AccExpName into GridExpName. FilterColi
 * restarts the shared StrWhere string with a date range and optional TypeSanad exclusions, then
 * calls FilterCoding. FilterCoding reads each filter table whose rows belong to definition
 * IdRepAsli, ORs the rows of each table together, and appends the result to StrWhere. It also
 * writes the matching descriptions into the filter text boxes so the user sees which codes apply.
 * IdRepAsli must hold the chosen definition's id before FilterColi runs, and the con field is
 * replaced by each method that opens a connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace BrameZa
{
    public partial class FrmRepNarMain : Form
    {
        private GroupPanel groupPanel2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TextBoxX textBoxX1;
        /// <summary>
        /// Bound by FillGrid to the current user's saved report definitions; NameExp is the only
        /// column left visible.
        /// </summary>
        private DataGridViewX GridExpName;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
        private ButtonX btnCreateExp;
        private ButtonX btnPrintSanad;
        private ButtonX btnNext;
        private ButtonX btnPrv;
        private LabelX labelX2;
        private LabelX labelX1;
        /// <summary>
        /// cmbDateTa and cmbDateAz supply the upper and lower bounds that FilterColi places, as
        /// text, in an inclusive BETWEEN clause.
        /// </summary>
        private Atf.UI.DateTimeSelector cmbDateTa;
        private Atf.UI.DateTimeSelector cmbDateAz;
        private TabControlPanel tabControlPanel11;
        /// <summary>
        /// txtNoeSanad and txtVazeyat receive the '/'-joined descriptions built by the Noe Sanad
        /// and Vaziyat Sanad sections of FilterCoding.
        /// </summary>
        private TextBoxX txtNoeSanad;
        private TextBoxX txtVazeyat;
        private LabelX labelX6;
        private LabelX labelX5;
        /// <summary>
        /// FilterCoding empties this box, but its GroupHesab section writes no description into it.
        /// </summary>
        private TextBoxX txtGroupHesab;
        private LabelX labelX3;
        private TabItem tabItem3;
        /// <summary>
        /// txtCodeMarkaz, txtCodeSh and txtCodeMoeen show the descriptions built by the
        /// MarkazSanad, shone and Moeen sections of FilterCoding.
        /// </summary>
        private TextBoxX txtCodeMarkaz;
        private TextBoxX txtCodeSh;
        private TextBoxX txtCodeMoeen;
        private LabelX labelX7;
        private LabelX labelX8;
        /// <summary>
        /// Shows the '/'-joined DescCol values of the Col section of FilterCoding.
        /// </summary>
        private TextBoxX txtCodeCol;
        private LabelX labelX9;
        private LabelX labelX10;
        private GroupPanel grpbtn;
        /// <summary>
        /// Collects descriptions from the sh1, sh2, sh3 and Markaz sections, joined with '/' in
        /// that order.
        /// </summary>
        private TextBoxX txtTabagheh;
        private LabelX labelX4;
        /// <summary>
        /// When unchecked, FilterColi adds TypeSanad &lt;&gt; 120 (chkSanadEnd) or TypeSanad
        /// &lt;&gt; 100 (chkSanadStart) to the WHERE text.
        /// </summary>
        private CheckBoxX chkSanadEnd;
        private CheckBoxX chkSanadStart;
        private ButtonX btnRefresh;
        private ComboBoxEx cmbMonth;
        private LabelX labelX13;
        private PanelEx pnl7;
        /// <summary>
        /// txtSearchCur and the code and description search boxes numbered 0 to 7 are all emptied
        /// by ClearSearchBox.
        /// </summary>
        private TextBoxX txtSearchCur;
        private TextBoxX txtSearchDesc7;
        private TextBoxX txtSearchCode7;
        private DataGridViewX GridSanad;
        private PanelEx pnl6;
        private LabelX lblCount6;
        private TextBoxX txtSearchDesc6;
        private TextBoxX txtSearchCode6;
        private DataGridViewX GridSh4;
        private PanelEx pnl5;
        private TextBoxX txtSearchDesc5;
        private TextBoxX txtSearchCode5;
        private LabelX lblCount5;
        private DataGridViewX GridSh3;
        private PanelEx pnl4;
        private LabelX lblCount4;
        private TextBoxX txtSearchDesc4;
        private TextBoxX txtSearchCode4;
        private DataGridViewX GridSh2;
        private PanelEx pnl3;
        private LabelX lblCount3;
        private TextBoxX txtSearchDesc3;
        private TextBoxX txtSearchCode3;
        private DataGridViewX GridSh1;
        private PanelEx pnl2;
        private TextBoxX txtSearchDesc2;
        private TextBoxX txtSearchCode2;
        private DataGridViewX GridMoeen;
        private LabelX lblCount2;
        private PanelEx pnl1;
        private LabelX lblCount1;
        private TextBoxX txtSearchDesc1;
        private TextBoxX txtSearchCode1;
        private DataGridViewX GridCol;
        private GroupPanel grpLabel;
        private LabelX lbl7;
        private LabelX lbl6;
        private LabelX lbl5;
        private LabelX lbl4;
        private LabelX lbl3;
        private LabelX lbl2;
        private LabelX lbl1;
        private LabelX lbl0;
        private LabelX lblCount7;
        private TextBoxX lblBed6;
        private TextBoxX lblBes6;
        private TextBoxX lblMande6;
        /// <summary>
        /// Positioned and shown by FillHesab relative to pnlMeghyas and groupPanel2.
        /// </summary>
        private PanelEx pnl0;
        private LabelX lblCount0;
        private TextBoxX textBoxX12;
        private TextBoxX txtSearchDesc0;
        private DataGridViewX GridHesab;
        private TextBoxX txtSearchCode0;
        private TextBoxX lblBed1;
        private TextBoxX lblBes1;
        private TextBoxX lblMande1;
        private TextBoxX lblBed2;
        private TextBoxX lblBes2;
        private TextBoxX lblMande2;
        private TextBoxX lblBed3;
        private TextBoxX lblBes3;
        private TextBoxX lblMande3;
        private TextBoxX lblBed4;
        private TextBoxX lblBes4;
        private TextBoxX lblMande4;
        private TextBoxX lblBed5;
        private TextBoxX lblBes5;
        private TextBoxX lblMande5;
        private TextBoxX lblBed7;
        private TextBoxX lblBes7;
        private TextBoxX lblMande7;
        private Atf.UI.DateTimeSelector cmbDateChap;
        private LabelX labelX11;
        private CheckBoxX chkMande;
        private ButtonX btnSelectMarkaz;
        private ButtonX btnSelectSh;
        private ButtonX btnSelectTabaghe;
        private ButtonX btnSelectMoeen;
        private ButtonX btnSelectCol;
        private ButtonX btnSelectType;
        private ButtonX btnSelectVaze;
        private ButtonX btnSelectHesab;
        private System.Windows.Forms.ComboBox cmbBedBes;
        private CheckBoxX chkSelect;
        private CheckBoxX chkViewWithMandeh;
        private LabelX lblDescCode;
        private PanelEx pnlMeghyas;
        private ButtonX btnClose;
        private ButtonX btnSelectSh3;
        private ButtonX btnSelectSh2;
        /// <summary>
        /// txtCodeSh3 and txtCodeSh2 show the descriptions built by the shThree and shTwo sections
        /// of FilterCoding.
        /// </summary>
        private TextBoxX txtCodeSh3;
        private TextBoxX txtCodeSh2;
        private LabelX labelX14;
        private LabelX labelX12;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no query runs here, so StrWhere stays empty until FilterColi
        /// is called.
        /// </summary>
        public FrmRepNarMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared connection field. FillGrid and FilterCoding each replace it with a new
        /// SqlConnection and close it in their finally blocks, so neither method leaves it open
        /// once it returns.
        /// </summary>
        SqlConnection con = null;
        /// <summary>
        /// Inside FilterCoding a local of the same name hides this field, so that method's readers
        /// never reach it.
        /// </summary>
        SqlDataReader rdr = null;
        /// <summary>
        /// Id of the selected report definition. Every query in FilterCoding matches it against
        /// R_IdExpName, so while it is still 0 only rows whose R_IdExpName is 0 are read.
        /// </summary>
        int IdRepAsli = 0;

        /// <summary>
        /// Each of these arrays has eight slots, indexes 0 to 7; an index of 8 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] StrFilterMarhaleh = new string[8];
        string[] StrFilterDesc = new string[8];
        string StrFilterExp = "";
        int Bakhshejari = 0;
        int[] TedadSatehRep = new int[8];

        int CountJari = 0, CountEnd = 0;
        /// <summary>
        /// Complete WHERE clause starting with " Where". FilterColi rebuilds it from scratch, and
        /// FilterCoding appends StrCoding to its end.
        /// </summary>
        string StrWhere = "";
        /// <summary>
        /// Only the coding part of the filter, with each piece starting " And ("; FilterCoding
        /// resets it to empty each time it runs.
        /// </summary>
        string StrCoding = "";
        bool FlagFilterRep = false;

      
       /// <summary>
       /// Empties the code and description search boxes for levels 0 to 7 and txtSearchCur. It
       /// reads nothing and changes no other state.
       /// </summary>
       private void ClearSearchBox()
        {
            txtSearchCode0.Text = "";
            txtSearchDesc0.Text = "";
            txtSearchCode1.Text = "";
            txtSearchDesc1.Text = "";
            txtSearchCode2.Text = "";
            txtSearchDesc2.Text = "";
            txtSearchCode3.Text = "";
            txtSearchDesc3.Text = "";
            txtSearchCode4.Text = "";
            txtSearchDesc4.Text = "";
            txtSearchCode5.Text = "";
            txtSearchDesc5.Text = "";
            txtSearchCode6.Text = "";
            txtSearchDesc6.Text = "";
            txtSearchCode7.Text = "";
            txtSearchDesc7.Text = "";
            txtSearchCur.Text = "";

        }
        /// <summary>
        /// Loads the current user's saved report definitions, in Olaviyat order, into GridExpName
        /// through a BindingSource. Only SqlException is caught and shown in a message box, and the
        /// finally block closes con in every case.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                con = new SqlConnection();
                con.ConnectionString = VarPublic.StrConnection;
                con.Open();
                
                SqlCommand myCommand = new SqlCommand();
                string StrQ = "";

                // CodeUser is compared as a number, so VarPublic.IdUser goes in unquoted. Order By
                // Olaviyat fixes the order of the rows in the grid.
                StrQ = "Select IdExp, Olaviyat, NameExp " +
                       "from AccExpName " +
                       "Where CodeUser = " + VarPublic.IdUser.ToString() + " " +
                       "Order By Olaviyat";
                myCommand = new SqlCommand(StrQ, con);
                SqlDataAdapter myDA = new SqlDataAdapter();
                DataTable myDataTable = new DataTable();
                myDA.SelectCommand = myCommand;
                // Fill runs the query on the already open con and loads all returned rows into the
                // DataTable in one step.
                myDA.Fill(myDataTable);
                // The grid generates its columns from the DataTable columns, and the next lines
                // look them up by name. The name indexer returns null for an absent column, so
                // renaming a column in the query makes these lines throw.
                BindingSource xBindingSource = new BindingSource();
                xBindingSource.DataSource = myDataTable;
                GridExpName.DataSource = xBindingSource;
                int Count = GridExpName.ColumnCount;
                // IdExp and Olaviyat are hidden but remain in the bound rows, so they can still be
                // read from a selected row.
                GridExpName.Columns["IdExp"].Visible = false;
                GridExpName.Columns["Olaviyat"].Visible = false;
                // Sets the visible column's caption to Persian text and its width to 260 pixels.
                GridExpName.Columns["NameExp"].HeaderText = "نام گزارش";
                GridExpName.Columns["NameExp"].Width = 260;
            }
            catch (SqlException ex)
            {
                // Only database errors are reported here. Other exception types reach the caller
                // after the finally block has closed con.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. Example: ab'c becomes ab''c, which SQL Server reads back as
        /// ab'c.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Restarts StrWhere with the date range and TypeSanad exclusions, then lets FilterCoding
        /// append the coding filters. Calling FilterCoding on its own would append to whatever
        /// StrWhere already holds.
        /// </summary>
        private void FilterColi()
        {
            // Both bound texts are quoted after passing through SqlText, and BETWEEN keeps rows
            // that fall on either end date.
            StrWhere = " Where (DateAsnad Between '" + SqlText(cmbDateAz.Text) + "' And '" + SqlText(cmbDateTa.Text) + "')";
            // With both boxes unchecked, the result ends with " And TypeSanad <> 100  And
            // TypeSanad <> 120 ". With both checked, only the date clause remains.
            if (!chkSanadStart.Checked)
                StrWhere += " And TypeSanad <> 100 ";
            if (!chkSanadEnd.Checked)
                StrWhere += " And TypeSanad <> 120 ";
            // Must come last, because FilterCoding finishes by appending StrCoding to the StrWhere
            // built just above.
            FilterCoding();
        }
        /// <summary>
        /// Turns every saved filter row of definition IdRepAsli into SQL text. Each section reads
        /// one table, ORs that table's rows together, and adds " And (...)" to StrCoding only if
        /// the table has rows, so an empty table adds no limit. Because sections are joined with
        /// AND, a record must pass every non-empty section.
        /// </summary>
        private void FilterCoding()
        {
            // One local reader serves every section in turn. Each section closes it before the
            // next ExecuteReader, because a SqlConnection without MARS allows only one open reader
            // at a time.
            SqlDataReader rdr = null;
            // Open runs before the try block, so if it throws, the finally block does not run.
            con = new SqlConnection(VarPublic.StrConnection);
            con.Open();
            try
            {
                // All description boxes are cleared first, so a definition whose table is empty
                // shows an empty box instead of the previous definition's text.
                txtCodeCol.Text = "";
                txtCodeMarkaz.Text = "";
                txtCodeMoeen.Text = "";
                txtCodeSh.Text = "";
                txtCodeSh2.Text = "";
                txtCodeSh3.Text = "";
                txtCodeMarkaz.Text = "";
                txtTabagheh.Text = "";
                txtGroupHesab.Text = "";
                txtVazeyat.Text = "";
                txtNoeSanad.Text = "";

                string strq;
                string sstr;
                string dstr;

                StrCoding = "";

                #region GroupHesab
              
                    // Builds only SQL here: MGroup is matched against each GroupHesab value, and
                    // no description is shown.
                    strq = "Select * From AccExpGroupHesab Where R_IdExpName = " + IdRepAsli.ToString();
                    using (SqlCommand mySqlCommand7 = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        rdr = mySqlCommand7.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                    sstr = " MGroup = '" + SqlText(rdr["GroupHesab"].ToString()) + "'";
                                else
                                    sstr = sstr + " Or MGroup = '" + SqlText(rdr["GroupHesab"].ToString()) + "'";
                            }
                            // Example: GroupHesab rows 1 and 2 add " And ( MGroup = '1' Or MGroup
                            // = '2')" to StrCoding.
                            StrCoding = StrCoding + " And (" + sstr + ")";
                        }
                        rdr.Close();
                    }
                

                #endregion GroupHesab

                #region Col
               
                    // Matches CodeColSanad against each saved CodeCol and lists the DescCol values
                    // in txtCodeCol.
                    strq = "Select * From AccExpCodeCol Where R_IdExpName = " + IdRepAsli.ToString();
                    using (SqlCommand mySqlCommand1 = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand1.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    // The first row starts both strings, and each later row adds "
                                    // Or (...)" and "/description". Example: codes 11 (A) and 12
                                    // (B) give "(CodeColSanad = '11') Or (CodeColSanad = '12')",
                                    // and the box shows A/B.
                                    sstr = "(CodeColSanad = '" + SqlText(rdr["CodeCol"].ToString()) + "')";
                                    dstr = rdr["DescCol"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeColSanad = '" + SqlText(rdr["CodeCol"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescCol"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            txtCodeCol.Text = dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Col

                #region Moeen
               
                    // Each row requires both the col code and the moeen code to match, so the same
                    // moeen code under a different col code is not selected.
                    strq = "Select * From AccExpCodeMoeen Where R_IdExpName = " + IdRepAsli.ToString();
                    using (SqlCommand mySqlCommand2 = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand2.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (CodeColSanad = '" + SqlText(rdr["CodeCol"].ToString()) + "' And CodeMoeenSanad = '" + SqlText(rdr["CodeMoeen"].ToString()) + "')";
                                    dstr = rdr["DescColMoeen"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeColSanad = '" + SqlText(rdr["CodeCol"].ToString()) + "' And CodeMoeenSanad = '" + SqlText(rdr["CodeMoeen"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescColMoeen"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            txtCodeMoeen.Text = dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Moeen

                #region sh1
               
                    // NoeShenavar marks which level an AccExpTabagheh row belongs to. This section
                    // keeps the rows with the first literal and tests them against CodeTabagheSh1.
                    strq = "Select * From AccExpTabagheh Where R_IdExpName = " + IdRepAsli.ToString() + " And NoeShenavar = N'شناور 1'";
                    using (SqlCommand mySqlCommand3 = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand3.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (CodeTabagheSh1 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = rdr["DescTabagheh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheSh1 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescTabagheh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            // sh1 assigns txtTabagheh directly, while sh2, sh3 and Markaz append
                            // to it with '/'. The order of the sections therefore sets the order
                            // of the descriptions.
                            txtTabagheh.Text = dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Sh1

                #region sh2
               
                    // dstr is not reset here, but the first row read overwrites it, and it is used
                    // only when rows exist.
                    strq = "Select * From AccExpTabagheh Where R_IdExpName = " + IdRepAsli.ToString() + " And NoeShenavar = N'شناور 2'";
                    using (SqlCommand mySqlCommand4 = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        rdr = mySqlCommand4.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (CodeTabagheSh2 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = rdr["DescTabagheh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheSh2 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescTabagheh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            if (txtTabagheh.Text == "")
                                txtTabagheh.Text = dstr;
                            else
                                txtTabagheh.Text = txtTabagheh.Text + "/" + dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Sh2

                #region sh3
               
                    // Same pattern as sh2, but for the third level, tested against CodeTabagheSh3.
                    strq = "Select * From AccExpTabagheh Where R_IdExpName = " + IdRepAsli.ToString() + " And NoeShenavar = N'شناور 3'";
                    using (SqlCommand mySqlCommand5 = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        rdr = mySqlCommand5.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {

                                if (sstr == "")
                                {
                                    sstr = " (CodeTabagheSh3 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = rdr["DescTabagheh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheSh3 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescTabagheh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            if (txtTabagheh.Text == "")
                                txtTabagheh.Text = dstr;
                            else
                                txtTabagheh.Text = txtTabagheh.Text + "/" + dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Sh3

                #region Markaz
               
                    // The two literals differ in the form of one letter, so rows saved with either
                    // spelling are matched.
                    strq = "Select * From AccExpTabagheh Where R_IdExpName = " + IdRepAsli.ToString() +
                           " And (NoeShenavar = N'مراکز' OR NoeShenavar = N'مراكز')";
                    using (SqlCommand mySqlCommand6 = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        rdr = mySqlCommand6.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {

                                if (sstr == "")
                                {
                                    sstr = " (CodeTabagheMarkaz = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = rdr["DescTabagheh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheMarkaz = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescTabagheh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            if (txtTabagheh.Text == "")
                                txtTabagheh.Text = dstr;
                            else
                                txtTabagheh.Text = txtTabagheh.Text + "/" + dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Markaz

                #region shone
               
                    // ShWhere picks the column pair each row tests: 1 is CodeTabagheSh1/CodeShOne,
                    // 2 is CodeTabagheSh2/CodeShTwo, 3 is CodeTabagheSh3/CodeShThree, and 4 is
                    // CodeTabagheMarkaz/CodeMarkazSanad.
                    strq = "Select * From AccExpCodeSh Where R_IdExpName = " + IdRepAsli.ToString() + " And ShWhere = 1";
                    using (SqlCommand mySqlCommand = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    // Each row requires both the level code and the detail code to
                                    // match, so a detail code is matched only inside its own
                                    // level.
                                    sstr = " (CodeTabagheSh1 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeShOne = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = rdr["DescSh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheSh1 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeShOne = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescSh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            // txtCodeSh was emptied at the top of the method, so within a single
                            // call this takes the assignment branch.
                            if (txtCodeSh.Text == "")
                                txtCodeSh.Text = dstr;
                            else
                                txtCodeSh.Text = txtCodeSh.Text + "/" + dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion shone

                #region shTwo
               
                    strq = "Select * From AccExpCodeSh Where R_IdExpName = " + IdRepAsli.ToString() + " And ShWhere = 2";
                    using (SqlCommand mySqlCommand = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (CodeTabagheSh2 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeShTwo = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = rdr["DescSh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheSh2 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeShTwo = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescSh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            if (txtCodeSh2.Text == "")
                                txtCodeSh2.Text = dstr;
                            else
                                txtCodeSh2.Text = txtCodeSh2.Text + "/" + dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion shTwo

                #region shThree
               
                    strq = "Select * From AccExpCodeSh Where R_IdExpName = " + IdRepAsli.ToString() + " And ShWhere = 3";
                    using (SqlCommand mySqlCommand = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (CodeTabagheSh3 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeShThree = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = rdr["DescSh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheSh3 = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeShThree = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescSh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            if (txtCodeSh3.Text == "")
                                txtCodeSh3.Text = dstr;
                            else
                                txtCodeSh3.Text = txtCodeSh3.Text + "/" + dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion shThree

                #region MarkazSanad
               
                    // Unlike the sh sections, the result replaces txtCodeMarkaz instead of
                    // appending to it.
                    strq = "Select * From AccExpCodeSh Where R_IdExpName = " + IdRepAsli.ToString() + " And ShWhere = 4";
                    using (SqlCommand mySqlCommand = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (CodeTabagheMarkaz = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeMarkazSanad = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = rdr["DescSh"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (CodeTabagheMarkaz = '" + SqlText(rdr["CodeTabagheh"].ToString()) + "' And CodeMarkazSanad = '" + SqlText(rdr["CodeSh"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescSh"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            txtCodeMarkaz.Text = dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion MarkazSanad

                #region Noe Sanad
               
                    // CodeTypeSanad is cast to int and inserted unquoted. A DBNull or non-int
                    // value throws InvalidCastException, which the catch rethrows after the
                    // finally block runs.
                    strq = "Select * From AccExpTypeSanad Where R_IdExpName = " + IdRepAsli.ToString();
                    using (SqlCommand mySqlCommand = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (TypeSanad = " + ((int)rdr["CodeTypeSanad"]).ToString() + ")";
                                    dstr = rdr["DescTypeSanad"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (TypeSanad = " + ((int)rdr["CodeTypeSanad"]).ToString() + ")";
                                    dstr = dstr + "/" + rdr["DescTypeSanad"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            txtNoeSanad.Text = dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Noe Sanad

                #region Vaziyat Sanad
               
                    // DescVazeSanad is both the value compared with NoeSabt and the text shown.
                    // The N prefix makes the literal Unicode, so non-Latin text compares
                    // correctly.
                    strq = "Select * From AccExpVazeyatSanad Where R_IdExpName = " + IdRepAsli.ToString();
                    using (SqlCommand mySqlCommand = new SqlCommand(strq, con))
                    {
                        sstr = "";
                        dstr = "";
                        rdr = mySqlCommand.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if (sstr == "")
                                {
                                    sstr = " (NoeSabt = N'" + SqlText(rdr["DescVazeSanad"].ToString()) + "')";
                                    dstr = rdr["DescVazeSanad"].ToString();
                                }
                                else
                                {
                                    sstr = sstr + " Or (NoeSabt = N'" + SqlText(rdr["DescVazeSanad"].ToString()) + "')";
                                    dstr = dstr + "/" + rdr["DescVazeSanad"].ToString();
                                }
                            }
                            StrCoding = StrCoding + " And (" + sstr + ")";
                            txtVazeyat.Text = dstr;
                        }
                        rdr.Close();
                    }
                

                #endregion Vaziyat Sanad

                // Appended after FilterColi's date part, giving " Where (date) [exclusions] And
                // (...) And (...)". Running FilterCoding again without FilterColi would append the
                // coding a second time.
                StrWhere = StrWhere + StrCoding;
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged with its stack trace, after the finally block
                // has closed con and rdr.
                throw;
            }
            finally
            {
                // Closing con also ends any reader left open by an exception inside a section;
                // closing an already closed reader afterwards has no effect.
                if (con != null)
                    con.Close();
                if (rdr != null)
                    rdr.Close();
            }
        }
        /// <summary>
        /// Runs no query and loads no rows; it only sizes, positions and shows pnl0.
        /// </summary>
        private void FillHesab()
        {
            pnl0.Left = groupPanel2.Left;
            // Example: if pnlMeghyas.Top is 100, pnl0 starts at 130 with pnlMeghyas's height, and
            // its left edge and width are copied from groupPanel2.
            pnl0.Top = pnlMeghyas.Top + 30;
            pnl0.Height = pnlMeghyas.Height;
            pnl0.Width = groupPanel2.Width;
            pnl0.Visible = true;
        }
    }
}
