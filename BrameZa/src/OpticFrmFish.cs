/*
 * Lists and edits optic records stored in SQL Server on a DevComponents DotNetBar form.
 * MakanGridItemView picks a list by ItemEnterForView, moves the shared pop-up panel grpView next
 * to the matching control, and calls one of four loaders that bind GridItemView to a query result.
 * DataForm turns the search boxes and check boxes into a filtered Opt_tbl_Fish query and colours
 * the rows by their flags. FillGridCur fills GridCur by hand with tbl_Sandoq rows for the record
 * in IdFish. TextFormat normalises typed numeric text. Each data method opens its own
 * SqlConnection from VarPublic.StrConnection and closes it before returning.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data.SqlClient;
using Stimulsoft.Report;


namespace BrameZa
{
    public partial class OpticFrmFish : Form
    {
        private PanelEx panelEx2;
        private TextBoxX txtCurTotal;
        private LabelX labelX2;
        private TextBoxX txtNumberS;
        private LabelX labelX1;
        private System.Windows.Forms.ComboBox SPH_D_L;
        private System.Windows.Forms.ComboBox SPH_D_R;
        private LabelX labelX7;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX15;
        private LabelX labelX14;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX13;
        private LabelX labelX10;
        private LabelX labelX12;
        private LabelX labelX9;
        private LabelX labelX11;
        private LabelX labelX8;
        private System.Windows.Forms.ComboBox PD_N;
        private System.Windows.Forms.ComboBox AXIS_D_L;
        private System.Windows.Forms.ComboBox CYL_D_L;
        private System.Windows.Forms.ComboBox ADD_DN;
        private System.Windows.Forms.ComboBox PD_D;
        private System.Windows.Forms.ComboBox CYL_D_R;
        private LabelX labelX22;
        private LabelX labelX21;
        private LabelX labelX20;
        private LabelX labelX19;
        private LabelX labelX18;
        private LabelX labelX17;
        private LabelX labelX16;
        private LabelX labelX23;
        private System.Windows.Forms.ComboBox AXIS_N_L;
        private System.Windows.Forms.ComboBox CYL_N_L;
        private System.Windows.Forms.ComboBox SPH_N_L;
        private System.Windows.Forms.ComboBox AXIS_N_R;
        private System.Windows.Forms.ComboBox CYL_N_R;
        private System.Windows.Forms.ComboBox SPH_N_R;
        private LabelX labelX29;
        private LabelX labelX28;
        private LabelX labelX27;
        private LabelX labelX26;
        private LabelX labelX25;
        private LabelX labelX24;
        private PanelEx panelEx3;
        private TextBoxX txtKart;
        private LabelX labelX33;
        private TextBoxX txtCurMandeh;
        private LabelX labelX34;
        private TextBoxX txtCurDaryaft;
        private LabelX labelX32;
        private System.Windows.Forms.ComboBox cmbDaryaft;
        private LabelX labelX35;
        private System.Windows.Forms.ComboBox cmbVajeh;
        private LabelX labelX36;
        private DataGridViewX GridCur;
        private LabelX labelX30;
        private TextBoxX txtDateS;
        private LabelX labelX31;
        private LabelX labelX38;
        private LabelX labelX37;
        private TextBoxX txtCurF1;
        private TextBoxX txtCurTF1;
        private LabelX lblCurF1;
        private TextBoxX txtDF1;
        private LabelX lblCurA1;
        private LabelX labelX42;
        private LabelX labelX41;
        private LabelX labelX40;
        private TextBoxX txtCurA1;
        private TextBoxX txtDA1;
        private TextBoxX txtCurTA1;
        private PanelEx panelEx4;
        private TextBoxX txtCodeM;
        private LabelX labelX44;
        private TextBoxX txtMobile;
        private TextBoxX txtTel;
        private LabelX labelX45;
        private System.Windows.Forms.ComboBox cmbGender;
        private TextBoxX txtAge;
        private LabelX labelX46;
        private LabelX labelX47;
        private ButtonX btnExit;
        private ButtonX btnDel;
        private ButtonX btnPrintK;
        private ButtonX btnPrintM;
        private ButtonX btnSave;
        private ButtonX btnNew;
        private TextBoxX txtIdS;
        private System.Windows.Forms.ComboBox cmbFram1;
        private System.Windows.Forms.ComboBox cmbAdasi1;
        private ButtonX btnSaveCur;
        private LabelX lblCurF2;
        private LabelX lblCurA2;
        private TextBoxX txtCurTF2;
        private TextBoxX txtCurTA2;
        private TextBoxX txtDF2;
        private TextBoxX txtDA2;
        private System.Windows.Forms.ComboBox cmbFram2;
        private System.Windows.Forms.ComboBox cmbAdasi2;
        private TextBoxX txtCurF2;
        private TextBoxX txtCurA2;
        private LabelX labelX54;
        private LabelX labelX53;
        private LabelX labelX48;
        private LabelX labelX52;
        private LabelX labelX49;
        private LabelX labelX50;
        private LabelX lblCurF3;
        private LabelX lblCurA3;
        private TextBoxX txtCurTF3;
        private TextBoxX txtCurTA3;
        private TextBoxX txtDF3;
        private TextBoxX txtDA3;
        private System.Windows.Forms.ComboBox cmbFram3;
        private TextBoxX txtCurF3;
        private TextBoxX txtCurA3;
        private LabelX labelX58;
        private LabelX labelX59;
        private LabelX labelX60;
        private LabelX labelX61;
        private LabelX labelX62;
        private System.Windows.Forms.ComboBox cmbDr;
        private LabelX labelX39;
        private LabelX labelX43;
        private TextBoxX txtDesc3;
        private TextBoxX txtDescTotal;
        private LabelX labelX51;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem3;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
        private LabelX labelX55;
        private System.Windows.Forms.ComboBox cmbAdasi3;
        private DataGridViewX GridView;
        private TextBoxX txtSearchNum;
        private TextBoxX txtSearchName;
        private TextBoxX txtSearchTel;
        private LabelX labelX57;
        private LabelX labelX56;
        private TextBoxX txtCurTakhfif;
        private LabelX labelX63;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private ButtonX btnDelCur;
        private TextBoxX txtCurSumDaryafti;
        private LabelX labelX64;
        private LabelX lblCurA22;
        private LabelX lblCurA33;
        private LabelX lblCurA11;
        private LabelX lblCurF22;
        private LabelX lblCurF33;
        private LabelX lblCurF11;
        private System.Windows.Forms.ComboBox txtNameM;
        private TextBoxX txtTest;
        private System.Windows.Forms.ComboBox AXIS_D_R;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCurFish;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtDateCur;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtCurDaryaft1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbVajeh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbDaryaft1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtKart1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DelRow;
        private StiReport stiReport1;
        private System.Windows.Forms.ComboBox cmbTypeDid1;
        private LabelX labelX65;
        private System.Windows.Forms.ComboBox cmbTypeDid2;
        private LabelX labelX66;
        private System.Windows.Forms.ComboBox cmbTypeDid3;
        private LabelX labelX67;
        private GroupPanel groupPanel1;
        private GroupPanel grpView;
        private DataGridViewX GridItemView;
        private CheckBoxX chkToDay;
        private TextBoxX txtCurAdd1;
        private LabelX labelX68;
        private TextBoxX txtCurAdd3;
        private LabelX labelX70;
        private TextBoxX txtCurAdd2;
        private LabelX labelX69;
        private LabelX lblCount;
        private CheckBoxX chkTahvili;
        private ButtonX btnMoalegh;
        private LabelX lblMoalaq;
        private ButtonX btnClear1;
        private ButtonX btnClear3;
        private ButtonX btnClear2;
        private CheckBoxX chkMoalagh;
        private CheckBoxX chkAmadeh;
        private System.Windows.Forms.ComboBox ADD_DN_L;
        private Atf.UI.DateTimeSelector txtDateTa;
        private Atf.UI.DateTimeSelector txtDateAz;
        private System.ComponentModel.IContainer components = null;

        #region"  Parametr"
        /// <summary>
        /// Result buffer for TextFormat, overwritten on every call, so it only holds the last value
        /// that method produced.
        /// </summary>
        private string txtOut = "";
        private  bool FlagNewRec = false;
        private bool FlagEditRecCur = false;
        private bool FlagChkDataTrue = false;
        /// <summary>
        /// Key of the current record. FillGridCur matches it against R_Id in tbl_Sandoq and loads
        /// nothing while it is 0.
        /// </summary>
        private int IdFish = 0;
        private int rowId = 0;
        /// <summary>
        /// FillGridCur declares a local with this same name, so that method never reads or changes
        /// this field.
        /// </summary>
        private string cmdString = "";
        /// <summary>
        /// Chooses the list MakanGridItemView opens: 1 to 3 the FillGridItemFram list, 4 to 6 the
        /// FillGridItemAdasi list, 7 FillGridItemMoshtari, 8 FillGridDesc. Any other value leaves
        /// grpView untouched.
        /// </summary>
        private int ItemEnterForView = 0;
        /// <summary>
        /// WHERE text shared by callers and the item loaders. It must be empty or start with "
        /// Where ", because the loaders append " And ..." to it. The Fram and Adasi loaders store
        /// their extended clause back here, so any reload must reset or rebuild it first, as
        /// MakanGridItemView does.
        /// </summary>
        private string StrWhereFilterItem = "";
        #endregion
        public OpticFrmFish()
        {
            // Builds the designer controls. Every other method reads these controls, so this must
            // run before any of them.
            InitializeComponent();
        }
        #region"  Function for Item View"
        /// <summary>
        /// The branches test disjoint values, so at most one runs per call. Each branch computes
        /// the panel position, clears the shared filter, fills the grid, and only then shows the
        /// panel, so it appears with fresh rows.
        /// </summary>
        private void MakanGridItemView()
        {
            if (ItemEnterForView == 1 || ItemEnterForView == 2 || ItemEnterForView == 3)
            {
                // Values 1 to 3 share one position anchored on lblCurF1 and cmbFram1, whichever of
                // the three slots asked for it.
                grpView.Left = lblCurF1.Left + panelEx4.Left;
                // The offsets of the nested containers are summed to reach form coordinates, plus
                // a 30 pixel gap. With panelEx4.Top 10, cmbFram1.Top 50, cmbFram1.Height 21 and
                // tabControl1.Top 100, the panel top is 211.
                grpView.Top = panelEx4.Top + cmbFram1.Top + cmbFram1.Height + tabControl1.Top + 30;
                // Cleared so the loader starts from its own base clause rather than from a
                // previous list's conditions.
                StrWhereFilterItem = "";
                FillGridItemFram();
				grpView.Visible = true;
            }
            if (ItemEnterForView == 4 || ItemEnterForView == 5 || ItemEnterForView == 6)
            {
                grpView.Left = lblCurF1.Left + panelEx4.Left;
                // The same sum as the Fram branch, anchored below cmbAdasi1 instead.
                grpView.Top = panelEx4.Top + cmbAdasi1.Top + cmbAdasi1.Height + tabControl1.Top + 30;
                StrWhereFilterItem = "";
                FillGridItemAdasi();
				grpView.Visible = true;
            }
            if (ItemEnterForView == 7)
            {
                grpView.Left = txtNameM.Left + panelEx4.Left;
                // Places the panel above txtNameM rather than below it. With panelEx4.Top 10,
                // txtNameM.Top 300, tabControl1.Top 100, grpView.Height 200 and txtNameM.Height
                // 21, the top is 10 + 300 + 100 − 200 − 21 − 20 = 169.
                grpView.Top = panelEx4.Top + txtNameM.Top + tabControl1.Top - grpView.Height - txtNameM.Height -20;
                StrWhereFilterItem = "";
                FillGridItemMoshtari();
                grpView.Visible = true;
            }
            if (ItemEnterForView == 8)
            {
                grpView.Left = txtDescTotal.Left + panelEx2.Left;
                // Also opens above its control. It uses only panelEx2's offset, without
                // tabControl1.Top.
                grpView.Top = panelEx2.Top + txtDescTotal.Top - grpView.Height;
                StrWhereFilterItem = "";
                FillGridDesc();
                grpView.Visible = true;
            }
        }
        /// <summary>
        /// Loads Store_tbl_Kala rows whose cmbNoe equals the literal below and whose chkRaked is 0,
        /// ordered by txtOlaviyat. Only column 3 is shown.
        /// </summary>
        private void FillGridItemFram()
        {

            using (SqlConnection connection =
              new SqlConnection())
            {
                try
                {
                    connection.ConnectionString = VarPublic.StrConnection;
                    connection.Open();
                    SqlCommand cmd = new SqlCommand();
                     string cmdText = "";
                    // The order of these two tests matters. If the empty case ran first, the
                    // second test would then see text and append the cmbNoe condition a second
                    // time. The N prefix makes the literal nvarchar, so the comparison keeps the
                    // non-Latin text.
                    if (StrWhereFilterItem != "")
                        StrWhereFilterItem = StrWhereFilterItem + " And cmbNoe = N'فریم' ";
                    if (StrWhereFilterItem == "")
                        StrWhereFilterItem = " Where cmbNoe = N'فریم' ";
                    // Appended in both cases. With an empty filter the field ends as " Where
                    // cmbNoe = N'…'  And chkRaked = 0 ", and it stays that way after the call.
                    StrWhereFilterItem = StrWhereFilterItem + " And chkRaked = 0 ";
                    cmdText = "select * from Store_tbl_Kala " + StrWhereFilterItem + " Order By txtOlaviyat";
                    cmd = new SqlCommand(cmdText, connection);
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataTable d = new DataTable();
                    da.SelectCommand = cmd;
                    da.Fill(d);
                    BindingSource bb = new BindingSource();
                    bb.DataSource = d;
                    GridItemView.DataSource = bb;
                    // Columns are hidden by position, so this depends on Store_tbl_Kala's column
                    // order. Index 3 must exist, or the lines after the loop throw.
                    int ColCount = GridItemView.ColumnCount;
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (i != 3)
                            this.GridItemView.Columns[i].Visible = false;
                    }
                    this.GridItemView.Columns[3].HeaderText = "شرح";
                    this.GridItemView.Columns[3].Width = 260;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                finally
                {
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// Same flow as FillGridItemFram, but it accepts either of two cmbNoe literals.
        /// </summary>
        private void FillGridItemAdasi()
        {
            using (SqlConnection connection =
              new SqlConnection())
            {
                try
                {
                    connection.ConnectionString = VarPublic.StrConnection;
                    connection.Open();
                    SqlCommand cmd = new SqlCommand();
                     string cmdText = "";
                    if (StrWhereFilterItem != "")
                        StrWhereFilterItem = StrWhereFilterItem + " And (cmbNoe = N'عدسی' OR cmbNoe = N'لنز') ";
                    if (StrWhereFilterItem == "")
                        StrWhereFilterItem = " Where (cmbNoe = N'عدسی' OR cmbNoe = N'لنز') ";
                    StrWhereFilterItem = StrWhereFilterItem + " And chkRaked = 0 ";
                    cmdText = "select * from Store_tbl_Kala " + StrWhereFilterItem + " Order By txtOlaviyat";
                    cmd = new SqlCommand(cmdText, connection);
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataTable d = new DataTable();
                    da.SelectCommand = cmd;
                    da.Fill(d);
                    BindingSource bb = new BindingSource();
                    bb.DataSource = d;
                    GridItemView.DataSource = bb;
                    int ColCount = GridItemView.ColumnCount;
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (i != 3)
                            this.GridItemView.Columns[i].Visible = false;
                    }
                    this.GridItemView.Columns[3].HeaderText = "شرح";
                    this.GridItemView.Columns[3].Width = 260;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
                finally
                {
                    connection.Close();
                }
            }

        }
        /// <summary>
        /// Uses StrWhereFilterItem exactly as given and adds no condition of its own, so an empty
        /// filter returns every tbl_Moshtarek row, ordered by NameMoshtarek. There is no try block
        /// here, so errors from Open or Fill reach the caller.
        /// </summary>
        private void FillGridItemMoshtari()
        {

            using (SqlConnection connection =
              new SqlConnection())
            {
                connection.ConnectionString = VarPublic.StrConnection;
                connection.Open();
                SqlCommand cmd = new SqlCommand();
                string cmdText = "";
                cmdText = "select * from tbl_Moshtarek " + StrWhereFilterItem + " Order By NameMoshtarek";
                cmd = new SqlCommand(cmdText, connection);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable d = new DataTable();
                da.SelectCommand = cmd;
                da.Fill(d);
                BindingSource bb = new BindingSource();
                bb.DataSource = d;
                GridItemView.DataSource = bb;
                int ColCount = GridItemView.ColumnCount;
                for (int i = 0; i < ColCount; i++)
                {
                    // Shows only column 3 and gives it the name header. This relies on
                    // tbl_Moshtarek's column order.
                    if (i != 3)
                        this.GridItemView.Columns[i].Visible = false;
                }
                this.GridItemView.Columns[3].HeaderText = "نام";
                this.GridItemView.Columns[3].Width = 260;
                connection.Close();
            }

        }
	/// <summary>
	/// Limits tbl_Item to ItemFound = 12 and orders by DescItem. It builds the clause in the local
	/// flt, so unlike the Store loaders it leaves StrWhereFilterItem unchanged.
	/// </summary>
	private void FillGridDesc()
        {
            using (SqlConnection connection =
              new SqlConnection())
            {
                connection.ConnectionString = VarPublic.StrConnection;
                connection.Open();
                SqlCommand cmd = new SqlCommand();
                string cmdText = "";
                string flt = "";
                if (StrWhereFilterItem == "")
                    flt = " Where ItemFound = 12";
                else
                    flt = StrWhereFilterItem + " And ItemFound = 12";
                cmdText = "select * from tbl_Item " + flt + " Order By DescItem";
                cmd = new SqlCommand(cmdText, connection);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable d = new DataTable();
                da.SelectCommand = cmd;
                da.Fill(d);
                BindingSource bb = new BindingSource();
                bb.DataSource = d;
                GridItemView.DataSource = bb;
                int ColCount = GridItemView.ColumnCount;
                for (int i = 0; i < ColCount; i++)
                {
                    // Only column 1 is visible here, not column 3 as in the other item lists.
                    if (i != 1)
                        this.GridItemView.Columns[i].Visible = false;
                }
                this.GridItemView.Columns[1].HeaderText = "توضیحات";
                this.GridItemView.Columns[1].Width = 260;
                connection.Close();
            }

        }
    
        #endregion
        /// <summary>
        /// Maps empty, "0" and "." to "0.00", and "p", "P" and "Plano" to "Plano". Any other text
        /// is parsed as a decimal and written with two decimals, keeping an explicit leading sign.
        /// Text that Convert.ToDecimal cannot parse throws FormatException to the caller.
        /// </summary>
        private string TextFormat( string txtIn)
        {
            txtOut = "";
            if ((txtIn == "") || (txtIn == "0") || (txtIn == "."))
                txtOut = "0.00";
            else if ((txtIn == "p") || (txtIn == "P") || (txtIn == "Plano"))
                txtOut = "Plano";
            else
            {
                string F = "";
                F = VarPublic.Left(txtIn, 1);
                decimal d = 0.00m;
                // Parsing and the N2 output both follow the current culture. Under en-US, "1250"
                // becomes "1,250.00".
                d = Convert.ToDecimal(txtIn);
                // The absolute value is taken so ToString cannot emit its own minus sign. The sign
                // in F is then put back, which also keeps an explicit "+" that ToString would
                // drop.
                d = Math.Abs(d);
                txtOut = d.ToString("N2");
                // With F equal to "-", "-1.5" becomes "-1.50". With F equal to "+", "+0.25" stays
                // "+0.25". "2" has no sign prefix and gives "2.00".
                if ((F == "+") || (F == "-"))
                    txtOut = F + txtOut;
            }
            return txtOut;
        }
        /// <summary>
        /// Builds the Opt_tbl_Fish search from the form controls, binds the result to GridView,
        /// shows the row count, keeps four columns visible, and colours flagged rows.
        /// </summary>
        private void DataForm()
        {

            using (SqlConnection connection =
              new SqlConnection())
            {
                connection.ConnectionString = VarPublic.StrConnection;
                connection.Open();
                SqlCommand cmd = new SqlCommand();
                 string cmdText, cmdWhere;
                // When chkTahvili is checked, only FlagTahvil = 1 applies and chkMoalagh and
                // chkAmadeh are ignored. When it is unchecked, each of those two boxes adds its
                // own flag condition.
                if (!chkTahvili.Checked)
                {
                    cmdWhere = "  Where FlagTahvil = 0 ";
                    if (chkMoalagh.Checked)
                        cmdWhere = cmdWhere + "  And FlagMoalaq = 1 ";
                    if (chkAmadeh.Checked)
                        cmdWhere = cmdWhere + "  And FlagAmadeh = 1 ";
                }
                else
                    cmdWhere = "  Where FlagTahvil = 1 ";

                // The date range applies only when both ends have text; one filled box alone adds
                // nothing.
                if ((txtDateAz.Text != "") && (txtDateTa.Text != ""))
                {
                    cmdWhere = cmdWhere + " And (txtDateS Between @DateAz AND @DateTa)";
                }
                // For example, with chkTahvili unchecked, chkMoalagh checked and number 125, the
                // clause is " Where FlagTahvil = 0 And FlagMoalaq = 1 And txtNumberS =
                // @SearchNum". The name and phone searches match text anywhere in the column.
                if ((txtSearchNum.Text != ""))
                    cmdWhere = cmdWhere + " And txtNumberS = @SearchNum";
                if ((txtSearchName.Text != ""))
                    cmdWhere = cmdWhere + " And txtNameM Like N'%' + @SearchName + N'%'";
                if ((txtSearchTel.Text != ""))
                    cmdWhere = cmdWhere + " And (txtMobile Like '%' + @SearchTel + '%' OR txtTel Like '%' + @SearchTel + '%')";
                cmdText = "select * from Opt_tbl_Fish " + cmdWhere + " Order By txtDateS DESC, txtNumberS DESC";
                cmd = new SqlCommand(cmdText, connection);
                // All five parameters are added whatever the clause contains. Only those named in
                // cmdWhere are used, and the search text travels as parameter values, not as SQL
                // text.
                cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
                cmd.Parameters.AddWithValue("@SearchNum", txtSearchNum.Text);
                cmd.Parameters.AddWithValue("@SearchName", txtSearchName.Text);
                cmd.Parameters.AddWithValue("@SearchTel", txtSearchTel.Text);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable d = new DataTable();
                da.SelectCommand = cmd;
                da.Fill(d);
                BindingSource bb = new BindingSource();
                bb.DataSource = d;
                GridView.DataSource = bb;
                int ColCount = GridView.ColumnCount;
                this.lblCount.Text = "تعداد:" + GridView.RowCount.ToString();
                for (int i = 0; i < ColCount; i++)
                {
                    // Columns are chosen by position (3, 4, 38, 60), so this depends on
                    // Opt_tbl_Fish's column order. Adding or removing columns before them would
                    // show the wrong data.
                    if ((i != 3) && (i != 4) && (i != 38) && (i != 60))
                        this.GridView.Columns[i].Visible = false;
                }
                this.GridView.Columns[3].HeaderText = "تاریخ";
                this.GridView.Columns[4].HeaderText = "ش ق";
                this.GridView.Columns[38].HeaderText = "نام و نام خانوادگی";
                this.GridView.Columns[60].HeaderText = "مانده";
                this.GridView.Columns[3].Width = 90;
                this.GridView.Columns[4].Width = 70;
                this.GridView.Columns[38].Width = 200;
                this.GridView.Columns[60].Width = 90;
                // The "#,#" format groups thousands and shows nothing for a zero balance, because
                // "#" prints no digit for 0.
                GridView.Columns[60].DefaultCellStyle.Format = "#,#";
                // Flags are read by column name, not position. DBNull is skipped because
                // Convert.ToBoolean throws on it. The FlagMoalaq test runs second, so a row with
                // both flags ends up PaleVioletRed.
                for (int intI = 0; intI < GridView.RowCount; intI++)
                {
                    if (!DBNull.Value.Equals(GridView.Rows[intI].Cells["FlagAmadeh"].Value))
                    {
                        if (Convert.ToBoolean(GridView.Rows[intI].Cells["FlagAmadeh"].Value) == true)
                        {
                            this.GridView.Rows[intI].DefaultCellStyle.BackColor = Color.Aqua;
                        }
                    }
                    if (!DBNull.Value.Equals(GridView.Rows[intI].Cells["FlagMoalaq"].Value))
                    {
                        if (Convert.ToBoolean(GridView.Rows[intI].Cells["FlagMoalaq"].Value) == true)
                        {
                            this.GridView.Rows[intI].DefaultCellStyle.BackColor = Color.PaleVioletRed;
                        }
                    }
                }
                connection.Close();
            }
        }
        /// <summary>
        /// Clears GridCur and refills it row by row from tbl_Sandoq for R_Id = IdFish, ordered by
        /// txtDateHazineh and then idSandoq. Each row is appended with its cell values in
        /// SELECT-list order.
        /// </summary>
        private void FillGridCur()
        {
            GridCur.Rows.Clear();
            GridCur.Refresh();
            using (SqlConnection connection =
               new SqlConnection(VarPublic.StrConnection))
            {
                // Returns before Open, so no connection is opened, and the grid stays empty after
                // the clear above. The using block still disposes the unopened connection.
                if (IdFish == 0) return;
                connection.Open();
                string cmdString = "";
                // IdFish is an int, so its text added to the query can only be digits and an
                // optional sign.
                cmdString = "select idSandoq, txtDateHazineh, txtCurHazineh, cmbVajeh, cmbDaryaft, txtKart  from tbl_Sandoq Where R_Id = " + IdFish.ToString()+ " Order By txtDateHazineh, idSandoq";
                int ID;
                string txtDateCur, cmbDaryaft, cmbVajeh, txtKart;
                double txtCurDaryaft;
                using (SqlCommand cmd = new SqlCommand(cmdString, connection))
                {
                    SqlDataReader read = cmd.ExecuteReader();
                    while (read.Read())
                    {
                        // The typed getters need exact column types: int, string and float. A NULL
                        // in any of the first three columns throws SqlNullValueException.
                        ID = read.GetInt32(0);
                        txtDateCur = read.GetString(1);
                        txtCurDaryaft = read.GetDouble(2);
                        // The three optional text columns turn NULL into an empty string, so each
                        // cell always gets a string.
                        if (read.IsDBNull(3)) cmbVajeh = ""; else cmbVajeh = read.GetString(3);
                        if (read.IsDBNull(4)) cmbDaryaft = ""; else cmbDaryaft = read.GetString(4);
                        if (read.IsDBNull(5)) txtKart = ""; else txtKart = read.GetString(5);
                        GridCur.Rows.Insert(GridCur.RowCount, new object[] { ID, txtDateCur, txtCurDaryaft, cmbVajeh, cmbDaryaft, txtKart});
                    }
                    read.Close();
                }
                connection.Close();
                // Thousands grouping for the amount column, applied after the rows are in place.
                // As in DataForm, a zero amount shows as blank.
                GridCur.Columns[2].DefaultCellStyle.Format = "#,#";
            }
        }
    }

}
