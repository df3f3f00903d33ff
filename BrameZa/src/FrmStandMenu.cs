using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// Using For SQL Server
using System.Data.SqlClient;

// End Using
namespace BrameZa
{
    public partial class FrmStandMenu : Form
    {
        #region Declare Variables

        // Resize Form Instance

        private clsResize _form_resize;

        // Row View
        private int nRow;

        // Data In Stand By
        private string dataIN;

        /// <summary>
        /// Uses thousands separators and puts negatives in parentheses, e.g. 1234567 gives
        /// "1,234,567" and -1500 gives "(1,500)". With no zero section, 0 falls to the first
        /// section and prints no digits.
        /// </summary>
        private string fmt = "#,#;(#,#)";

        // Database

        private string[] txtMID = new string[]{"",     "",     "",    "",     "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "" };

        private string[] txtMCur = new string[]{"",     "",     "",    "",     "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "" };

        private string[] txtMTakhfif = new string[]{"",     "",     "",    "",     "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "" };

        private string[] txtMChap = new string[]{"",     "",     "",    "",     "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                "",     "",     "",     "" };

        private string[] chkNoTakhfifM = new string[]{"",     "",     "",    "",     "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "" };

        private string[] chkNoMaliyatM = new string[]{"",      "",     "",    "",     "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "" };

        private string[] txtMMojodi = new string[]{"",     "",     "",    "",     "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "",    "",     "",     "",     "",     "",     "",
                                                    "",     "",     "",     "" };

        // Variable Declare

        private int IdDastehSelected = 0;
        private string StrNameDastehSelected = "";

        private SqlConnection con = null;
        /// <summary>
        /// Shared by CallSetting and CallSettingSoft; each one closes it in its finally block.
        /// </summary>
        private SqlDataReader rdr = null;
        private SqlCommand com = null;

        // Each stand window takes one new order (its cancel opens a new window), so its receipt is no reprint.
        private bool FlagNewRec = true;
        private bool FlagMizEjbari = false;
        private bool FlagPagerEjbari = false;
        private bool FlagZamanSefaresh = false;
        private bool FlagBarCode = false;
        private bool FlagFaghatYekbarKharid = false;
        
        private bool FlagchkNoSaleNoCode = false;
        private bool FlagchkGharardadWithDasteh = false;

        private string StrDasteh1 = "";
        private string StrDasteh2 = "";

        private string StrZamanEntekhabi = "";

        private bool FlagRound = false;
        /// <summary>
        /// Stays 0 unless the settings row enables chkCodeDefault.
        /// </summary>
        private double CodeMoshtarekPishfarz = 0d;
        private int TedadRound = 0;

        private int CallFormHere = 0;

        private bool FlagCurService = false;
        private double DarsadService = 0;

        private bool FlagMaliyat = false;
        private double DarsadMaliyat = 0;

        private bool FlagTakhfifBadMaliyat = false;
        private bool FlagServiceNoMaliyat = false;
        private bool FlagSayerNoMaliyat = false;

        private bool FlagSendToPrinter = false;
        private bool FlagCurDaryafti = false;

        private bool FlagBastehBandi = false;

        private bool FlagchkWithKart = false;

        private bool FlagBedBesSet = false;

        private bool FlagTakhfifKoli = false;
        private double ValTakhfifKoli = 0;

        /// <summary>
        /// Stays 1 until a settings row supplies txtComPort.
        /// </summary>
        private int ComPortNumber = 1;

        private double ValCurBastehBandi = 0;

        private bool FlagHamle = false;
        private double ValCurHamle = 0;

        private double MablaghGhableEdit = 0;

        private int IdRecFactor = 0;

        private string TimeFactor = "";
        private string CodeMoshtari = "";
        private string NameMoshtari = "";

        private string TypeNumFact = "";

        private int StratNumberFact = 0;

        private string NumberFactor = "";

        /// <summary>
        /// Taken once, when the form is constructed. A later change to VarPublic.StrDateTasbit does
        /// not reach this field.
        /// </summary>
        private string DateFactor = VarPublic.StrDateTasbit;

        private string IdSefaresh = "";

        private string StrGroupChap = "";

        private bool FlagChkMaliyatGroup = false;
        private bool FlagchkServiceGroup = false;
        private bool FlagchkCurBastehBandiGroup = false;
        private bool FlagchkFormDaryaftGroup = false;
        private bool FlagchkHamleGroup = false;

        private bool FlagCurVizheh = false;

        private bool FlagCheckTolid = false;

        private bool FlagNoMojodiNoForosh = false;

        private bool FlagNewRecAfterSabt = false;

        private short CallAdad = 0;
        private bool FlagUseNumFirst = true;

        private bool FlagSaveRecord = false;

        private int MahalInsertDesc = 0;

        private bool FlagBedBesCalc = false;
        private double CurBedCalc = 0;
        private double CurBesCalc = 0;

        private bool FlagDaryaftTarkibi = false;

        private bool FlagPrintToPrinter = false;
        private int ValTedadJayezeh = 0;
        private bool FlagJayezeh = false;
        private string StrTypeJayezeh = "";
        private bool FlagMarkazEjbari = false;


        #endregion Declare Variables

        #region Controls

        private System.ComponentModel.IContainer components = null;

#if false // repeat of the control fields in FrmStandMenu.Controls.Designer.cs (same 108 names and types); built from there
        private DevComponents.DotNetBar.ButtonX btnDasteh01;
        private DevComponents.DotNetBar.ButtonX btnDasteh02;
        private DevComponents.DotNetBar.ButtonX btnDasteh03;
        private DevComponents.DotNetBar.ButtonX btnDasteh04;
        private DevComponents.DotNetBar.ButtonX btnDasteh05;
        private DevComponents.DotNetBar.ButtonX btnDasteh06;
        private DevComponents.DotNetBar.ButtonX btnDasteh07;
        private DevComponents.DotNetBar.ButtonX btnMenu01;
        private DevComponents.DotNetBar.ButtonX btnMenu04;
        private DevComponents.DotNetBar.ButtonX btnMenu07;
        private DevComponents.DotNetBar.ButtonX btnMenu10;
        private DevComponents.DotNetBar.ButtonX btnMenu13;
        private DevComponents.DotNetBar.ButtonX btnMenu16;
        private DevComponents.DotNetBar.ButtonX btnMenu19;
        private DevComponents.DotNetBar.ButtonX btnMenu02;
        private DevComponents.DotNetBar.ButtonX btnMenu05;
        private DevComponents.DotNetBar.ButtonX btnMenu08;
        private DevComponents.DotNetBar.ButtonX btnMenu11;
        private DevComponents.DotNetBar.ButtonX btnMenu14;
        private DevComponents.DotNetBar.ButtonX btnMenu17;
        private DevComponents.DotNetBar.ButtonX btnMenu20;
        private DevComponents.DotNetBar.ButtonX btnMenu03;
        private DevComponents.DotNetBar.ButtonX btnMenu06;
        private DevComponents.DotNetBar.ButtonX btnMenu09;
        private DevComponents.DotNetBar.ButtonX btnMenu12;
        private DevComponents.DotNetBar.ButtonX btnMenu15;
        private DevComponents.DotNetBar.ButtonX btnMenu18;
        private DevComponents.DotNetBar.ButtonX btnMenu21;
        private DevComponents.DotNetBar.Controls.GroupPanel grpTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD24;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD09;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD08;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD06;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD05;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD07;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD03;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD04;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD02;
        private DevComponents.DotNetBar.Controls.TextBoxX txtD01;
        private DevComponents.DotNetBar.ButtonX btnPardakht;
        private DevComponents.DotNetBar.PanelEx lblCurFactor;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactor;
        private System.Windows.Forms.PictureBox picSelect;
        private DevComponents.DotNetBar.PanelEx pnlTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX CurHamle;
        private DevComponents.DotNetBar.Controls.TextBoxX CurMaliyat;
        private DevComponents.DotNetBar.Controls.TextBoxX CurServies;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSumTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX CurTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarsadTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX CurSayerAdd;
        private DevComponents.DotNetBar.Controls.TextBoxX CurPakage;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX CurRound;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSefareshSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdSefaresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadSefaresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMenuTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadGhablEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MahalChap;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTakhfifT;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkNoTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkNoMaliyat;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnDelGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnPlusGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnMinGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdKarvashSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id_Khadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameKhadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalCur;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NameGroup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsKala;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn NamePer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurPorsant;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadPorsant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChkJayezeh;
#endif

        #endregion Controls

        // Get Position From Form Resize To Component
        // As User32's MoveWindow, which Mono lacks: the window takes the bounds without coming back here.
        private bool MoveWindow(IntPtr hWnd, int x, int y, int w, int h, bool Repaint)
        {
            base.SetBoundsCore(x, y, w, h, BoundsSpecified.All);
            return true;
        }

        /// <summary>
        /// After the managed layout runs, the same bounds go to the native window through
        /// MoveWindow, so every resize of this form also reaches the Win32 window directly.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);
            MoveWindow(Handle, x, y, width, height, true);
        }

        public FrmStandMenu()
        {
            InitializeComponent();
            Load += FrmStandMenu_Load;
        }

        private void FrmStandMenu_Load(object sender, EventArgs e)
        {
            
            // Image.FromFile keeps the file open for as long as the image is in use. After this,
            // the window is fixed at the portrait size 1080 by 1920 at its current position.
            // MaximumSize is set just before so that exactly this size is allowed, and the
            // MoveWindow result is not used. The path is built with Path.Combine, as GDI+ takes it as it is
            // (under Mono the backslashes aren't mapped for it).
            BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Picture", "Stand", "Menu01.png"));

            // Set Window Size
            this.MaximumSize = new Size(1080, 1920);
            
            // Resize Window
            MoveWindow(Handle, Left, Top, 1080, 1920, true);
            // Visible Menu
            VisibleMenu();

            // Cleared before loading, so that only a missing settings row during this load leaves
            // it true.
            VarPublic.FlagErrAction = false;
            
            // Only "RES" and "KARVASH" load settings and categories. Any other StrSoftName keeps
            // the field defaults and shows no category. RES reads its settings before the
            // categories.
            if (VarPublic.StrSoftName == "RES")
            {
                // Call Setting
                CallSetting();

                // Fill Datagrid Dasteh
                FillGridDasteh();
            }

            // KARVASH fills its categories first and reads its settings afterwards, the reverse of
            // the RES order.
            if (VarPublic.StrSoftName == "KARVASH")
            {
                // Fill Datagrid Dasteh Car
                FillGridDastehCar();

                CallSettingSoft();
                
            }
            
            // Hidden after both branches, whatever the software type.
            pnlTextBox.Visible = false;
        }

        private void CallSettingSoft()
        {
            // Opens its own connection instead of the shared one, and closes it in finally.
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                string sqlRess = "Select * From Res_SetSoft Where SaleMali = @SaleMali";

                using (var R = new SqlCommand(sqlRess, con))
                {
                    R.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);

                    con.Open();
                    rdr = R.ExecuteReader();

                    // If The Rows In Sql DataBase >= 1
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            // Calc Maliyat
                            FlagMaliyat = Convert.ToBoolean(rdr["chkCalcMaliyat"]);
                            DarsadMaliyat = Convert.ToDouble(rdr["txtDarsadMaliyat"]);

                            FlagTakhfifBadMaliyat = Convert.ToBoolean(rdr["chkTakhfifAfterMaliyat"]);
                            FlagSayerNoMaliyat = Convert.ToBoolean(rdr["chkSyaerInMaliyat"]);

                            FlagCurDaryafti = Convert.ToBoolean(rdr["chkVajeh"]);
                            FlagNewRecAfterSabt = Convert.ToBoolean(rdr["chkSabtNew"]);
                            
                            if (Convert.ToBoolean(rdr["chkViewSumSale"]) == true)
                            {
                            }

                            // Factor Code Moshtarek Pishfarz
                            if (Convert.ToBoolean(rdr["chkCodeDefault"]))
                            {
                                // Set only when a default code is enabled; otherwise it keeps its
                                // earlier value, 0 on a fresh form.
                                CodeMoshtarekPishfarz = Convert.ToDouble(rdr["txtCodeDefault"]);
                            }

                            // These ordinal checks depend on the column order that Select *
                            // returns from Res_SetSoft. Positions 40 to 42 and 47 to 50 must stay
                            // the columns read by name inside each block, or the null test guards
                            // a different column than the one converted.
                            if (rdr.IsDBNull(40) == false)
                            {
                                FlagBedBesSet = Convert.ToBoolean(rdr["chkBedBes"]);
                            }

                            if (rdr.IsDBNull(41) == false)
                            {
                                FlagTakhfifKoli = Convert.ToBoolean(rdr["chkTakhfif"]);
                            }
                            if (rdr.IsDBNull(42) == false)
                            {
                                ValTakhfifKoli = Convert.ToDouble(rdr["txtTakhfif"]);
                            }

                            if (rdr.IsDBNull(48) == false)
                            {
                                ValTedadJayezeh = Convert.ToInt32(rdr["txtTedadJayezeh"]);
                            }

                            if (rdr.IsDBNull(47) == false)
                            {
                                FlagJayezeh = Convert.ToBoolean(rdr["chkJayezeh"]);
                            }

                            if (rdr.IsDBNull(49) == false)
                            {
                                StrTypeJayezeh = Convert.ToString(rdr["cmbNoeJayezeh"]);
                            }

                            if (rdr.IsDBNull(50) == false)
                            {
                                FlagMarkazEjbari = Convert.ToBoolean(rdr["chkSelectMarkaz"]);
                            }
                        }
                    }
                    else // If No Record Ression System
                    {
                        // Marks the failure in VarPublic.FlagErrAction. After the return, the
                        // finally block still closes the connection and the reader.
                        VarPublic.FlagErrAction = true;

                        var f = new FrmMessage
                        {
                            lblMessage =
                            {
                                Text =
                                    "تنظیمات بخش سفارش برای سال مالی جاری انجام نشده است, لطفاً پس از تنظیم فرم مربوطه نسبت به سفارش گیری اقدام نمایید"
                            },
                            picAlarm =
                            {
                                Visible = true
                            },
                            btnOk =
                            {
                                Visible = true
                            }
                        };

                        f.ShowDialog();
                        return;
                    }
                }
            }
            catch (SqlException SQLEx)
            {
                // On a SqlException only the error is shown. Fields not yet read keep their
                // defaults, and the form goes on loading.
                MessageBox.Show(SQLEx.ErrorCode + @" " + SQLEx.Message);
            }
            finally
            {
                con?.Close();
                rdr?.Close();
            }
        }
        
        /// <summary>
        /// Hides all 21 item buttons and drops their images, so the screen opens with no item
        /// showing.
        /// </summary>
        private void VisibleMenu()
        {
            btnMenu01.Visible = false;
            btnMenu02.Visible = false;
            btnMenu03.Visible = false;

            btnMenu04.Visible = false;
            btnMenu05.Visible = false;
            btnMenu06.Visible = false;

            btnMenu07.Visible = false;
            btnMenu08.Visible = false;
            btnMenu09.Visible = false;

            btnMenu10.Visible = false;
            btnMenu11.Visible = false;
            btnMenu12.Visible = false;

            btnMenu13.Visible = false;
            btnMenu14.Visible = false;
            btnMenu15.Visible = false;

            btnMenu16.Visible = false;
            btnMenu17.Visible = false;
            btnMenu18.Visible = false;

            btnMenu19.Visible = false;
            btnMenu20.Visible = false;
            btnMenu21.Visible = false;

            btnMenu01.Image = null;
            btnMenu02.Image = null;
            btnMenu03.Image = null;

            btnMenu04.Image = null;
            btnMenu05.Image = null;
            btnMenu06.Image = null;

            btnMenu07.Image = null;
            btnMenu08.Image = null;
            btnMenu09.Image = null;

            btnMenu10.Image = null;
            btnMenu11.Image = null;
            btnMenu12.Image = null;

            btnMenu13.Image = null;
            btnMenu14.Image = null;
            btnMenu15.Image = null;

            btnMenu16.Image = null;
            btnMenu17.Image = null;
            btnMenu18.Image = null;

            btnMenu19.Image = null;
            btnMenu20.Image = null;
            btnMenu21.Image = null;
        }

        /// <summary>
        /// Hides all seven category buttons before a fill, so slots with no matching row stay
        /// hidden. Their images are left as they are.
        /// </summary>
        private void VisibleDasteh()
        {
            btnDasteh01.Visible = false;

            btnDasteh02.Visible = false;

            btnDasteh03.Visible = false;

            btnDasteh04.Visible = false;

            btnDasteh05.Visible = false;

            btnDasteh06.Visible = false;

            btnDasteh07.Visible = false;
        }

        // Call System Setting Rastoran
        private void CallSetting()
        {
            try
            {
                string SQLSelect = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
                
                // Uses the shared VarPublic.conPublic, which must already be open. This method
                // neither opens nor closes it.
                using (var R = new SqlCommand(SQLSelect, VarPublic.conPublic))
                {
                    R.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);

                    rdr = R.ExecuteReader();

                    // If The Rows In Sql DataBase >= 1
                    if (rdr.HasRows)
                    {
                        // If several rows match the financial year, every one is read in turn and
                        // the last row's values win. The same holds in CallSettingSoft.
                        while (rdr.Read())
                        {
                            // Get Zaman Sefaresh Ejbari
                            FlagZamanSefaresh = Convert.ToBoolean(rdr["chkZamanEjbari"]);

                            // Columns read here without an IsDBNull check must hold values.
                            // Convert throws InvalidCastException on DBNull, and the handler below
                            // catches only SqlException.
                            FlagRound = Convert.ToBoolean(rdr["chkRound"]);

                            TedadRound = Convert.ToInt32(rdr["txtRound"]);

                            FlagCurService = Convert.ToBoolean(rdr["chkCalcService"]);

                            DarsadService = Convert.ToDouble(rdr["txtDarsadService"]);

                            FlagMaliyat = Convert.ToBoolean(rdr["chkCalcMaliyat"]);

                            DarsadMaliyat = Convert.ToDouble(rdr["txtDarsadMaliyat"]);

                            FlagTakhfifBadMaliyat = Convert.ToBoolean(rdr["chkTakhfifAfterMaliyat"]);

                            FlagServiceNoMaliyat = Convert.ToBoolean(rdr["chkServiceInMaliyat"]);

                            FlagSayerNoMaliyat = Convert.ToBoolean(rdr["chkSyaerInMaliyat"]);

                            FlagCurDaryafti = Convert.ToBoolean(rdr["chkVajeh"]);

                            FlagchkWithKart = Convert.ToBoolean(rdr["chkWithKart"]);

                            ComPortNumber = Convert.ToInt32(rdr["txtComPort"]);

                            FlagNewRecAfterSabt = Convert.ToBoolean(rdr["chkSabtNew"]);

                            if (Convert.ToBoolean(rdr["chkViewSumSale"])) {
                            }

                            FlagBastehBandi = Convert.ToBoolean(rdr["chkBastehBandi"]);

                            FlagHamle = Convert.ToBoolean(rdr["chkHamle"]);

                            ValCurBastehBandi = Convert.ToDouble(rdr["CurBastehBandi"]);

                            // Published to VarPublic so that the packaging charge is available
                            // outside this form.
                            VarPublic.CurBastehBandiStand= ValCurBastehBandi;

                            ValCurHamle = Convert.ToDouble(rdr["CurHamle"]);

                            // Factor Code Moshtarek Pishfarz
                            if (Convert.ToBoolean(rdr["chkCodeDefault"]))
                            {
                                CodeMoshtarekPishfarz = Convert.ToDouble(rdr["txtCodeDefault"]);
                            }

                            // As in CallSettingSoft, ordinals 37, 38, 40 to 42 and 52 to 54 must
                            // match the position of the column read by name in the same block.
                            // Reordering the columns of Res_SetSoft silently breaks this pairing.
                            if (rdr.IsDBNull(37) == false)
                            {
                                FlagBarCode = Convert.ToBoolean(rdr["chkBarCode"]);
                            }

                            if (rdr.IsDBNull(38) == false)
                            {
                                FlagNoMojodiNoForosh = Convert.ToBoolean(rdr["chkNoSabtNoTolid"]);
                            }

                            FlagCheckTolid = Convert.ToBoolean(rdr["chkViewMojodi"]);

                            if (rdr.IsDBNull(40) == false)
                            {
                                FlagBedBesSet = Convert.ToBoolean(rdr["chkBedBes"]);
                            }

                            if (rdr.IsDBNull(41) == false)
                            {
                                FlagTakhfifKoli = Convert.ToBoolean(rdr["chkTakhfif"]);
                            }
                            if (rdr.IsDBNull(42) == false)
                            {
                                ValTakhfifKoli = Convert.ToDouble(rdr["txtTakhfif"]);
                            }

                            if (rdr.IsDBNull(52) == false)
                            {
                                FlagFaghatYekbarKharid = Convert.ToBoolean(rdr["chkKartOneOnly"]);
                            }

                            if (rdr.IsDBNull(53) == false)
                            {
                                FlagchkNoSaleNoCode = Convert.ToBoolean(rdr["chkNoSaleNoCode"]);
                            }

                            if (rdr.IsDBNull(54) == false)
                            {
                                FlagchkGharardadWithDasteh = Convert.ToBoolean(rdr["chkGharardadWithDasteh"]);
                            }
                        }
                    }
                    else // If No Record Ression System
                    {
                        VarPublic.FlagErrAction = true;


                        FrmMessage F = new FrmMessage();
                        F.lblMessage.Text = "تنظیمات بخش سفارش برای سال مالی جاری انجام نشده است, لطفاً پس از تنظیم فرم مربوطه نسبت به سفارش گیری اقدام نمایید";
                        F.picAlarm.Visible = true;
                        F.btnOk.Visible = true;
                        F.ShowDialog();

                        // Closes this form before the settings form is shown modally. When
                        // CallSetting returns, FrmStandMenu_Load still goes on to FillGridDasteh.
                        Close();

                        // Show Setting Res Program
                        var frm = new FrmSetRes();
                        frm.ShowDialog();
                        return;
                    }

                    R.Dispose();
                }
            }
            catch (SqlException SQLEx)
            {
                MessageBox.Show(SQLEx.ErrorCode + @" " + SQLEx.Message);
            }
            finally
            {
                // Only the reader is closed. The shared connection stays open for FillGridDasteh
                // and later queries.
                rdr?.Close();
            }
        }

