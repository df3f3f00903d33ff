/*
 * Declares a Windows Forms tablet screen, as one part of a partial class, with tabs, grids,
 * DotNetBar buttons, text boxes and the per-instance state its handlers share. The constructor
 * builds the controls and then hooks Load and Resize to a clsResize helper, so the form is
 * measured once when it loads and adjusted on every later resize. CallSetting opens a fresh
 * SqlConnection and copies one Res_SetSoft row, picked by VarPublic.SaleMali, into the flag and
 * percentage fields. If no row exists it sets VarPublic.FlagErrAction and shows a modal message
 * instead. Three small helpers hide fixed groups of buttons: btn01 to btn44, btnDasteh01 to
 * btnDasteh10 and btnMenu01 to btnMenu20.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public partial class FrmTablet : Form
    {
        #region Declaration
        /// <summary>
        /// The constructor creates this helper right after InitializeComponent and hands it this
        /// form, so it starts with the controls already built; _Load and _Resize are its only
        /// callers in this part.
        /// </summary>
        clsResize _form_resize;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem3;
        private TabControlPanel tabControlPanel4;
        private TabItem tabItem4;
        private DataGridViewX GridViewFactor;
        private ButtonX btnNew;
        private ButtonX btnCancel;
        private Button btn02;
        private DataGridViewX GridFactor;
        private ButtonX btnMins;
        private ButtonX btnPlus;
        private ButtonX btnDelRadif;
        private GroupPanel grpDasteh;
        private ButtonX btnNextD;
        private ButtonX btnPervD;
        private ButtonX btnDasteh08;
        private ButtonX btnDasteh04;
        private ButtonX btnDasteh07;
        private ButtonX btnDasteh03;
        private ButtonX btnDasteh06;
        private ButtonX btnDasteh05;
        private ButtonX btnDasteh10;
        private ButtonX btnDasteh09;
        private ButtonX btnDasteh02;
        private ButtonX btnDasteh01;
        private GroupPanel grpMenu;
        private ButtonX btnNextM;
        private ButtonX btnPervM;
        private ButtonX btnMenu12;
        private ButtonX btnMenu18;
        private ButtonX btnMenu06;
        private ButtonX btnMenu10;
        private ButtonX btnMenu11;
        private ButtonX btnMenu16;
        private ButtonX btnMenu17;
        private ButtonX btnMenu04;
        private ButtonX btnMenu05;
        private ButtonX btnMenu09;
        private ButtonX btnMenu19;
        private ButtonX btnMenu20;
        private ButtonX btnMenu07;
        private ButtonX btnMenu08;
        private ButtonX btnMenu15;
        private ButtonX btnMenu13;
        private ButtonX btnMenu14;
        private ButtonX btnMenu03;
        private ButtonX btnMenu01;
        private ButtonX btnMenu02;
        private Button btn03;
        private Button btn01;
        private Button btn04;
        private Button btn43;
        private Button btn39;
        private Button btn35;
        private Button btn31;
        private Button btn27;
        private Button btn23;
        private Button btn19;
        private Button btn15;
        private Button btn11;
        private Button btn07;
        private Button btn41;
        private Button btn37;
        private Button btn33;
        private Button btn29;
        private Button btn25;
        private Button btn21;
        private Button btn17;
        private Button btn13;
        private Button btn09;
        private Button btn05;
        private Button btn44;
        private Button btn42;
        private Button btn40;
        private Button btn38;
        private Button btn36;
        private Button btn34;
        private Button btn32;
        private Button btn30;
        private Button btn28;
        private Button btn26;
        private Button btn24;
        private Button btn22;
        private Button btn20;
        private Button btn18;
        private Button btn16;
        private Button btn14;
        private Button btn12;
        private Button btn10;
        private Button btn08;
        private Button btn06;
        private LabelX lblBusy;
        private LabelX lblRezerv;
        private LabelX lblFree;
        private ButtonX btnGroup04;
        private ButtonX btnGroup03;
        private ButtonX btnGroup02;
        private ButtonX btnGroup01;
        private ButtonX btnSave;
        private ButtonX btnAddToMiz;
        private LabelX lblSumFactor;
        private LabelX lblDesc;
        private LabelX lblMizName;
        private LabelX lblMizNumber;
        private GroupPanel grpTextBox;
        private TextBoxX txtD18;
        private TextBoxX txtD15;
        private TextBoxX txtMCur30;
        private TextBoxX txtMID30;
        private TextBoxX txtMCur15;
        private TextBoxX txtMID15;
        private TextBoxX txtMCur29;
        private TextBoxX txtMID29;
        private TextBoxX txtMCur14;
        private TextBoxX txtMID14;
        private TextBoxX txtMCur27;
        private TextBoxX txtMID27;
        private TextBoxX txtMCur12;
        private TextBoxX txtMID12;
        private TextBoxX txtD12;
        private TextBoxX txtMCur24;
        private TextBoxX txtMID24;
        private TextBoxX txtMCur09;
        private TextBoxX txtMID09;
        private TextBoxX txtD09;
        private TextBoxX txtD17;
        private TextBoxX txtD14;
        private TextBoxX txtMCur28;
        private TextBoxX txtMID28;
        private TextBoxX txtMCur13;
        private TextBoxX txtMID13;
        private TextBoxX txtMCur26;
        private TextBoxX txtMID26;
        private TextBoxX txtMCur11;
        private TextBoxX txtMID11;
        private TextBoxX txtD11;
        private TextBoxX txtMCur23;
        private TextBoxX txtMID23;
        private TextBoxX txtMCur08;
        private TextBoxX txtMID08;
        private TextBoxX txtD08;
        private TextBoxX txtMCur21;
        private TextBoxX txtMID21;
        private TextBoxX txtMCur06;
        private TextBoxX txtMID06;
        private TextBoxX txtD06;
        private TextBoxX txtMCur20;
        private TextBoxX txtMID20;
        private TextBoxX txtMCur05;
        private TextBoxX txtMID05;
        private TextBoxX txtD05;
        private TextBoxX txtD16;
        private TextBoxX txtD13;
        private TextBoxX txtMCur25;
        private TextBoxX txtMID25;
        private TextBoxX txtMCur10;
        private TextBoxX txtMID10;
        private TextBoxX txtD10;
        private TextBoxX txtMCur22;
        private TextBoxX txtMID22;
        private TextBoxX txtMCur07;
        private TextBoxX txtMID07;
        private TextBoxX txtD07;
        private TextBoxX txtMCur18;
        private TextBoxX txtMID18;
        private TextBoxX txtMCur03;
        private TextBoxX txtMID03;
        private TextBoxX txtD03;
        private TextBoxX txtMCur19;
        private TextBoxX txtMID19;
        private TextBoxX txtMCur04;
        private TextBoxX txtMID04;
        private TextBoxX txtD04;
        private TextBoxX txtMCur17;
        private TextBoxX txtMID17;
        private TextBoxX txtMCur02;
        private TextBoxX txtMID02;
        private TextBoxX txtD02;
        private TextBoxX txtMCur16;
        private TextBoxX txtMID16;
        private TextBoxX txtMCur01;
        private TextBoxX txtMID01;
        private TextBoxX txtD01;
        private GroupPanel pnlAddMenu;
        private ButtonX btnMin;
        private ButtonX btnAdd;
        private ButtonX btnSaveItem;
        private LabelX labelX2;
        private LabelX labelX1;
        private TextBoxX txtDescMenu;
        private TextBoxX txtTedad;
        private LabelX lblNameGhaza;
        private DataGridViewX GridDesc;
        private ButtonX btnExit;
        private LabelX labelX3;
        private TextBoxX txtCurMenu;
        private LabelX DateFactor;
        private LabelX labelX6;
        private TextBoxX txtMiz15;
        private TextBoxX txtMiz30;
        private TextBoxX txtMiz14;
        private TextBoxX txtMiz29;
        private TextBoxX txtMiz12;
        private TextBoxX txtMiz27;
        private TextBoxX txtMiz09;
        private TextBoxX txtMiz24;
        private TextBoxX txtMiz39;
        private TextBoxX txtMiz13;
        private TextBoxX txtMiz28;
        private TextBoxX txtMiz11;
        private TextBoxX txtMiz26;
        private TextBoxX txtMiz08;
        private TextBoxX txtMiz23;
        private TextBoxX txtMiz38;
        private TextBoxX txtMiz06;
        private TextBoxX txtMiz21;
        private TextBoxX txtMiz36;
        private TextBoxX txtMiz05;
        private TextBoxX txtMiz20;
        private TextBoxX txtMiz35;
        private TextBoxX txtMiz10;
        private TextBoxX txtMiz25;
        private TextBoxX txtMiz40;
        private TextBoxX txtMiz07;
        private TextBoxX txtMiz22;
        private TextBoxX txtMiz37;
        private TextBoxX txtMiz03;
        private TextBoxX txtMiz18;
        private TextBoxX txtMiz33;
        private TextBoxX txtMiz04;
        private TextBoxX txtMiz19;
        private TextBoxX txtMiz34;
        private TextBoxX txtMiz02;
        private TextBoxX txtMiz17;
        private TextBoxX txtMiz32;
        private TextBoxX txtMiz01;
        private TextBoxX txtMiz16;
        private TextBoxX txtMiz31;
        private TextBoxX txtIdMizSelect;
        private TextBoxX txtMiz44;
        private TextBoxX txtMiz42;
        private TextBoxX txtMiz43;
        private TextBoxX txtMiz41;
        private ButtonX btnViewFactor;
        private TextBoxX txtCurMenuTotal;
        private TextBoxX IdSefaresh;
        private ButtonX btnRefresh;
        private ButtonX btnHide1;
        private CheckBoxX chkAllFactor;
        private LabelX TimeFactor;
        /// <summary>
        /// All of these are DataGridViewTextBoxColumn, including chkNoTakhfif and chkNoMaliyat, so
        /// those two hold text cells and not check boxes; any code that reads them gets text-cell
        /// values.
        /// </summary>
        private DataGridViewTextBoxColumn IdSefareshSub;
        private DataGridViewTextBoxColumn R_IdSefaresh;
        private DataGridViewTextBoxColumn Radif;
        private DataGridViewTextBoxColumn IdMenu;
        private DataGridViewTextBoxColumn NameMenu;
        private DataGridViewTextBoxColumn TedadSefaresh;
        private DataGridViewTextBoxColumn CurMenu;
        private DataGridViewTextBoxColumn CurMenuTotal;
        private DataGridViewTextBoxColumn DescSub;
        private DataGridViewTextBoxColumn FlagDel;
        private DataGridViewTextBoxColumn FlagEdit;
        private DataGridViewTextBoxColumn TedadGhablEdit;
        private DataGridViewTextBoxColumn MahalChap;
        private DataGridViewTextBoxColumn DarsadTakhfif;
        private DataGridViewTextBoxColumn CurTakhfifT;
        private DataGridViewTextBoxColumn chkNoTakhfif;
        private DataGridViewTextBoxColumn chkNoMaliyat;
        private ComboBox TedadNafar;
        private CheckBoxX chkMizBaz;
        private ComboBox StrGroupChap;
        /// <summary>
        /// This is the System.Windows.Forms Timer, because only that namespace is imported, so its
        /// Tick events run on the UI thread and may touch controls directly.
        /// </summary>
        private Timer timer1;
        private TabControlPanel tabControlPanel5;
        private ButtonX btnPrinter;
        private TabItem Set;
        private ButtonX btnChangeMiz;
        /// <summary>
        /// Custom numeric format with two sections: the first covers positive numbers and zero, the
        /// second covers negatives, which appear in parentheses with no minus sign. Under a culture
        /// that groups with commas, 1234567 gives "1,234,567" and -1500 gives "(1,500)". With "#"
        /// digits only, zero produces no digits at all.
        /// </summary>
        private string fmt = "#,#;(#,#)";
        /// <summary>
        /// Each of these seven string arrays is created for each form instance with every element
        /// already set, so indexing into them never returns null until something stores null.
        /// </summary>
        private string[] txtMID = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMCur = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMTakhfif = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMChap = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] chkNoTakhfifM = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] chkNoMaliyatM = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        private string[] txtMMojodi = new string[]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        /// <summary>
        /// These defaults stay in effect until CallSetting reads a settings row. They also stay if
        /// the query fails or finds no row, since both of those paths leave the fields untouched.
        /// </summary>
        private bool FlagZamanSefaresh = false;
        private bool FlagRound = false;
        private int TedadRound = 0;
        private int CallFormHere = 0;
        private bool FlagCurService = false;
        private double DarsadService = 0d;
        private bool FlagMaliyat = false;
        private double DarsadMaliyat = 0d;
        private bool FlagTakhfifBadMaliyat = false;
        private bool FlagServiceNoMaliyat = false;
        private bool FlagSayerNoMaliyat = false;
        /// <summary>
        /// CallSetting never assigns this flag, so it keeps its false default as far as the code
        /// here goes.
        /// </summary>
        private bool FlagSendToPrinter = false;
        private bool FlagCurDaryafti = false;
        /// <summary>
        /// Created while the fields initialize, before the constructor body runs, but it is not
        /// opened here. CallSetting replaces it with a new instance on each call, so the field
        /// always refers to the latest connection.
        /// </summary>
        private SqlConnection con = new SqlConnection(VarPublic.StrConnection);
        /// <summary>
        /// Shared reader field. CallSetting assigns it, then closes it in its finally block, so
        /// once that method returns it refers to a closed reader or stays null.
        /// </summary>
        private SqlDataReader rdr = null;
        private bool FlagNewRecFactor = false;
        private bool FlagMizIsBusy = false;
        private bool FlagAddToMiz = false;
        private int ValNumberFactor = 0;
        private bool FlagCheckTolid = false;
        private bool FlagNoMojodiNoForosh = false;
        private int NumberDasteh = 0;
        private int PageDasteh = 0;
        private int PageMenu = 0;
        private string StrtxtMChap = "";
        private string StrtxtMTakhfif = "";
        private string StrchkNoTakhfifM = "";
        private string StrchkNoMaliyatM = "";
        private string StrtxtMID = "";
        private int IdRecFactor = 0;
        /// <summary>
        /// Starts as an empty list for each form instance, so it can be read or appended to without
        /// a null check.
        /// </summary>
        private List<int> MizList = new List<int>();
        private bool FlagChangeMiz = false;
        private int IdMizFirstForChange = 0;
        private int IdMizNextForChange = 0;
        /// <summary>
        /// Designer-style component container. It stays null unless InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region New
        /// <summary>
        /// The Load and Resize handlers are attached only after InitializeComponent and the helper
        /// exist. Size changes made while the controls are being built therefore do not reach
        /// _Resize, and the handlers never find _form_resize null.
        /// </summary>
        public FrmTablet()
        {
            InitializeComponent();
            _form_resize = new clsResize(this);
            Load += new EventHandler(_Load);
            Resize += new EventHandler(_Resize);
        }

        /// <summary>
        /// Runs on every Resize event after construction and passes the work to clsResize._resize.
        /// </summary>
        void _Resize(object sender, EventArgs e)
        {
            _form_resize._resize();
        }

        /// <summary>
        /// Runs once when the form first loads and calls _get_initial_size. Sizes seen here are the
        /// ones present at load time, after any layout done during construction.
        /// </summary>
        void _Load(object sender, EventArgs e)
        {
            _form_resize._get_initial_size();
        }
        /// <summary>
        /// Loads the order settings for the current financial year into the fields. It builds a new
        /// connection each time, queries Res_SetSoft filtered by the SaleMali parameter and reads
        /// every returned row. Each row overwrites the same fields, so if several rows match, the
        /// last one read wins. The outer finally closes both the connection and the reader on all
        /// three paths: success, no rows, and a SqlException.
        /// </summary>
        private void CallSetting()
        {
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                try
                {
                    using (var cmd = new SqlCommand())
                    {
                        // The year is passed as the @SaleMali parameter rather than joined into
                        // the SQL text, so its value cannot change the query's structure.
                        cmd.CommandText = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        cmd.Connection = con;
                        con.Open();
                        // The reader goes into the shared rdr field, not a local, so the outer
                        // finally can close it once the using block has already ended.
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                // Each Convert call throws if a column holds a value it cannot
                                // convert, such as text that is not a number for txtRound. Only
                                // SqlException is caught below, so such an exception leaves this
                                // method after the finally closes the connection and reader.
                                this.FlagZamanSefaresh = Convert.ToBoolean(rdr["chkZamanEjbari"]);
                                this.FlagRound = Convert.ToBoolean(rdr["chkRound"]);
                                this.TedadRound = Convert.ToInt32(rdr["txtRound"]);
                                this.FlagCurService = Convert.ToBoolean(rdr["chkCalcService"]);
                                this.DarsadService = Convert.ToDouble(rdr["txtDarsadService"]);
                                this.FlagMaliyat = Convert.ToBoolean(rdr["chkCalcMaliyat"]);
                                this.DarsadMaliyat = Convert.ToDouble(rdr["txtDarsadMaliyat"]);
                                this.FlagTakhfifBadMaliyat = Convert.ToBoolean(rdr["chkTakhfifAfterMaliyat"]);
                                this.FlagServiceNoMaliyat = Convert.ToBoolean(rdr["chkServiceInMaliyat"]);
                                this.FlagSayerNoMaliyat = Convert.ToBoolean(rdr["chkSyaerInMaliyat"]);
                                this.FlagCurDaryafti = Convert.ToBoolean(rdr["chkVajeh"]);
                            }
                        }
                        else
                        {
                            // With no matching row, the fields keep their previous values and
                            // VarPublic.FlagErrAction is set so callers can tell the settings are
                            // missing. The modal dialog opens while the connection and reader are
                            // still open; they are closed only after the user dismisses it and the
                            // return passes through the finally.
                            VarPublic.FlagErrAction = true;
                            var msg=new FrmMessage();
                            msg.lblMessage.Text = "تنظيمات بخش سفارش براي سال مالي جاري انجام نشده است, لطفاً پس از تنظيم فرم مربوطه نسبت به سفارش گيري اقدام نماييد";
                            // The alarm picture and OK button are made visible before ShowDialog,
                            // so the message appears in its alert style and blocks until the user
                            // confirms.
                            msg.picAlarm.Visible = true; msg.btnOk.Visible = true; msg.ShowDialog();
                            return;
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A database error only produces a message box holding the error code and
                    // text. FlagErrAction is not set on this path, and the settings fields keep
                    // their earlier values.
                    MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                }
            }
            finally
            {
                // The connection is always non-null here because it was just assigned, and Close
                // on an already closed connection or reader does nothing, so running this after
                // any path is harmless.
                if (con != null) con.Close();
                if (rdr != null) rdr.Close();
            }
        }
        /// <summary>
        /// Hides all 44 buttons btn01 to btn44 in one step. It only sets Visible to false; nothing
        /// here makes any of them visible again.
        /// </summary>
        private void btnMenuVisibleFalse()
        {
            btn01.Visible= btn02.Visible= btn03.Visible= btn04.Visible= btn05.Visible = false;
            btn06.Visible= btn07.Visible= btn08.Visible= btn09.Visible= btn10.Visible = false;
            btn11.Visible= btn12.Visible= btn13.Visible= btn14.Visible= btn15.Visible = false;
            btn16.Visible= btn17.Visible= btn18.Visible= btn19.Visible= btn20.Visible = false;
            btn21.Visible= btn22.Visible= btn23.Visible= btn24.Visible= btn25.Visible = false;
            btn26.Visible= btn27.Visible= btn28.Visible= btn29.Visible= btn30.Visible = false;
            btn31.Visible= btn32.Visible= btn33.Visible= btn34.Visible= btn35.Visible = false;
            btn36.Visible= btn37.Visible= btn38.Visible= btn39.Visible= btn40.Visible = false;
            btn41.Visible= btn42.Visible= btn43.Visible= btn44.Visible = false;
        }

        /// <summary>
        /// Despite the name, this only hides the ten btnDasteh buttons and never shows any of them.
        /// </summary>
        private void VisibleDasteh()
        {
            btnDasteh01.Visible = btnDasteh02.Visible = btnDasteh03.Visible = btnDasteh04.Visible = btnDasteh05.Visible = false;
            btnDasteh06.Visible = btnDasteh07.Visible = btnDasteh08.Visible = btnDasteh09.Visible = btnDasteh10.Visible = false;
            
        }
        /// <summary>
        /// Hides the twenty btnMenu buttons btnMenu01 to btnMenu20 and changes nothing else.
        /// grpMenu and the btnNextM and btnPervM buttons stay as they are.
        /// </summary>
        private void VisibleMenu()
        {
            btnMenu01.Visible = btnMenu02.Visible = btnMenu03.Visible = btnMenu04.Visible = btnMenu05.Visible = false;
            btnMenu06.Visible = btnMenu07.Visible = btnMenu08.Visible = btnMenu09.Visible = btnMenu10.Visible = false;
            btnMenu11.Visible = btnMenu12.Visible = btnMenu13.Visible = btnMenu14.Visible = btnMenu15.Visible = false;
            btnMenu16.Visible = btnMenu17.Visible = btnMenu18.Visible = btnMenu19.Visible = btnMenu20.Visible = false;
            
        }
        #endregion
    }
}
