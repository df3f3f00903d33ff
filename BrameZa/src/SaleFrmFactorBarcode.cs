/*
 * Part of a WinForms sales-invoice form: it declares the form's state fields, its designer-created
 * controls and a native `SetLed` entry point, and loads the current user's sales settings.
 * `SetSanad` reads the single settings row for `VarPublic.IdUser` and `VarPublic.SaleMali` from
 * `Opt_tbl_Setting`, copies its columns into the form's fields and some shared `VarSet` values,
 * and enables or disables the invoice number and date inputs to match. If a warehouse name is
 * configured, it puts it in `cmbNameAnbar` and calls `FindIdAnbatName` to turn it into
 * `IdAnbarName`; otherwise it disables the whole `grpFactor` panel. `CheckAccess` only ever
 * disables buttons, using an access level from `SecurityUser` and the `FlagNewRec` state. Nothing
 * here runs from the constructor, so code that relies on these fields needs `SetSanad` to have run
 * first.
 */
using System;
using System.Management;
using System.Windows.Forms;
using DataAccessLayer;
using System.Security.Cryptography;
using System.Threading;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Atf.Pos.Public;
using Atf.Pos.Reports;
using Atf.Pos.Prints;
using BrameZa.Classes;
using System.Net.NetworkInformation;
using System.ComponentModel;
using MahakPccHid;

using NewDLL;

namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
        /// <summary>
        /// .NET custom numeric format with two sections: positives use grouped digits, negatives
        /// drop the sign and go in parentheses, so 1234567 gives "1,234,567" and -1500 gives
        /// "(1,500)". Zero takes the first section, and since "#" prints no digit for a zero, 0
        /// formats as an empty string.
        /// </summary>
        private String fmt = "#,#;(#,#)";
        /// <summary>
        /// Native StdCall import of `SetLed` from the DLL. The attribute uses its own literal file
        /// name rather than the `path` constant below, so changing one does not change the other.
        /// </summary>
        [DllImport("DllTechnoCaller.dll", EntryPoint = "SetLed", CallingConvention = CallingConvention.StdCall)]
        public static extern void SetLed(int DeviceIndex, int LenIndex, int TypeOfLedLong);

        /// <summary>
        /// Shared connection that `SetSanad` replaces with a new `SqlConnection` on each call and
        /// closes in its finally block. `FindIdAnbatName` does not use it and opens its own.
        /// </summary>
        private SqlConnection con = null;
        /// <summary>
        /// Read by `CheckAccess`: while this is true, a user whose access level is below 2 still
        /// keeps Save and PrintM enabled.
        /// </summary>
        private bool FlagNewRec = false;
        private bool FlagNewItem = false;
        private bool FlagSelectCodeFromView = false;
        /// <summary>
        /// Set by `SetSanad` from `chkNumFactor`; when true the invoice number box is disabled, so
        /// the number is not typed by hand.
        /// </summary>
        private bool FlagNumberSystem = false;
        /// <summary>
        /// Set by `SetSanad` from `chkDateFactor`; when true both invoice date selectors are
        /// disabled together.
        /// </summary>
        private bool FlagDateSystem = false;
        /// <summary>
        /// Starting invoice number from the `txtNumFactor` settings column. It is read as a double,
        /// so a NULL there fails the conversion.
        /// </summary>
        private double StartNumberFactor = 0;
        /// <summary>
        /// `SetSanad` writes `VarSet.DorehNumFactor`, not this field, so loading settings leaves
        /// this field unchanged.
        /// </summary>
        private string DorehNumFactor = "";
        /// <summary>
        /// Warehouse name from settings, or "" when the column is NULL because `DBNull.ToString()`
        /// returns an empty string. An empty value is what makes `SetSanad` disable `grpFactor`.
        /// </summary>
        private string StrAnbarFactor = "";
        /// <summary>
        /// Warehouse id found by `FindIdAnbatName`. It keeps its previous value (0 at start) when
        /// the name matches no row or the lookup throws a `SqlException`.
        /// </summary>
        private int IdAnbarName = 0;
        private bool FlagPishFactorInForm = false;
        private bool FlagFactorTempInForm = false;
        /// <summary>
        /// Copied from `txtCodeFactortmp`; a NULL column becomes "".
        /// </summary>
        private string StrPishCpdeFactorTemp = "";
        private int tedadAshar = 0;
        private int idRadifEdit = 0;
        /// <summary>
        /// Holds the same DLL file name as the `DllImport` attribute above, but the attribute does
        /// not refer to it.
        /// </summary>
        public const string path = "DllTechnoCaller.dll";
        private double MojodiK = 0;
        private double meghdarGhableEdit = 0;
        private bool FlagSaveTrue = true;
        private bool FlagSavePrint = false;
        /// <summary>
        /// `SetSanad` sets these two together: the flag from `chkCodeDefault`, and the code from
        /// `txtCodeDefault` only when that flag is true. Otherwise the code is reset to 0.
        /// </summary>
        private bool FlagTekrarKharidar = false;
        private double codeTekrarKharidar = 0;
        /// <summary>
        /// This flag and the four integers below are assigned only when `chkTarazo` is true. When
        /// it is false, the integers keep whatever value they already had instead of being reset.
        /// </summary>
        private bool FlagTarazo = false;
        private int TarazoPish = 0;
        private int TarazoCodeKala = 0;
        private int TarazoVazn = 0;
        private int TarazoAshar = 0;
        /// <summary>
        /// Stays at its prior value when `txtAddTarazo` is NULL, even if `chkTarazo` is on.
        /// </summary>
        private int TarazoAdd = 0;
        /// <summary>
        /// Updated only when `chkTarazoTotal` is not NULL; `TarazoCurTedad` follows the same rule
        /// with its own column.
        /// </summary>
        private bool FlagchkTarazoTotal = false;
        /// <summary>
        /// This code and `CodeKalaForTarazoTotal` are always overwritten on load, with NULL columns
        /// becoming "".
        /// </summary>
        private String CodeTarazoTotal = "";
        private int TarazoCurTedad = 0;
        private String CodeKalaForTarazoTotal = "";
        private bool ReadCodeForTotalTarazo = false;
        private bool FlagReadCurTarazoTotal = false;
        /// <summary>
        /// The defaults apply only until `SetSanad` runs. Then both unit strings are replaced by
        /// the settings columns, and a NULL column leaves them empty.
        /// </summary>
        private string StrVahedCurSale = "ریال";
        private string StrVahedCurTarazo = "ریال";
        /// <summary>
        /// Loaded from `chkMaliyat` and `txtMaliyat` without a null check, so both columns must
        /// hold values for settings to load.
        /// </summary>
        private bool FlagMaliyat = false;
        private double MaliyatDarsad = 0.0;
        private bool FlagInsertTedad = false;
        private bool FlagInsertCur = false;
        private Control _focusedControl;
        private bool FlagViewMsgForBarcode = false;
        private bool FlagReadFactortmp = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disabled as a whole by `SetSanad` when no warehouse name is configured, which blocks the
        /// invoice entry controls inside it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpFactor;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTakhfifDarsad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTakhfifCur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurVahed;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnMin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameKh;
        /// <summary>
        /// Its Enabled state is the inverse of `FlagNumberSystem` after settings load.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKh;
        private DevComponents.DotNetBar.Controls.GroupPanel grpCur;
        /// <summary>
        /// `CheckAccess` disables this button when the access level is below 3.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnPrintM;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurEzafat;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurMaliyat;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTakhfifRadif;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurItems;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurRound;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurFactor;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurMandeh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurPardakhti;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdFactor;
        private DevComponents.DotNetBar.ButtonX btnSaveRow;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddressKh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurFactorGhabli;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnFactorView;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn dataGridViewButtonXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn dataGridViewButtonXColumn2;
        private DevComponents.DotNetBar.ButtonX btnPardakhtCur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.ButtonX btnSaveMoshtari;
        private DevComponents.DotNetBar.ButtonX btnPrintOnly;
        private DevComponents.DotNetBar.ButtonX btnSelectKharidar;
        private DevComponents.DotNetBar.ButtonX btnCodeKala;
        /// <summary>
        /// Enabled or disabled together with `txtDateFactor1` as the inverse of `FlagDateSystem`.
        /// </summary>
        private Atf.UI.DateTimeSelector txtDateFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX MobileMoshtari;
        private DevComponents.DotNetBar.Controls.TextBoxX ZamanFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurKharid;
        private DevComponents.DotNetBar.ButtonX btnMarjoee;
        private DevComponents.DotNetBar.ButtonX btnViewMarjoee;
        /// <summary>
        /// Its Text is set to the configured warehouse name before the id lookup runs.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbNameAnbar;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnNewFactor;
        private DevComponents.DotNetBar.LabelX lblCount;
        private DevComponents.DotNetBar.LabelX lblCountAghlam;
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
        private System.Windows.Forms.Timer timerCaller;
        private DevComponents.DotNetBar.Controls.GroupPanel grpTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedadNew;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlNewCurKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurMasraf;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.ButtonX btnHidegrp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurForosh;
        private DevComponents.DotNetBar.ButtonX btnSaveCur;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.ButtonX btnAlpha;
        private DevComponents.DotNetBar.ButtonX btnNumber;
        private DevComponents.DotNetBar.PanelEx pnlNumber;
        private DevComponents.DotNetBar.ButtonX btn1;
        private DevComponents.DotNetBar.ButtonX btn2;
        private DevComponents.DotNetBar.ButtonX btn3;
        private DevComponents.DotNetBar.ButtonX btn4;
        private DevComponents.DotNetBar.ButtonX btn5;
        private DevComponents.DotNetBar.ButtonX btn6;
        private DevComponents.DotNetBar.ButtonX btn7;
        private DevComponents.DotNetBar.ButtonX btn8;
        private DevComponents.DotNetBar.ButtonX btn9;
        private DevComponents.DotNetBar.ButtonX btn0;
        private DevComponents.DotNetBar.ButtonX btnEnter;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnCur;
        private DevComponents.DotNetBar.ButtonX btnTedad;
        private DevComponents.DotNetBar.ButtonX btnCurChange;
        private DevComponents.DotNetBar.ButtonX btnErase;
        private DevComponents.DotNetBar.ButtonX btnKalaFast;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcodeNew;
        private DevComponents.DotNetBar.PanelEx pnlNumber1;
        private DevComponents.DotNetBar.ButtonX btn66;
        private DevComponents.DotNetBar.ButtonX btn55;
        private DevComponents.DotNetBar.ButtonX btnAshar;
        private DevComponents.DotNetBar.ButtonX btnEnter2;
        private DevComponents.DotNetBar.ButtonX btn00;
        private DevComponents.DotNetBar.ButtonX btn99;
        private DevComponents.DotNetBar.ButtonX btn88;
        private DevComponents.DotNetBar.ButtonX btn77;
        private DevComponents.DotNetBar.ButtonX btn44;
        private DevComponents.DotNetBar.ButtonX btn33;
        private DevComponents.DotNetBar.ButtonX btn22;
        private DevComponents.DotNetBar.ButtonX btn11;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.ButtonX btnDel1;
        private DevComponents.DotNetBar.ButtonX btnPrintOnly1;
        private DevComponents.DotNetBar.ButtonX btnPrintM1;
        private DevComponents.DotNetBar.ButtonX btnSave1;
        private DevComponents.DotNetBar.ButtonX btnNew1;
        private DevComponents.DotNetBar.PanelEx pnlPayam;
        private DevComponents.DotNetBar.ButtonX btnFactorNew1;
        private Atf.UI.DateTimeSelector txtDateFactor1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.LabelX مالیات;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchNumberFactor;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridViewFactor;
        private Atf.UI.DateTimeSelector txtDateTa;
        private DevComponents.DotNetBar.LabelX labelX18;
        private Atf.UI.DateTimeSelector txtDateAz;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkViewMarjoee;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkViewFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX lblDesc;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnTedad1;
        private DevComponents.DotNetBar.ButtonX btnCurChange1;
        private DevComponents.DotNetBar.ButtonX btnCur1;
        private DevComponents.DotNetBar.ButtonX btnViewKala;
        private DevComponents.DotNetBar.ButtonX btnKalaFast1;
        private DevComponents.DotNetBar.ButtonX btnVireTouchPage;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnDasteh06;
        private DevComponents.DotNetBar.ButtonX btnDasteh03;
        private DevComponents.DotNetBar.ButtonX btnDasteh04;
        private DevComponents.DotNetBar.ButtonX btnDasteh05;
        private DevComponents.DotNetBar.ButtonX btnDasteh01;
        private DevComponents.DotNetBar.ButtonX btnDasteh02;
        private DevComponents.DotNetBar.ButtonX btnKala23;
        private DevComponents.DotNetBar.ButtonX btnKala20;
        private DevComponents.DotNetBar.ButtonX btnKala17;
        private DevComponents.DotNetBar.ButtonX btnKala14;
        private DevComponents.DotNetBar.ButtonX btnKala11;
        private DevComponents.DotNetBar.ButtonX btnKala08;
        private DevComponents.DotNetBar.ButtonX btnKala05;
        private DevComponents.DotNetBar.ButtonX btnKala02;
        private DevComponents.DotNetBar.ButtonX PervPage;
        private DevComponents.DotNetBar.ButtonX NextPage;
        private DevComponents.DotNetBar.ButtonX btnKala24;
        private DevComponents.DotNetBar.ButtonX btnKala22;
        private DevComponents.DotNetBar.ButtonX btnKala21;
        private DevComponents.DotNetBar.ButtonX btnKala19;
        private DevComponents.DotNetBar.ButtonX btnKala18;
        private DevComponents.DotNetBar.ButtonX btnKala16;
        private DevComponents.DotNetBar.ButtonX btnKala15;
        private DevComponents.DotNetBar.ButtonX btnKala13;
        private DevComponents.DotNetBar.ButtonX btnKala12;
        private DevComponents.DotNetBar.ButtonX btnKala10;
        private DevComponents.DotNetBar.ButtonX btnKala09;
        private DevComponents.DotNetBar.ButtonX btnKala07;
        private DevComponents.DotNetBar.ButtonX btnKala06;
        private DevComponents.DotNetBar.ButtonX btnKala04;
        private DevComponents.DotNetBar.ButtonX btnKala03;
        private DevComponents.DotNetBar.ButtonX btnKala01;
        private DevComponents.DotNetBar.Controls.GroupPanel grpView;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridView;
        private DevComponents.DotNetBar.ButtonX btnExitView;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescRadif;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdFactorSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeKala;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameKala;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurVahed;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurGhableTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurCol;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnEditRadif;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnDelRadif;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagDelRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagEditRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeghdarSabtEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurKharidVahed;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurMaliyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescRadif;
        private DevComponents.DotNetBar.Controls.TextBoxX lblMandeh;
        private DevComponents.DotNetBar.ButtonX btnDelF;
        private DevComponents.DotNetBar.ButtonX btnSaveF;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarsadT_Total;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLastCurKharid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLastCur;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.ContextMenuStrip mnuTools;
        private System.Windows.Forms.ToolStripMenuItem mnuSubKalaCostumer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarsad;
        private DevComponents.DotNetBar.ButtonX btnCalc;
        private DevComponents.DotNetBar.ButtonX btnSend;


        /// <summary>
        /// Only builds the controls. Settings and access limits are not applied here and need
        /// `SetSanad` and `CheckAccess` to be called.
        /// </summary>
        public SaleFrmFactorBarcode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disables buttons based on the access level for code 03; it never re-enables them, so
        /// once a button is disabled only other code can turn it back on. Example: level 2 disables
        /// Delete only; level 1 on an existing record (`FlagNewRec` false) disables Delete, Save
        /// and PrintM; level 1 on a new record disables only Delete.
        /// </summary>
        void CheckAccess()
        {
            // Limits apply only when `VarPublic.ValCodeSoft` equals 3; for any other value no
            // button is touched.
            if (VarPublic.ValCodeSoft == 3)
            {
                // The returned level is compared as a threshold: 3 or more keeps Delete, and 2 or
                // more keeps Save and print.
                int IdAccess = SecurityUser.AccSecurity(03);
                //حذف
                if (IdAccess < 3)
                {
                    // Level below 3.
                    btnDel.Enabled = false;
                }
                //ثبت
                if (IdAccess < 2)
                {
                    // A new record keeps Save and PrintM even at a low level, so these two are
                    // disabled only while an existing record is shown.
                    if (FlagNewRec == false)
                    {
                        // Save and PrintM are disabled together, so print-with-save follows the
                        // same rule as save.
                        btnSave.Enabled = false;
                        btnPrintM.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Loads sales settings for the current user and fiscal year into the form and into
        /// `VarSet`, then resolves the warehouse. On a missing settings row it shows a message and
        /// returns with every field unchanged. On a `SqlException` it shows two messages. Any other
        /// exception, such as a failed `Convert` on a NULL column read without a check, is not
        /// caught here; the finally block still closes the reader and connection before it
        /// propagates.
        /// </summary>
        private void SetSanad()
        {
            // Declared outside the try so the finally block can close it; it stays null if the
            // query never runs.
            SqlDataReader reader = null;
            // Both filter values are passed as parameters rather than concatenated into the SQL
            // text.
            string StrSql = "Select * From Opt_tbl_Setting Where UserCode = @UserCode And SaleMali = @SaleMali";
            // Replaces the shared `con` field, so any connection it held before is no longer
            // referenced from here.
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                try
                {
                    // The using block disposes only the command; the connection and reader are
                    // closed in the finally block.
                    using (SqlCommand cmd = new SqlCommand(StrSql, con))
                    {
                        cmd.Parameters.AddWithValue("@UserCode", VarPublic.IdUser);
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        con.Open();
                        reader = cmd.ExecuteReader();
                        // With no matching row the form keeps its default or earlier flags, and
                        // the return still goes through the finally block.
                        if (!reader.HasRows)
                        {
                            FrmMessage frmMsg = new FrmMessage();
                            frmMsg.lblMessage.Text = "تنظیمات فروش برای کاربر جاری در سال مالی انجام نشده است";
                            frmMsg.picAlarm.Visible = true;
                            frmMsg.btnOk.Visible = true;
                            frmMsg.ShowDialog();
                            // Returning here also skips the warehouse check, so `grpFactor` stays
                            // enabled and `IdAnbarName` is not looked up.
                            return;
                        }
                        // Each row overwrites the same fields, so if several rows matched, the
                        // values from the last row read would win.
                        while (reader.Read())
                        {
                            // `Convert.ToBoolean` throws on `DBNull`, so this column and the other
                            // flags read without a null check must not be NULL.
                            if (Convert.ToBoolean(reader["chkNumFactor"]))
                            {
                                txtNumFactor.Enabled = false;
                                FlagNumberSystem = true;
                            }
                            else
                            {
                                txtNumFactor.Enabled = true;
                                FlagNumberSystem = false;
                            }
                            // Both date selectors are switched together so the two views of the
                            // invoice date stay in the same state.
                            if (Convert.ToBoolean(reader["chkDateFactor"]))
                            {
                                txtDateFactor.Enabled = false;
                                txtDateFactor1.Enabled = false;
                                FlagDateSystem = true;
                            }
                            else
                            {
                                txtDateFactor.Enabled = true;
                                txtDateFactor1.Enabled = true;
                                FlagDateSystem = false;
                            }
                            // A NULL here throws during conversion before any later column is
                            // read, leaving the remaining fields at their old values.
                            StartNumberFactor = Convert.ToDouble(reader["txtNumFactor"]);
                            // Written to the shared `VarSet` rather than to this form's
                            // `DorehNumFactor` field.
                            VarSet.DorehNumFactor = reader["cmbDorehNumFactor"].ToString();
                            StrAnbarFactor = reader["cmbNameAnbar"].ToString();
                            // The default code is read only when the flag is on, so
                            // `txtCodeDefault` may be NULL when the flag is off.
                            if (Convert.ToBoolean(reader["chkCodeDefault"]))
                            {
                                FlagTekrarKharidar = true;
                                codeTekrarKharidar = Convert.ToDouble(reader["txtCodeDefault"]);
                            }
                            else
                            {
                                FlagTekrarKharidar = false;
                                codeTekrarKharidar = 0;
                            }
                            // Unlike the other optional flags, the `Tarazo` values have no else
                            // branch, so turning the option off does not clear them.
                            if (Convert.ToBoolean(reader["chkTarazo"]))
                            {
                                FlagTarazo = true;
                                TarazoPish = Convert.ToInt32(reader["txtPishTarazo"]);
                                TarazoCodeKala = Convert.ToInt32(reader["txtCodeKalaTarazo"]);
                                TarazoVazn = Convert.ToInt32(reader["txtVaznTarazo"]);
                                TarazoAshar = Convert.ToInt32(reader["txtTedadAsharTarazo"]);
                                // The only `Tarazo` column here that is allowed to be NULL.
                                if (reader["txtAddTarazo"] != DBNull.Value)
                                    TarazoAdd = Convert.ToInt32(reader["txtAddTarazo"]);
                            }
                            // When this column is NULL, `VarSet.FlagKalaFromSale` keeps its
                            // previous shared value. The next column is instead forced to false
                            // when NULL.
                            if (reader["chkKalaFromSale"] != DBNull.Value)
                                VarSet.FlagKalaFromSale = Convert.ToBoolean(reader["chkKalaFromSale"]);
                            // NULL is treated as false here, so the shared flag never carries over
                            // a value from an earlier load.
                            if (reader["chkCalcHesab"] != DBNull.Value)
                                VarSet.FlagClacHesabAshkhas = Convert.ToBoolean(reader["chkCalcHesab"]);
                            else
                                VarSet.FlagClacHesabAshkhas = false;
                            // Written to shared state without a null check, so a NULL `chkMojodi`
                            // throws.
                            VarSet.FlagMojodi = Convert.ToBoolean(reader["chkMojodi"]);
                            // `ToString()` on a NULL column returns "", so no null check is needed
                            // for string columns.
                            StrPishCpdeFactorTemp = reader["txtCodeFactortmp"].ToString();
                            // Each nullable column is checked before converting; a NULL leaves the
                            // field as it was.
                            if (reader["chkTarazoTotal"] != DBNull.Value)
                                FlagchkTarazoTotal = Convert.ToBoolean(reader["chkTarazoTotal"]);
                            if (reader["txtTarazoCurTedad"] != DBNull.Value)
                                TarazoCurTedad = Convert.ToInt32(reader["txtTarazoCurTedad"]);
                            // String columns read with `ToString()` are always assigned, unlike
                            // the checked numeric columns above.
                            CodeTarazoTotal = reader["txtCodeTarazoTotal"].ToString();
                            CodeKalaForTarazoTotal = reader["txtCodeKalaMontakhab"].ToString();
                            // These replace the currency unit defaults; a NULL column makes them
                            // empty strings.
                            StrVahedCurSale = reader["cmbVahedCurSale"].ToString();
                            StrVahedCurTarazo = reader["cmbVahedCurTarazo"].ToString();
                            // Tax flag and percent are read without null checks. The percent is
                            // kept as a double, for example 9 for nine percent, as stored.
                            FlagMaliyat = Convert.ToBoolean(reader["chkMaliyat"]);
                            MaliyatDarsad = Convert.ToDouble(reader["txtMaliyat"]);
                        }
                        // Also true when the warehouse column was NULL, since it was read with
                        // `ToString()`.
                        if (StrAnbarFactor == "")
                        {
                            FrmMessage frmMsg = new FrmMessage();
                            frmMsg.lblMessage.Text = "در تنظیمات فروش برای کاربر جاری نام انبار برای صدور فاکتور تعیین نشده است" + Environment.NewLine + "ابتدا در بخش تنظیمات نام انبار را مشخص نمایید و سپس اقدام به صدور فاکتور نمایید";
                            frmMsg.picAlarm.Visible = true;
                            frmMsg.btnOk.Visible = true;
                            frmMsg.ShowDialog();
                            // Disabling the panel blocks invoice entry until a warehouse is set in
                            // the settings.
                            grpFactor.Enabled = false;
                        }
                        else
                        {
                            // The combo is filled before the lookup, so it shows the configured
                            // name even if the lookup then finds no match.
                            cmbNameAnbar.Text = StrAnbarFactor;
                            // Runs on its own connection while `reader` on `con` is still open;
                            // reusing `con` here would need a second active reader on the same
                            // connection.
                            FindIdAnbatName(StrAnbarFactor);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    FrmMessage frmMsg = new FrmMessage();
                    frmMsg.lblMessage.Text = "اشکالی در خواندن تنظیمات فروش به وجود آمده است";
                    frmMsg.picAlarm.Visible = true;
                    frmMsg.btnOk.Visible = true;
                    frmMsg.ShowDialog();
                    // A second dialog with the full exception text, shown after the general
                    // message.
                    MessageBox.Show(Environment.NewLine + ex.ToString());
                }
            }
            finally
            {
                // Runs on every path, including the early return. The connection is closed before
                // the reader; calling `Close` on an already closed reader or connection has no
                // effect.
                if (con != null) con.Close();
                if (reader != null) reader.Close();
            }
        }

        /// <summary>
        /// Looks up the warehouse by exact name in `Store_AnbarName` and stores its id in
        /// `IdAnbarName`. A null name is sent as `DBNull`. With no match it shows a message and
        /// leaves the id unchanged; with several matches the last row's id is kept. A
        /// `SqlException` is reported in a message box and not rethrown, so callers cannot tell a
        /// failed lookup from a successful one.
        /// </summary>
        private void FindIdAnbatName(string strAnbarFactor)
        {
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {
                try
                {
                    // The using block disposes the connection when it ends, and the finally block
                    // calls `Close` again, which is harmless on a closed connection.
                    using (connection = new SqlConnection(VarPublic.StrConnection))
                    {
                        using (SqlCommand cmd = new SqlCommand("Select * From Store_AnbarName Where AnbarName= @AnbarName", connection))
                        {
                            // `AddWithValue` cannot take a C# null, so a null name is converted to
                            // `DBNull` for the parameter.
                            cmd.Parameters.AddWithValue("@AnbarName", (object)strAnbarFactor ?? DBNull.Value);
                            connection.Open();
                            reader = cmd.ExecuteReader();
                            // A name that is configured but matches no warehouse ends here,
                            // leaving `IdAnbarName` at its old value (0 on first load).
                            if (!reader.HasRows)
                            {
                                FrmMessage frmMsg = new FrmMessage();
                                frmMsg.lblMessage.Text = "انبار تعیین شده در تنظیمات بخش فروش برای صدور فاکتور صحیح نمی باشد";
                                frmMsg.picAlarm.Visible = true;
                                frmMsg.btnOk.Visible = true;
                                frmMsg.ShowDialog();
                                // The return still passes through the finally block, so the reader
                                // and connection are closed.
                                return;
                            }
                            // Every matching row overwrites the id, so duplicate warehouse names
                            // resolve to the last row read.
                            while (reader.Read())
                            {
                                IdAnbarName = Convert.ToInt32(reader["IdAnbarName"]);
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // Shows only the exception message, unlike `SetSanad`, which shows the full
                    // exception text.
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                // Closes the connection and then the reader; either may be null if opening or
                // executing failed.
                if (connection != null) connection.Close();
                if (reader != null) reader.Close();
            }
        }
    }
}