        private void FillGridDasteh()
        {
            SqlCommand com = null;

            string SQL = "";
            
            // Because of the inner join with a count, a category with no items in Res_tblGhaza
            // gets no row and so no button. Only categories with chkRaked = 0 are listed, ordered
            // by Olaviyat.
            SQL = "SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, COUNT(dbo.Res_tblGhaza.IdGhaza) AS CountMenu " +
                  " FROM Res_tblGhaza INNER JOIN " +
                  " Res_tblTypeMenu ON Res_tblGhaza.CodeMenu = Res_tblTypeMenu.IdMenu " +
                  " WHERE (Res_tblTypeMenu.chkRaked = 0) " +
                  " GROUP BY Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Res_tblTypeMenu.Olaviyat " +
                  " ORDER BY Res_tblTypeMenu.Olaviyat";

            com = new SqlCommand(SQL, VarPublic.conPublic);
            VisibleDasteh();

            // conPublic must have no other open reader at this point. CallSetting runs first on
            // the same connection and closes its reader in finally, which is what lets this call
            // run.
            SqlDataReader R = com.ExecuteReader();

            // One-based slot number. Rows past the seventh are read but never shown.
            int Row = 1;

            while (R.Read())
            {
                if (Row == 1)
                {
                    // The picture is chosen by slot, not by category id: D01.jpg always goes to
                    // the first button, whatever category lands there. If the file is missing, the
                    // button keeps whatever image it already had, because VisibleDasteh only hides
                    // buttons.
                    if (File.Exists(Application.StartupPath + @"\Picture\Menu\D01.jpg"))
                        btnDasteh01.Image = Image.FromFile(Application.StartupPath + @"\Picture\Menu\D01.jpg");

                    btnDasteh01.Visible = true;
                    btnDasteh01.Text = R["TypeMenu"].ToString();
                    // The text box keeps the category id for the button in the same slot.
                    txtD01.Text = R["IdMenu"].ToString();
                }
                if (Row == 2)
                {
                    if (File.Exists(Application.StartupPath + @"\Picture\Menu\D02.jpg"))
                        btnDasteh02.Image = Image.FromFile(Application.StartupPath + @"\Picture\Menu\D02.jpg");

                    btnDasteh02.Visible = true;
                    btnDasteh02.Text = R["TypeMenu"].ToString();
                    txtD02.Text = R["IdMenu"].ToString();
                }
                if (Row == 3)
                {
                    if (File.Exists(Application.StartupPath + @"\Picture\Menu\D03.jpg"))
                        btnDasteh03.Image = Image.FromFile(Application.StartupPath + @"\Picture\Menu\D03.jpg");

                    btnDasteh03.Visible = true;
                    btnDasteh03.Text = R["TypeMenu"].ToString();
                    txtD03.Text = R["IdMenu"].ToString();
                }

                if (Row == 4)
                {
                    if (File.Exists(Application.StartupPath + @"\Picture\Menu\D04.jpg"))
                        btnDasteh04.Image = Image.FromFile(Application.StartupPath + @"\Picture\Menu\D04.jpg");

                    btnDasteh04.Visible = true;
                    btnDasteh04.Text = R["TypeMenu"].ToString();
                    txtD04.Text = R["IdMenu"].ToString();
                }

                if (Row == 5)
                {
                    if (File.Exists(Application.StartupPath + @"\Picture\Menu\D05.jpg"))
                        btnDasteh05.Image = Image.FromFile(Application.StartupPath + @"\Picture\Menu\D05.jpg");

                    btnDasteh05.Visible = true;
                    btnDasteh05.Text = R["TypeMenu"].ToString();
                    txtD05.Text = R["IdMenu"].ToString();
                }

                if (Row == 6)
                {
                    if (File.Exists(Application.StartupPath + @"\Picture\Menu\D06.jpg"))
                        btnDasteh06.Image = Image.FromFile(Application.StartupPath + @"\Picture\Menu\D06.jpg");

                    btnDasteh06.Visible = true;
                    btnDasteh06.Text = R["TypeMenu"].ToString();
                    txtD06.Text = R["IdMenu"].ToString();
                }

                if (Row == 7)
                {
                    if (File.Exists(Application.StartupPath + @"\Picture\Menu\D07.jpg"))
                        btnDasteh07.Image = Image.FromFile(Application.StartupPath + @"\Picture\Menu\D07.jpg");

                    btnDasteh07.Visible = true;
                    btnDasteh07.Text = R["TypeMenu"].ToString();
                    txtD07.Text = R["IdMenu"].ToString();
                }
                Row++;
            }

            R.Close();
            com.Dispose();
        }

      
    }
}
