/*
 * Loads lookup data for an invoice form from SQL Server and totals the invoice on screen.
 * FillMarkaz fills a combo box, and FillGridDasteh fills a group grid in which service groups from
 * Res_tblTypeMenu and stock groups from Store_tbl_Kala sit side by side; stock groups are marked
 * by IdMenu "0". FillGridKhadamat and FillGridKhadamatAnbar both rebind the same GridList and take
 * its header from the current GridDasteh row, so that grid must have a current row first.
 * FillGridCar and FillGridPer bind GridCar and GridDesc, and the grid loaders share the con field
 * while every query uses VarPublic.StrConnection. SumFactor reads the rows of GridFactorTotal and
 * several amount boxes, then writes the items total, the invoice total, the balance and the
 * commission back into text boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace BrameZa
{
    public partial class FrmKarwashFactor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by the grid loaders. Each replaces it with a new connection, so it refers only to
        /// the one opened last.
        /// </summary>
        System.Data.SqlClient.SqlConnection con = null;
        System.Data.SqlClient.SqlDataReader rdr = null;
        /// <summary>
        /// FillGridCar, FillGridPer, FillGridKhadamat and FillGridKhadamatAnbar each declare a
        /// local named cmd, which hides this field inside those methods, so the commands they build
        /// are held in the local and never stored here.
        /// </summary>
        System.Data.SqlClient.SqlCommand cmd = null;

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        /// <summary>
        /// GridCaller is public, so code outside the form can reach this grid directly; the other
        /// controls declared here are private to the form.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX GridCaller;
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
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactorMoshtari;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private Atf.UI.DateTimeSelector txtDateTa;
        private DevComponents.DotNetBar.LabelX labelX18;
        private Atf.UI.DateTimeSelector txtDateAz;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchNum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearch;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridViewFactor;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridDesc;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridCar;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridList;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridDasteh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchByName;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactorTotal;
        private DevComponents.DotNetBar.Controls.GroupPanel grpCur;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.ButtonX btnDelRadif;
        private DevComponents.DotNetBar.ButtonX btnBedBes;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarasadAdd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarsadTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX FactorCurItems;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX CurSayerAdd;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX CurBes;
        private DevComponents.DotNetBar.Controls.TextBoxX CurBed;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX CurMaliyat;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFactorCurPardakhti;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSumTedad;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurFactorGhabli;
        private DevComponents.DotNetBar.Controls.TextBoxX FactorCurMandeh;
        private DevComponents.DotNetBar.Controls.GroupPanel grpInfo;
        private System.Windows.Forms.ComboBox txtP2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSms;
        private DevComponents.DotNetBar.LabelX lblSmsOn;
        private DevComponents.DotNetBar.Controls.TextBoxX TimeFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX NumberFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX DateFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX IdSefaresh;
        private DevComponents.DotNetBar.Controls.TextBoxX NameMoshtari;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeMoshtari;
        private DevComponents.DotNetBar.Controls.TextBoxX MobileMoshtari;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnSelectMoshtarak;
        private DevComponents.DotNetBar.ButtonX btnErase;
        private DevComponents.DotNetBar.ButtonX btnSaveMoshtarak;
        private DevComponents.DotNetBar.ButtonX btnEsterak;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPerName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPelak;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel grpButton;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnSaveToPrint;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumberForAward;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Timer timerCaller;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCarName;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_R_CodePer;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCarName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtP1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtP3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtP4;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlFilter;
        private DevComponents.DotNetBar.ButtonX btnHide;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridSearch;
        private DevComponents.DotNetBar.ButtonX btnTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX CurAnam;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchP4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchP3;
        private System.Windows.Forms.ComboBox txtSearchP2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchP1;
        private DevComponents.DotNetBar.ButtonX btnSaveCar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurPorsant;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountMenu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCancel;
        private DevComponents.DotNetBar.ButtonX btnPardakhtCur;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbShamel;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.ButtonX btnSaveEnter;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEnterJ;
        private DevComponents.DotNetBar.LabelX lblEnterJ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdCar;
        private System.Windows.Forms.ComboBox cmbMarkaz;
        private DevComponents.DotNetBar.LabelX labelX26;
        /// <summary>
        /// SumFactor reads GridFactorTotal cells by the names FlagDel, CurPorsant, DarsadPorsant,
        /// TotalCur and TedadMenu, so a change to a column's Name shows up only at run time, when
        /// the name lookup throws, not at compile time.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn IdKarvashSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id_Khadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameKhadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalCur;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NameGroup;
        /// <summary>
        /// FlagDel is a check-box column whose value SumFactor compares as text with "False", so
        /// the check box has to carry a boolean value rather than some other check state object for
        /// a row to count.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsKala;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FlagDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn NamePer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurPorsant;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadPorsant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChkJayezeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkNoDaramad;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkNoPorsant;

        /// <summary>
        /// Custom numeric format with a second section for negatives: 1234567 gives "1,234,567",
        /// -1500 gives "(1,500)" with no minus sign, and zero gives an empty string because "#"
        /// prints no digit for a zero value.
        /// </summary>
        string fmt = "#,#;(#,#)";
        /// <summary>
        /// These settings start as false, zero or empty. Among them SumFactor reads only
        /// FlagMaliyat and DarsadMaliyat, so the rest do not change the totals it writes.
        /// </summary>
        bool FlagKala = false;
        bool FlagCarWashNew = false;
        bool FlagBedBesCalc = false;
        bool FlagSaveRecord = false;
        double CurBedCalc = 0;
        double CurBesCalc = 0;
        double MablaghGhableEdit = 0;
        bool FlagPelakIsSave = false;
        bool FlagHaveForJayezeh = false;
        int ShomarehEshterak = 0;
        bool FlagCalcJayezeh = false;
        double DarsadPer = 0;
        bool FlagNewRecAfterSabt = false;
        double CodeMoshtarekPishfarz = 0;
        /// <summary>
        /// DarsadMaliyat is a percentage such as 9, not a fraction such as 0.09, since SumFactor
        /// divides it by 100 before multiplying by the items total.
        /// </summary>
        bool FlagMaliyat = false;
        double DarsadMaliyat = 0;
        bool FlagTakhfifBadMaliyat = false;
        bool FlagSayerNoMaliyat = false;
        bool FlagPrintToPrinter = false;
        bool FlagCurDaryafti = false;
        bool FlagBedBesSet = false;
        bool FlagTakhfifKoli = false;
        double ValTakhfifKoli = 0;
        int ValTedadJayezeh = 0;
        bool FlagJayezeh = false;
        string StrTypeJayezeh = "";
        bool FlagMarkazEjbari = false;
        bool FlagTedadForKhadamat = false;
        bool FlagchkSmsOn = false;
        bool FlagchkSmsFactor = false;
        bool FlagchkSmsEshterak = false;
        bool FlagchkItemFactor = false;
        bool FlagchkCurFactor = false;
        bool FlagchkNameRes = false;
        bool FlagchkSmsPeyk = false;
        bool FlagchkDelFactor = false;
        bool FlagchkEdit = false;
        string StrtxtDescPeyk = "";
        string StrtxtTimeAs = "";
        string StrtxtTimeTa = "";
        string StrBasetxtName = "";
        string StrBasetxtWebSite = "";
        string strBasetxtAddress = "";
        string StrBasetxtMobile = "";
        string StrBasetxtTel = "";
        bool FlagViewRec = false;
        bool FlagUseNumFirst = false;
        bool FlagFillTextPelak = false;
        int IdFactorCarWash = 0;
        private System.ComponentModel.IContainer components = null;
        int nRow = 0;

        public FrmKarwashFactor()
        {
            // Creates and lays out the controls declared above; every loader and SumFactor
            // dereferences these controls, so none of them can run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Fills cmbMarkaz from tbl_Item rows with ItemFound = 53, sorted by DescItem. Items are
        /// appended rather than replaced, so each call lists every entry again.
        /// </summary>
        private void FillMarkaz()
        {
            // Declared before the try so the finally block can reach them; the using block has
            // already disposed the connection by the time finally runs.
            System.Data.SqlClient.SqlConnection connection = null;
            System.Data.SqlClient.SqlDataReader Reader = null;
            string SQL;
            try
            {
                using (connection = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {

                    SQL = @"SELECT * From tbl_Item Where ItemFound = 53 Order By DescItem";
                    using (System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand(SQL, connection))
                    {

                        connection.Open();
                        // Reader is not in a using block of its own; the finally block closes it,
                        // which also covers an exception thrown partway through the loop.
                        Reader = Command.ExecuteReader();
                        while (Reader.Read())
                        {
                            // Only the DescItem text is stored, so a selected entry carries the
                            // name and no key from tbl_Item.
                            cmbMarkaz.Items.Add(Reader["DescItem"].ToString());

                        }

                    }
                }
            }
            catch (System.Exception ex)
            {
                // On failure the message is shown and the method returns normally, leaving in
                // cmbMarkaz any items added before the error.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
                if (Reader != null)
                    Reader.Close();

            }
        }

        /// <summary>دسته ها</summary>
        private void FillGridDasteh()
        {

            // Rows are appended, so each call adds every group again. Service groups come first,
            // then stock groups.
            System.Data.SqlClient.SqlConnection connection = null;
            System.Data.SqlClient.SqlDataReader Reader = null;
            string SQL;
            try
            {
                // Both queries below run on this one connection, one after the other, so service
                // groups always precede stock groups in the grid.
                using (connection = new System.Data.SqlClient.SqlConnection(VarPublic.StrConnection))
                {
                    // The inner join leaves out groups that have no services. Olaviyat is grouped
                    // on only so the result can be ordered by it.
                    SQL = @"SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, COUNT(Laundry_Khadamat.idKhadamat) AS CountMenu FROM Res_tblTypeMenu INNER JOIN " +
                          "Laundry_Khadamat ON Res_tblTypeMenu.IdMenu = Laundry_Khadamat.CodeGroupKhadamat " +
                          "WHERE (Res_tblTypeMenu.chkRaked = 0) " +
                          "GROUP BY Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Res_tblTypeMenu.Olaviyat " +
                          "ORDER BY Res_tblTypeMenu.Olaviyat";
                    using (System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand(SQL, connection))
                    {

                        connection.Open();
                        Reader = Command.ExecuteReader();
                        while (Reader.Read())
                        {
                            // Rows.Add places the three values by column position. The third cell
                            // gets the literal "0", not the CountMenu value the query returns.
                            GridDasteh.Rows.Add(Reader["IdMenu"].ToString(), Reader["TypeMenu"].ToString(), "0");

                        }

                    }

                    // Grouping on a single column returns each distinct cmbGroupView value once,
                    // taken only from items with chkRaked = 0, and in no stated order since the
                    // query has no ORDER BY.
                    SQL = @"SELECT cmbGroupView FROM Store_tbl_Kala WHERE chkRaked = 0 " +
                          " GROUP BY cmbGroupView";
                    using (System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand(SQL, connection))
                    {

                        // The first reader has to be closed before the second command executes,
                        // because a SqlConnection without multiple active result sets allows only
                        // one open reader at a time.
                        Reader.Close();
                        Reader = Command.ExecuteReader();
                        while (Reader.Read())
                        {
                            // Stock groups get IdMenu "0", which sets them apart from service
                            // groups. Their name is the raw cmbGroupView value, the same field
                            // FillGridKhadamatAnbar filters on.
                            GridDasteh.Rows.Add("0", Reader["cmbGroupView"].ToString(), "0");

                        }

                    }
                }

                // RowTemplate applies to rows created after it changes, so the rows just added
                // keep the height they were created with and only later additions take 25.
                GridDasteh.RowTemplate.Height = 25;


            }
            catch (System.Exception ex)
            {
                // Errors are shown and swallowed; rows added to GridDasteh before the failure stay
                // there, so a failed second query leaves only the service groups.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
                if (Reader != null)
                    Reader.Close();

            }

        }

        /// <summary>
        /// Loads the vehicle models of one group from tbl_Item rows with ItemFound = 52, optionally
        /// narrowed to names containing the text in txtSearchCarName.
        /// </summary>
        private void FillGridCar(int ValCodeDasteh)
        {
            // Overwrites the shared field, so a connection an earlier loader left there is no
            // longer referenced by it.
            con = new System.Data.SqlClient.SqlConnection
            {
                ConnectionString = VarPublic.StrConnection
            };

            con.Open();
            // This local hides the cmd field for the rest of the method, including the assignment
            // a few lines down.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            string SQL = "";
            string where = "";
            // An empty search box adds no name filter, so every model of the group is listed; a
            // group with no models binds an empty table and the grid shows no rows.
            if (txtSearchCarName.Text != "")
                where = " And DescItem Like N'%' + @SearchCarName + N'%'";

            // ValCodeDasteh is an int, so only digits reach the SQL text; the search text goes in
            // as a parameter.
            SQL = @"SELECT DescItem From tbl_Item Where ItemFound = 52 And GroupCode = " + ValCodeDasteh + " " + where + " Order By DescItem";

            cmd = new System.Data.SqlClient.SqlCommand(SQL, con);
            // Added even when the filter is off; an unused parameter does not change the query.
            cmd.Parameters.AddWithValue("@SearchCarName", txtSearchCarName.Text);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable tb1 = new DataTable();
            da.SelectCommand = cmd;
            // The adapter uses the connection as already opened and leaves it open, since Fill
            // closes only a connection it opened itself; that is why con.Close is called at the
            // end.
            da.Fill(tb1);
            System.Windows.Forms.BindingSource b = new System.Windows.Forms.BindingSource
            {
                DataSource = tb1
            };

            // Set before binding so the rows the binding creates take this height.
            GridCar.RowTemplate.Height = 25;
            // Assigning a new BindingSource replaces the rows of the previous call, so, unlike
            // FillMarkaz and FillGridDasteh, repeated calls do not pile up entries.
            GridCar.DataSource = b;
            GridCar.Refresh();
            // The DescItem column exists only once DataSource is assigned, so the header and width
            // are set after binding.
            GridCar.Columns["DescItem"].HeaderText = "نام ماشین";
            GridCar.Columns["DescItem"].Width = 150;
            con.Close();
        }

        /// <summary>پرسنل</summary>
        private void FillGridPer()
        {
            // The using resource is the field itself, so after the block con still refers to this
            // connection, by then closed and disposed.
            using (con = new System.Data.SqlClient.SqlConnection
            {
                ConnectionString = VarPublic.StrConnection
            })
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

                string SQL = "";
                // Only three columns are bound, so NameDriver is the single visible column once
                // the other two are hidden below.
                SQL = @"SELECT CodeDriver, NameDriver, DarsadDriver From tbl_Driver Where chkRaked = 0 Order By NameDriver";

                cmd = new System.Data.SqlClient.SqlCommand(SQL, con);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
                DataTable tb1 = new DataTable();
                da.SelectCommand = cmd;
                da.Fill(tb1);
                System.Windows.Forms.BindingSource b = new System.Windows.Forms.BindingSource
                {
                    DataSource = tb1
                };

                GridDesc.RowTemplate.Height = 25;
                GridDesc.DataSource = b;
                GridDesc.Refresh();
                // As in FillGridCar, these named columns exist only after DataSource is assigned;
                // a query that returned different names would make these lookups throw.
                GridDesc.Columns["NameDriver"].HeaderText = "نام پرسنل";
                GridDesc.Columns["NameDriver"].Width = 150;
                // The code and percentage are hidden but stay bound, so the selected row can still
                // read them.
                GridDesc.Columns["CodeDriver"].Visible = false;
                GridDesc.Columns["DarsadDriver"].Visible = false;
                tb1.Dispose();
                da.Dispose();
                // Close and Dispose run here and the using block disposes the same connection
                // again at its closing brace; a second Dispose has no further effect.
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Loads the services of one group, leaving out those with chkNoNamayesh set, in
        /// OlaviyatNamayesh order.
        /// </summary>
        private void FillGridKhadamat(int ValCodeDasteh)
        {
            // Like FillGridCar, this stores the new connection in the shared con field and opens
            // it before the adapter runs.
            con = new System.Data.SqlClient.SqlConnection
            {
                ConnectionString = VarPublic.StrConnection
            };
            con.Open();

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            string SQL = "";
            string where = "";

            where = " Where chkNoNamayesh = 0 And CodeGroupKhadamat = " + ValCodeDasteh + "";
            // The search text narrows the list within the chosen group; unlike the stock loader,
            // the group filter stays in place while searching.
            if (txtSearchByName.Text != "")
            {
                where += @" And NameKhadamat Like N'%' + @SearchByName + N'%'";
            }

            // The inner join drops any service whose CodeGroupKhadamat has no matching
            // Res_tblTypeMenu row, and adds the group's IdMenu and TypeMenu to each service row.
            SQL = @"SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Laundry_Khadamat.IdKhadamat, " +
                  " Laundry_Khadamat.GroupKhadamat, Laundry_Khadamat.CodeGroupKhadamat, Laundry_Khadamat.NameKhadamat, " +
                  " Laundry_Khadamat.CurKhadamat, Laundry_Khadamat.TedadLabel, Laundry_Khadamat.TedadCover, " +
                  " Laundry_Khadamat.DarsadTakhfif, Laundry_Khadamat.chkNoTakhfif, Laundry_Khadamat.chkOnlyOneRow, " +
                  " Laundry_Khadamat.chkNoCalcDaramad, Laundry_Khadamat.chkNoCalcPorsant FROM Res_tblTypeMenu " +
                  " INNER JOIN Laundry_Khadamat ON Res_tblTypeMenu.IdMenu = " +
                  " Laundry_Khadamat.CodeGroupKhadamat " + where + " ORDER BY Laundry_Khadamat.OlaviyatNamayesh";

            cmd = new System.Data.SqlClient.SqlCommand(SQL, con);
            cmd.Parameters.AddWithValue("@SearchByName", txtSearchByName.Text);

            // Drops the columns of the previous binding, which may come from the other loader's
            // query, so the positional indices below count only this query's columns.
            GridList.Columns.Clear();
            GridList.Refresh();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable tb1 = new DataTable();
            da.SelectCommand = cmd;
            da.Fill(tb1);
            System.Windows.Forms.BindingSource b = new System.Windows.Forms.BindingSource
            {
                DataSource = tb1
            };

            // Set before DataSource is assigned so the bound rows take this height; GridList uses
            // 27 while the other grids here use 25.
            GridList.RowTemplate.Height = 27;
            GridList.DataSource = b;
            int ncol = GridList.ColumnCount;
            for (int i = 0; i < ncol; i++)
            {
                // Positions 5 and 6 are NameKhadamat and CurKhadamat in the SELECT list above,
                // counting IdMenu as 0. Reordering the list or adding columns before them changes
                // which columns stay visible.
                if (!(i == 5 || i == 6))
                    GridList.Columns[i].Visible = false;
            }
            // Needs a current row in GridDasteh. With none, CurrentRow is null and this throws;
            // the same holds in the stock loader.
            GridList.Columns["NameKhadamat"].HeaderText = "نام خدمات " + GridDasteh.CurrentRow.Cells["TypeMenu"].Value.ToString();
            GridList.Columns["CurKhadamat"].HeaderText = "مبلغ";
            GridList.Columns["NameKhadamat"].Width = 160;
            GridList.Columns["CurKhadamat"].Width = 80;
            // "N0" applies when CurKhadamat comes back as a numeric type, showing 125000 as
            // 125,000 with no decimals; a text value would be shown as stored.
            GridList.Columns["CurKhadamat"].DefaultCellStyle.Format = "N0";

            // Closing here does not empty the grid, since Fill has already copied the rows into
            // tb1, which stays bound through the BindingSource.
            con.Close();
        }

        /// <summary>تابع فراخوانی اقلام دسته مورد نظر از انبار</summary>
        private void FillGridKhadamatAnbar(string StrDasteh)
        {
            con = new System.Data.SqlClient.SqlConnection
            {
                ConnectionString = VarPublic.StrConnection
            };
            con.Open();

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            string SQL = "";
            string where = "";

            where = " Where chkRaked = 0 ";
            // A search text replaces the group filter: the search runs over all stock items,
            // matching name or barcode, whatever group is chosen.
            if (txtSearchByName.Text != "")
            {
                where += @" And (txtDescKala Like N'%' + @SearchByName + N'%' OR txtBarCode Like '%' + @SearchByName + '%')";
            }
            else
            {
                where += @" And cmbGroupView = @Dasteh";
            }

            // Sorted by txtOlaviyat; with a search text the ordering runs across every group,
            // because the group filter is not applied.
            SQL = @"SELECT * From Store_tbl_Kala " + where + " ORDER BY txtOlaviyat";

            cmd = new System.Data.SqlClient.SqlCommand(SQL, con);
            // Both parameters are always added, though each branch of the WHERE text references
            // only one of them.
            cmd.Parameters.AddWithValue("@SearchByName", txtSearchByName.Text);
            // AddWithValue with a null value leaves the parameter unsupplied and the query fails,
            // so a null group becomes an empty string.
            cmd.Parameters.AddWithValue("@Dasteh", StrDasteh ?? "");

            // Clearing first means a switch from services to stock keeps none of the service
            // columns, so indices 3 and 10 below count only Store_tbl_Kala columns.
            GridList.Columns.Clear();
            GridList.Refresh();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            DataTable tb1 = new DataTable();
            da.SelectCommand = cmd;
            // With SELECT *, Fill creates one DataTable column per table column, in table order,
            // which is what the positional loop below depends on.
            da.Fill(tb1);
            System.Windows.Forms.BindingSource b = new System.Windows.Forms.BindingSource
            {
                DataSource = tb1
            };

            GridList.RowTemplate.Height = 27;
            GridList.DataSource = b;
            int ncol = GridList.ColumnCount;
            for (int i = 0; i < ncol; i++)
            {
                // With SELECT *, these positions follow the column order of Store_tbl_Kala, so
                // adding or moving a column in that table changes which two columns show.
                if (!(i == 3 || i == 10))
                    GridList.Columns[i].Visible = false;
            }
            // The header still names the current GridDasteh group even when a search text has
            // replaced the group filter and the list spans every group.
            GridList.Columns["txtDescKala"].HeaderText = "نام کالا " + GridDasteh.CurrentRow.Cells["TypeMenu"].Value.ToString();
            GridList.Columns["txtCurForosh"].HeaderText = "مبلغ";
            GridList.Columns["txtDescKala"].Width = 160;
            GridList.Columns["txtCurForosh"].Width = 80;
            GridList.Columns["txtCurForosh"].DefaultCellStyle.Format = "N0";

            con.Close();
        }

        /// <summary>جمع فاکتور</summary>
        private void SumFactor()
        {
            // tedad and cur sum over rows not flagged deleted; cur is then reused as the running
            // invoice amount through every later step.
            double tedad = 0, cur = 0, CurPorsant = 0;
            foreach (System.Windows.Forms.DataGridViewRow row in GridFactorTotal.Rows)
            {
                // Each row needs a FlagDel value, since its text is compared with "False"; only
                // rows whose value reads exactly that count toward the sums.
                if (row.Cells["FlagDel"].Value.ToString() == "False")
                {
                    // An empty commission cell with no percentage is set to "0" so the sum below can parse it.
                    if (row.Cells["CurPorsant"].Value.ToString() == "" && Convert.ToString(row.Cells["DarsadPorsant"].Value) == "")
                        row.Cells["CurPorsant"].Value = "0";
                    else
                    {
                        // Reached when DarsadPorsant has text. The computed amount is written into
                        // the cell: TotalCur 200,000 with DarsadPorsant 10 gives 20,000. Later
                        // calls then find the cell filled and keep 20,000 even if TotalCur
                        // changes.
                        if (row.Cells["CurPorsant"].Value.ToString() == "")
                            row.Cells["CurPorsant"].Value = Convert.ToDouble(row.Cells["TotalCur"].Value) * Convert.ToDouble(row.Cells["DarsadPorsant"].Value) / 100;
                    }
                    tedad += Convert.ToDouble(row.Cells["TedadMenu"].Value);
                    cur += Convert.ToDouble(row.Cells["TotalCur"].Value);
                    CurPorsant += Convert.ToDouble(row.Cells["CurPorsant"].Value);
                }
            }
            // Only the displayed text is rounded; cur keeps its full value for the steps below.
            FactorCurItems.Text = cur.ToString("N0");
            txtSumTedad.Text = tedad.ToString("N0");

            double temp = 0;
            // When FlagMaliyat is off, CurMaliyat is not recalculated, but any amount already in
            // it is still added below.
            if (FlagMaliyat)
            {
                temp = cur;
                // Tax is taken from the items total alone, before surcharge and discount. With
                // items at 100,000 and a rate of 9, tax is 9,000. Unlike the surcharge and
                // discount, this amount is written without rounding.
                CurMaliyat.Text = (temp * (DarsadMaliyat / 100)).ToString();
            }

            // With items at 100,000 and txtDarasadAdd at 10, CurSayerAdd becomes 10,000. The
            // percentage is taken from the items total alone, before tax or any other addition.
            if (txtDarasadAdd.Text != "" && txtDarasadAdd.Text != "0")
            {
                CurSayerAdd.Text = (((Convert.ToDouble(txtDarasadAdd.Text) / 100) * cur).ToString("N0"));
            }
            if (CurSayerAdd.Text != "")
            {
                // The amount is read back from its N0 text, so the rounded figure shown is the one
                // added; parsing the group separators relies on the current culture, the same one
                // used to format it.
                cur += Convert.ToDouble(CurSayerAdd.Text);
            }
            if (CurMaliyat.Text != "")
            {
                cur += Convert.ToDouble(CurMaliyat.Text);
            }

            if (txtDarsadTakhfif.Text != "" && txtDarsadTakhfif.Text != "0")
            {
                // The discount percentage applies to items plus surcharge plus tax, not to the
                // items alone. Continuing the example, 100,000 + 10,000 + 9,000 = 119,000, and 5
                // percent of that is 5,950, leaving 113,050. As with the surcharge, an empty or
                // "0" percentage keeps a typed amount.
                txtCurTakhfif.Text = ((Convert.ToDouble(txtDarsadTakhfif.Text) / 100) * cur).ToString("N0");
            }
            if (txtCurTakhfif.Text != "")
            {
                cur -= Convert.ToDouble(txtCurTakhfif.Text);
            }
            // Debit and reward raise the total and credit lowers it. They come after the discount,
            // so the discount never applies to them.
            if (CurBed.Text != "")
            {
                cur += Convert.ToDouble(CurBed.Text);
            }
            if (CurBes.Text != "")
            {
                cur -= Convert.ToDouble(CurBes.Text);
            }
            if (CurAnam.Text != "")
            {
                cur += Convert.ToDouble(CurAnam.Text);
            }

            // The invoice total excludes payments. The balance below is this total minus the
            // amount paid, e.g. 113,050 - 50,000 = 63,050.
            txtCurFactor.Text = string.Format("{0:0,0}", cur);
            if (txtFactorCurPardakhti.Text != "")
            {
                // The paid amount lowers only the balance, because txtCurFactor has already been
                // written with the total before this subtraction.
                cur -= Convert.ToDouble(txtFactorCurPardakhti.Text);
            }
            // When payments exceed the total, the balance is negative and is written with a minus
            // sign, e.g. 60,000 - 62,000 shows as "-2,000".
            FactorCurMandeh.Text = string.Format("{0:0,0}", cur);
            // Commission uses the same format, so zero is written as "0" directly to avoid "00".
            if (CurPorsant > 0)
                txtCurPorsant.Text = string.Format("{0:0,0}", CurPorsant);
            else
                txtCurPorsant.Text = "0";

            // The custom format "0,0" always prints at least two digits, so zero comes out as "00"
            // and 5 as "05". Only exact zero is rewritten here, and txtCurFactor gets no such
            // rewrite.
            if (FactorCurMandeh.Text == "" || FactorCurMandeh.Text == "00")
                FactorCurMandeh.Text = "0";
        }
    }

}
