/*
 * Builds and displays service invoices on a form backed by SQL Server. At load, CallSetting reads
 * the settings row for VarPublic.SaleMali into form flags, then the category and staff grids are
 * filled and btnNew is clicked. Clicking a category row lists its services through FillGridMenu.
 * Clicking a service row passes its values to AddRowGrid, which appends a row to GridFactor and
 * calls SumFactor. RsToText reloads a stored invoice header and its item rows into the same
 * controls. Every database method opens its own connection into the shared con field, reads
 * through the shared rdr field where it uses a reader, and closes them at the end.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using System.Text;
using System.Data;
using System.ComponentModel;
using RootGroup.Caller;
using RootGroup.Caller.Model;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public partial class FrmKhadamatFactor : Form
    {
        // ----------------------------------------
        int nRow = 0;
        private DevComponents.DotNetBar.Controls.GroupPanel grpButton;
        private DevComponents.DotNetBar.ButtonX btnSaveToPrint;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnHamzaman;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFindFactor;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        private DevComponents.DotNetBar.ButtonX btnFactor;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurFactorGhabli;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSumTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurFactor;
        private DevComponents.DotNetBar.ButtonX btnOtherCur;
        private DevComponents.DotNetBar.Controls.GroupPanel grpItem;
        private TextBox txtkartNumber;
        private DevComponents.DotNetBar.LabelX lblDataInLength;
        private DevComponents.DotNetBar.LabelX lblSmsOn;
        private DevComponents.DotNetBar.LabelX lblStatusCom;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactor;
        private DevComponents.DotNetBar.ButtonX btnMins;
        private DevComponents.DotNetBar.ButtonX btnBedBes;
        private DevComponents.DotNetBar.ButtonX btnPlus;
        private DevComponents.DotNetBar.ButtonX btnDelRadif;
        private DevComponents.DotNetBar.Controls.GroupPanel grpInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX TimeFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX NumberFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX DateFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX IdSefaresh;
        private DevComponents.DotNetBar.Controls.TextBoxX NameMoshtari;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeMoshtari;
        private DevComponents.DotNetBar.Controls.TextBoxX MobileMoshtari;
        private DevComponents.DotNetBar.Controls.TextBoxX TelMoshtari;
        private DevComponents.DotNetBar.Controls.TextBoxX DescFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX AddressMoshtari;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnSelectMoshtarak;
        private DevComponents.DotNetBar.ButtonX btnErase;
        private DevComponents.DotNetBar.ButtonX btnSaveMoshtarak;
        private DevComponents.DotNetBar.ButtonX btnEsterak;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        public DevComponents.DotNetBar.Controls.DataGridViewX GridCaller;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWithTasviyeh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCancel;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridViewFactor;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private Atf.UI.DateTimeSelector txtDateTa;
        private DevComponents.DotNetBar.LabelX labelX17;
        private Atf.UI.DateTimeSelector txtDateAz;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumFact;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridList;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridPer;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridDasteh;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.GroupPanel grpCur;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarsadTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX CurMaliyat;
        private DevComponents.DotNetBar.Controls.TextBoxX CurSayerAdd;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.ButtonX btnSabegh;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// Enabled by the Load handler only when VarPublic.FlagViewTableCaller is set.
        /// </summary>
        private System.Windows.Forms.Timer timerCaller;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnPardakhtCur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEndTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStartTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPersonKar;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX btnMamor;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem mnuViewMenu;
        private ToolStripMenuItem MenuCancel;
        private ToolStripMenuItem MenuCur;
        private ToolStripMenuItem MenuNoDaryaft;
        private ToolStripMenuItem MnuNodaryaftPoz;
        /// <summary>
        /// These eighteen column fields match, in count and order, the values RsToText and
        /// AddRowGrid add to each GridFactor row. For example, slot 3 is CodeKhadamat, slot 6 is
        /// FiVahed and slot 15 is DarsadTakhfif, so reordering them shifts every positional cell.
        /// </summary>
        private DataGridViewTextBoxColumn IdFactorSub;
        private DataGridViewTextBoxColumn R_IdFactor;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn CodeKhadamat;
        private DataGridViewTextBoxColumn DescKhadamat;
        private DataGridViewTextBoxColumn Tedad;
        private DataGridViewTextBoxColumn FiVahed;
        private DataGridViewTextBoxColumn CurTotal;
        private DataGridViewTextBoxColumn CodePer;
        private DataGridViewTextBoxColumn NamePer;
        private DataGridViewTextBoxColumn PorsantDarsad;
        private DataGridViewTextBoxColumn PorsantCur;
        private DataGridViewTextBoxColumn FlagDel;
        private DataGridViewTextBoxColumn FlagEdit;
        private DataGridViewTextBoxColumn TedadGhablEdit;
        private DataGridViewTextBoxColumn DarsadTakhfif;
        private DataGridViewTextBoxColumn CurTakhfif;
        private DataGridViewTextBoxColumn DescRadif;
        // ----------------------------------------
        string fmt = "#,#;(#,#)";
        /// <summary>
        /// Shared by every database method here; each method assigns a fresh connection, so only
        /// the most recent one is held.
        /// </summary>
        SqlConnection con = null;
        /// <summary>
        /// Shared reader; each finally block closes the reader left by its own query.
        /// </summary>
        SqlDataReader rdr = null;
        SqlCommand com = null;
        /// <summary>
        /// Set from settings column 40 only when that column is not NULL; otherwise it keeps its
        /// current value, which starts as false.
        /// </summary>
        bool FlagBedBesSet = false;
        bool FlagNewRec = false;
        /// <summary>
        /// Set only when the settings row has chkCodeDefault true; otherwise it stays 0.
        /// </summary>
        double CodeMoshtarekPishfarz = 0;
        /// <summary>
        /// Copied from VarPublic.CallFormRes when the form loads.
        /// </summary>
        int CallFormHere = 0;
        /// <summary>
        /// Together with DarsadMaliyat, filled from the settings row by CallSetting.
        /// </summary>
        bool FlagMaliyat = false;
        double DarsadMaliyat = 0;
        double MablaghGhableEdit = 0;
        /// <summary>
        /// 1 or 2 when the settings text matches one of two exact values, otherwise 0. Only the
        /// value 2 makes GridList_CellMouseClick compute a commission from the service row.
        /// </summary>
        int NoeCalcPorsant = 0;
        int IdRecFactor = 0;
        bool FlagNewRecAfterSabt = false;
        bool FlagUseNumFirst = true;
        bool FlagSaveRecord = false;
        /// <summary>
        /// Set by RsToText to true when the loaded invoice has a positive CurBed or CurBes, and
        /// false otherwise.
        /// </summary>
        bool FlagBedBesCalc = false;
        double CurBedCalc = 0;
        double CurBesCalc = 0;
        bool FlagSendToPrinter = false;
        bool FlagchkSmsOn = false;
        bool FlagchkSmsFactor = false;
        bool FlagchkSmsEshterak = false;
        bool FlagchkItemFactor = false;
        bool FlagchkCurFactor = false;
        bool FlagchkNameRes = false;
        bool FlagchkSmsPeyk = false;
        bool FlagchkDelFactor = false;
        bool FlagchkEdit = false;
        String StrtxtDescPeyk = "";
        String StrtxtTimeAs = "";
        String StrtxtTimeTa = "";
        String StrBasetxtName = "";
        String StrBasetxtWebSite = "";
        String strBasetxtAddress = "";
        String StrBasetxtMobile = "";
        String StrBasetxtTel = "";
        bool FlagChangeDarsad = false;
        bool FlagRightClick = false;
        bool FlagClickbtnRefresh = false;
        bool FlagDaryaftTarkibi = false;
        private System.ComponentModel.IContainer components = null;

        // ----------------------------------------
        public FrmKhadamatFactor()
        {
            // Only builds the controls; no data is read until the Load handler runs.
            InitializeComponent();

        }
        // ----------------------------------------
        private void FillGridDasteh()
        {
            // Opened here and closed at the end of the method, after the grid has been bound.
            con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            SqlCommand cmd = new SqlCommand();
            string strsql = "";
            // Counts services per menu type, listing only types with chkRaked = 0. Because of the
            // inner join, a type with no services does not appear at all. Olaviyat is in GROUP BY
            // so that the grouped query can be ordered by it.
            strsql = "SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, COUNT(Service_Khadamt.idKhadamat) AS CountMenu " +
                    "FROM Service_Khadamt INNER JOIN " +
                    " Res_tblTypeMenu ON Service_Khadamt.CodeGroupKhadamat = Res_tblTypeMenu.IdMenu " +
                    " WHERE (Res_tblTypeMenu.chkRaked = 0) " +
                    " GROUP BY Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Res_tblTypeMenu.Olaviyat " +
                    " ORDER BY Res_tblTypeMenu.Olaviyat";


            cmd = new SqlCommand(strsql, con);
            SqlDataAdapter DS1 = new SqlDataAdapter();
            DataTable dt1 = new DataTable();
            DS1.SelectCommand = cmd;
            // The connection is already open, so Fill leaves it open for the closing call below.
            DS1.Fill(dt1);
            BindingSource BS = new BindingSource();
            BS.DataSource = dt1;

            GridDasteh.RowTemplate.Height = 25;
            // Columns are generated from the DataTable, so the lookups below depend on the aliases
            // IdMenu, TypeMenu and CountMenu in the query.
            GridDasteh.DataSource = BS;
            GridDasteh.Refresh();


            this.GridDasteh.Columns["TypeMenu"].HeaderText = "دسته بندی";
            this.GridDasteh.Columns["CountMenu"].HeaderText = "تعداد";

            this.GridDasteh.Columns["TypeMenu"].Width = 130;
            this.GridDasteh.Columns["CountMenu"].Width = 50;

            // Hidden but still bound; GridDasteh_Click reads it to choose the services to list.
            this.GridDasteh.Columns["IdMenu"].Visible = false;

            con.Close();

        }
        // ----------------------------------------
        private void FillGridPer()
        {
            con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            SqlCommand cmd = new SqlCommand();
            string strsql = "";
            // Lists only staff with chkRaked = 0, sorted by name.
            strsql = "SELECT IdDriver, CodeDriver, NameDriver, DarsadDriver FROM tbl_Driver WHERE (chkRaked = 0) Order By NameDriver";

            cmd = new SqlCommand(strsql, con);
            SqlDataAdapter DS1 = new SqlDataAdapter();
            DataTable dt1 = new DataTable();
            DS1.SelectCommand = cmd;
            DS1.Fill(dt1);
            // Create a BindingSource and set its DataSource property 
            // to the DataTable. 
            BindingSource BS = new BindingSource();
            BS.DataSource = dt1;

            GridPer.RowTemplate.Height = 25;
            GridPer.DataSource = BS;
            GridPer.Refresh();


            this.GridPer.Columns["NameDriver"].HeaderText = "نام خدمات دهنده";
            this.GridPer.Columns["DarsadDriver"].HeaderText = "درصد";

            this.GridPer.Columns["NameDriver"].Width = 130;
            this.GridPer.Columns["DarsadDriver"].Width = 50;

            // The ID and code columns stay in each row even though they are hidden, so they can
            // still be read from the row.
            this.GridPer.Columns["IdDriver"].Visible = false;
            this.GridPer.Columns["CodeDriver"].Visible = false;

            con.Close();

        }
        // ----------------------------------------
        private void FillGridMenu(int ValCodeDasteh)
        {
            con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();

            SqlCommand cmd = new SqlCommand();

            string strsql = "";
            string strWhere = "";
            // The category ID is bound as a parameter. Only services with RakedKhadamat = 0 are
            // listed.
            strWhere = " Where RakedKhadamat = 0 And CodeGroupKhadamat = @CodeGroupKhadamat";
            strsql = "Select * From Service_Khadamt " + strWhere + " Order By Olaviyat";

            cmd = new SqlCommand(strsql, con);
            cmd.Parameters.AddWithValue("@CodeGroupKhadamat", ValCodeDasteh);
            // Clearing the old columns lets the new binding regenerate them from the newly
            // selected category's table.
            GridList.Columns.Clear();
            GridList.Refresh();

            SqlDataAdapter DS1 = new SqlDataAdapter();
            DataTable dt1 = new DataTable();
            DS1.SelectCommand = cmd;
            DS1.Fill(dt1);
            // Create a BindingSource and set its DataSource property 
            // to the DataTable. 
            BindingSource BS = new BindingSource();
            BS.DataSource = dt1;

            GridList.RowTemplate.Height = 27;
            GridList.DataSource = BS;

            // Hides every column except positions 2 and 4 of the SELECT * result, with the column
            // count read once into a. Which fields stay visible therefore depends on
            // Service_Khadamt's column order. Hidden fields such as idKhadamat, PorsantKhadamat
            // and DarsadTakhfif are still read by GridList_CellMouseClick.
            for (int a = GridList.ColumnCount, i = 0; i < a; i++)
            {
                if (i != 2 && i != 4)
                    GridList.Columns[i].Visible = false;
            }

            this.GridList.Columns["NameKhadamatF"].HeaderText = "نام خدمات";
            this.GridList.Columns["CurKhadamat"].HeaderText = "مبلغ";

            this.GridList.Columns["NameKhadamatF"].Width = 150;
            this.GridList.Columns["CurKhadamat"].Width = 80;
            // "N0" shows the price with group separators and no decimals.
            this.GridList.Columns["CurKhadamat"].DefaultCellStyle.Format = "N0";
            con.Close();

        }
        // ----------------------------------------
        private void BlankObject()
        {
            // Clears the header fields. Money fields are reset to "0" rather than empty. The start
            // time, end time and staff boxes are not touched here.
            IdSefaresh.Text = "";
            DateFactor.Text = "";
            NumberFactor.Text = "";
            TimeFactor.Text = "";
            CodeMoshtari.Text = "";
            NameMoshtari.Text = "";
            TelMoshtari.Text = "";
            MobileMoshtari.Text = "";
            AddressMoshtari.Text = "";
            DescFactor.Text = "";
            txtSumTedad.Text = "";
            txtCurFactor.Text = "";
            CurSayerAdd.Text = "0";
            CurMaliyat.Text = "0";
            txtCurTakhfif.Text = "0";
            txtDarsadTakhfif.Text = "0";

            // GridFactor rows are added unbound, so Rows.Clear removes them directly.
            GridFactor.Rows.Clear();
            GridFactor.Refresh();

        }
        // ----------------------------------------
        private void RsToText(int ValIdSefaresh)
        {
            con = new SqlConnection(VarPublic.StrConnection);
            // The invoice ID is passed as a parameter. The header row and, further on, the item
            // rows are read with two separate queries and two connections.
            String strqryCommand = "Select * From Service_FactorMake_up Where FactorID=@FactorID";
            try
            {

                using (SqlCommand cmd = new SqlCommand(strqryCommand, con))
                {
                    con.Open();
                    // Define MyParameters and set them to search for...
                    cmd.Parameters.AddWithValue("@FactorID", ValIdSefaresh);

                    // Execute the query and obtain values 
                    rdr = cmd.ExecuteReader();
                    // Runs after the reader is open and before any row is read. An ID with no
                    // matching header therefore leaves the form blank. If several rows match, the
                    // last one read is what stays on the form.
                    BlankObject();

                    while (rdr.Read())
                    {
                        IdSefaresh.Text = rdr["FactorID"].ToString();
                        DateFactor.Text = rdr["FactorDate"].ToString();
                        NumberFactor.Text = rdr["FactorNumber"].ToString();
                        TimeFactor.Text = VarPublic.Left(rdr["FactorTime"].ToString(), 5);

                        CodeMoshtari.Text = rdr["CustomerCode"].ToString();
                        NameMoshtari.Text = rdr["CustomerName"].ToString();
                        TelMoshtari.Text = rdr["CustomerTel"].ToString();
                        MobileMoshtari.Text = rdr["CustomerMobile"].ToString();
                        AddressMoshtari.Text = rdr["CustomerAddress"].ToString();
                        DescFactor.Text = rdr["FactorDesc"].ToString();
                        // The start and end time and the staff that btnSave writes, so an edited invoice keeps them.
                        txtStartTime.Text = rdr["txtStartTime"].ToString();
                        txtEndTime.Text = rdr["txtEndTime"].ToString();
                        txtPersonKar.Text = rdr["txtPersonKar"].ToString();

                        CurSayerAdd.Text = rdr["FactorCurEzafat"].ToString();
                        CurMaliyat.Text = rdr["FactorCurMaliyat"].ToString();
                        txtCurTakhfif.Text = rdr["FactorCurTakhfif"].ToString();

                        CurBedCalc = Convert.ToDouble(rdr["CurBed"]);
                        CurBesCalc = Convert.ToDouble(rdr["CurBes"]);
                        // For example, CurBed 0 and CurBes 2500 sets the flag to true; both 0 sets
                        // it to false.
                        if (CurBedCalc > 0 || CurBesCalc > 0)
                            FlagBedBesCalc = true;
                        else
                            FlagBedBesCalc = false;

                    }
                }

            }
            catch (SqlException ex)
            {
                // On a database error the method stops here, so the item rows and the total are
                // not loaded; the finally block still runs.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            finally
            {
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }

            con = new SqlConnection(VarPublic.StrConnection);
            // Item rows are linked to the header through R_IdFactor, which equals the FactorID
            // used above.
            strqryCommand = "Select * From Service_FactorSubMake_up Where R_IdFactor=@R_IdFactor";
            try
            {
                using (SqlCommand cmd = new SqlCommand(strqryCommand, con))
                {
                    con.Open();
                    // Define MyParameters and set them to search for...
                    cmd.Parameters.AddWithValue("@R_IdFactor", ValIdSefaresh);

                    // Execute the query and obtain values 
                    rdr = cmd.ExecuteReader();

                    // Item fields are read by ordinal, so this block depends on the column order
                    // of Service_FactorSubMake_up. A NULL in any of these columns makes the typed
                    // Get call throw.
                    while (rdr.Read())
                    {

                        // A price of 0 formats to "" under fmt, so it is replaced with "0" to keep
                        // the cell numeric.
                        var CurTK = Convert.ToString(rdr.GetDouble(8).ToString(fmt));
                        if (CurTK == "") CurTK = "0";

                        var CurTakhfifJam = Convert.ToString(rdr.GetDouble(9).ToString(fmt));
                        if (CurTakhfifJam == "") CurTakhfifJam = "0";

                        var FlagTakhfifNo = Convert.ToString(rdr.GetInt32(15));

                        // Slot 2 renumbers the rows as count + 1, so the third item shows "3"
                        // whatever row number was stored. Slots 12 and 13 start as "False". Column
                        // 7, the quantity, is placed twice: as Tedad and as the pre-edit copy in
                        // slot 14.
                        string[] row =
                        {
                                rdr.GetInt32(0).ToString(),
                                rdr.GetInt32(1).ToString(),
                                (GridFactor.Rows.Count + 1).ToString(),
                                rdr.GetDouble(5).ToString(),
                                rdr.GetString(6),
                                Convert.ToString(rdr.GetDouble(7)),
                                CurTK,
                                CurTakhfifJam,
                                rdr.GetInt32(13).ToString(),
                                rdr.GetString(14),
                                Convert.ToString(rdr.GetInt32(15)),
                                Convert.ToString(rdr.GetDouble(16)),
                                "False",
                                "False",
                                Convert.ToString(rdr.GetDouble(7)),
                                Convert.ToString(rdr.GetDouble(10)),
                                Convert.ToString(rdr.GetDouble(11)),
                                rdr.GetString(24)
                        };
                        GridFactor.Rows.Add(row);

                        // Moves the selection to the newest row each time, with the current cell
                        // on the description column.
                        GridFactor.ClearSelection();
                        GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                        GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[4];

                    }
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            finally
            {
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }


            // The total is taken from the current row of GridViewFactor, not from the queries
            // above. The caller must therefore have that row current for the same invoice. For
            // example, FactorCur 120000 plus CurOther 15000 gives "135000", without grouping.
            txtCurFactor.Text = (Convert.ToDouble(GridViewFactor.CurrentRow.Cells["FactorCur"].Value) + Convert.ToDouble(GridViewFactor.CurrentRow.Cells["CurOther"].Value)).ToString();
        }
        // ----------------------------------------
        private void CallSetting()
        {
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                // Only the settings row for the current VarPublic.SaleMali is read.
                string strSql = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                using (SqlCommand cmd = new SqlCommand(strSql, con))
                {
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    con.Open();
                    rdr = cmd.ExecuteReader();

                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {

                            // The commission mode is picked by exact text comparison, so any other
                            // text, including an empty one, gives 0.
                            if (rdr["NoeSodorHavaleh"].ToString() == "براساس پرسنل")
                                NoeCalcPorsant = 1;
                            else if (rdr["NoeSodorHavaleh"].ToString() == "براساس خدمات")
                                NoeCalcPorsant = 2;
                            else
                                NoeCalcPorsant = 0;

                            FlagMaliyat = Convert.ToBoolean(rdr["chkCalcMaliyat"]);
                            DarsadMaliyat = Convert.ToDouble(rdr["txtDarsadMaliyat"]);
                            FlagNewRecAfterSabt = Convert.ToBoolean(rdr["chkSabtNew"]);
                            if (Convert.ToBoolean(rdr["chkCodeDefault"]))
                            {
                                CodeMoshtarekPishfarz = Convert.ToDouble(rdr["txtCodeDefault"]);
                            }

                            // Checked by position (column 40) while the value is read by name, so
                            // both must refer to chkBedBes.
                            if (!rdr.IsDBNull(40))
                                FlagBedBesSet = Convert.ToBoolean(rdr["chkBedBes"]);
                        }
                    }
                    else
                    {
                        // FlagErrAction is what the Load handler checks after CallSettingSms.
                        // Setting it here disables the form's input groups when no settings row
                        // exists.
                        VarPublic.FlagErrAction = true;
                        FrmMessage frmM = new FrmMessage();
                        frmM.lblMessage.Text = "تنظیمات بخش سفارش برای سال مالی جاری انجام نشده است, لطفاً پس از تنظیم فرم مربوطه نسبت به سفارش گیری اقدام نمایید";
                        frmM.picAlarm.Visible = true;
                        frmM.btnOk.Visible = true;
                        frmM.ShowDialog();
                        // Leaving from inside the using block still runs the finally block, which
                        // closes the connection and the reader.
                        return;
                    }
                }

            }
            catch (SqlException ex)
            {
                // A database error only shows a message and leaves FlagErrAction unset, so loading
                // goes on with the flags at their default values.
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }
        }
        // ----------------------------------------
        private void FrmKhadamatFactor_Load(object sender, EventArgs e)
        {
            // The timer is enabled only when VarPublic.FlagViewTableCaller is set.
            if (VarPublic.FlagViewTableCaller)
                timerCaller.Enabled = true;

            // These helper controls stay hidden; IdSefaresh still holds the loaded invoice ID set
            // by RsToText.
            lblDataInLength.Visible = false;
            lblStatusCom.Visible = false;
            txtkartNumber.Visible = false;
            IdSefaresh.Visible = false;

            CallFormHere = VarPublic.CallFormRes;
            // Reset before the two settings loaders run, so that only failures during this load
            // count.
            VarPublic.FlagErrAction = false;
            CallSetting();
            CallSettingSms();
            // When settings are missing, the buttons, header and item groups are disabled, and the
            // grids are not filled.
            if (VarPublic.FlagErrAction)
            {
                grpButton.Enabled = false;
                grpInfo.Enabled = false;
                grpItem.Enabled = false;
            }
            else
            {
                FillGridDasteh();
                FillGridPer();
                // The list's date range starts and ends on the same day, VarPublic.StrDateTasbit.
                txtDateAz.Text = VarPublic.StrDateTasbit;
                txtDateTa.Text = VarPublic.StrDateTasbit;
                // Runs btnNew's Click handler as if the user had clicked it, so the form opens on
                // a new invoice.
                btnNew.PerformClick();
            }

        }
        // ----------------------------------------
        private void GridDasteh_Click(object sender, EventArgs e)
        {
            // Uses the current row, not the clicked cell. With an empty grid, CurrentRow is null
            // and this line throws.
            FillGridMenu(Convert.ToInt32(GridDasteh.CurrentRow.Cells["IdMenu"].Value));
        }
        // ----------------------------------------
        private void GridList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // For the ARAYESH and KHADAMAT values of VarPublic.StrSoftName, a commission may be
            // computed and no discount is passed. Otherwise the service's discount is passed and
            // no commission is passed.
            if (VarPublic.StrSoftName == "ARAYESH" || VarPublic.StrSoftName == "KHADAMAT")
            {
                double DarsadPorsant = 0;
                double CurPorsant = 0;
                // Only when NoeCalcPorsant is 2 is the commission computed, from the service's
                // price for a quantity of 1. For example, price 200000 with PorsantKhadamat 10
                // gives 200000 * 1 * 0.10 = 20000. Otherwise both stay 0.
                if (NoeCalcPorsant == 2)
                {
                    DarsadPorsant = Convert.ToDouble(GridList.CurrentRow.Cells["PorsantKhadamat"].Value);
                    CurPorsant = (Convert.ToDouble(GridList.CurrentRow.Cells["CurKhadamat"].Value) * 1) * (DarsadPorsant / 100);
                }

                // The quantity is always "1" here, matching the factor of 1 in the commission;
                // staff code and name are left empty.
                AddRowGrid(GridList.CurrentRow.Cells["idKhadamat"].Value.ToString(),
                           GridList.CurrentRow.Cells["NameKhadamatF"].Value.ToString(),
                           "1",
                           GridList.CurrentRow.Cells["CurKhadamat"].Value.ToString(),
                           "",
                           "",
                           "",
                           "",
                           "",
                           "",
                           DarsadPorsant.ToString(),
                           CurPorsant.ToString());
            }
            else
            {
                // In this branch the commission arguments are empty strings, and the service row's
                // DarsadTakhfif becomes the row's discount percent.
                AddRowGrid(GridList.CurrentRow.Cells["idKhadamat"].Value.ToString(),
                         GridList.CurrentRow.Cells["NameKhadamatF"].Value.ToString(),
                         "1",
                         GridList.CurrentRow.Cells["CurKhadamat"].Value.ToString(),
                         "",
                         GridList.CurrentRow.Cells["DarsadTakhfif"].Value.ToString(),
                         "",
                         "",
                         "",
                         "",
                         "",
                         "");
            }
        }
        // ----------------------------------------
        private void AddRowGrid(string IdMenu, String DescKala, String Tedad, String FiVahed, String MahalChapService, string D_Takhfif, string chkTakhfifNo, string chkMaliyatNo, string CodePer, string NamePer, string DarsadPorsant, string CurPorsant)
        {
            // Does nothing while btnSaveToPrint is disabled, so no items can be added in that
            // state.
            if (!btnSaveToPrint.Enabled) return;

            FlagUseNumFirst = true;
            var CodeMenu = IdMenu.ToString();

            double FiAsli = 0;
            double CurNum = 0;

            try
            {
                // A non-numeric or empty price throws FormatException here, which lands in the
                // catch below; no row is added in that case.
                FiAsli = Convert.ToDouble(FiVahed);
                CurNum = Convert.ToDouble(FiVahed);

                string CurNumber = CurNum.ToString(fmt);
                if (CurNumber == "") CurNumber = "0";

                string CurAsli = FiAsli.ToString(fmt);
                if (CurAsli == "") CurAsli = "0";

                // An empty discount is treated as 0 so that the conversion on the next line
                // succeeds.
                if (D_Takhfif == "") D_Takhfif = "0";
                // The discount amount is worked out per unit, without the quantity. For example,
                // price 50000 with discount "10" gives "5000", stored without grouping.
                var CurTakhfifJam = (FiAsli * (Convert.ToDouble(D_Takhfif) / 100)).ToString();

                // Both ID slots are "0", unlike rows loaded by RsToText, which carry stored IDs.
                // The pre-edit quantity slot starts at "0", and the last slot is left empty.
                string[] row =
                {
                    "0",
                    "0",
                    (GridFactor.Rows.Count+1).ToString(),
                    CodeMenu,
                    DescKala,
                    Tedad,
                    CurNumber,
                    CurAsli,
                    CodePer,
                    NamePer,
                    DarsadPorsant,
                    CurPorsant,
                    "False",
                    "False",
                    "0",
                    D_Takhfif,
                    CurTakhfifJam,
                    ""

                };
                // After the row is added, the selection moves to it with the current cell on the
                // description column, as RsToText does for loaded rows.
                GridFactor.Rows.Add(row);
                GridFactor.ClearSelection();
                GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[4];



                // Called after every successful add, so the totals include the new row.
                SumFactor();
            }
            catch (Exception ex)
            {
                // Shows the form's own alert first, then the raw exception text in a second box.
                FrmMessage frmM = new FrmMessage();
                frmM.lblMessage.Text = "اشکالی در اضافه نمودن کالا به فاکتور پیش آمده است، لطفا دوباره سعی نمایید";
                frmM.picAlarm.Visible = true;
                frmM.btnOk.Visible = true;
                frmM.ShowDialog();
                MessageBox.Show(ex.Message);
            }
        }
        // ****************** FrmKhadamatFactor *****************
    }
}
