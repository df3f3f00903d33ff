/*
 * A Windows Forms screen that shows one row of tbl_FactorPeyk in its text boxes, works out the
 * row's total amount, and moves the user between boxes and tab pages with the keyboard.
 * BlankObject puts every box back to its default. RsToText clears the form the same way, then
 * reads the row whose key is in IdRecordSelected and writes each column into its box. SumFactor
 * reads the amount boxes, fills the percentage-based addition and deduction, and writes a rounded
 * total into txtCurSum. While RsToText is filling the boxes, FlagWriteRecInBox is true, so
 * handlers called during the load can tell a load from user typing.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace BrameZa
{
    public partial class frmSabtPeyk : Form
    {
        /// <summary>
        /// Not read or written anywhere in the code shown here.
        /// </summary>
        private Cursor savedCursor;
        private StatusStrip statusStrip1;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel pnlMaster;
        private TextBox txtTel;
        private TextBox txtAddress;
        private TextBox txtName;
        private TextBox txtCode;
        private Label label8;
        private TextBox txtDateFactor;
        private Label label7;
        private TextBox txtNumFactor;
        private Button btnSelectCompany;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label label10;
        private Label label9;
        private Label label6;
        private TextBox txtTelPeyk;
        private TextBox txtNamePeyk;
        private TextBox txtCodePeyk;
        private Button btnSelectPeyk;
        private Button btnSelectMasir;
        private Label label12;
        private Label label11;
        private TextBox txtNameMasir;
        private TextBox txtCodeMasir;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label14;
        private Label label15;
        private Label label13;
        private TextBox txtDescOther;
        private TextBox txtCurOther;
        private TextBox txtCurStop;
        private TextBox txtCurEzafeh;
        private TextBox txtCurBargasht;
        private TextBox txtCurAsli;
        private Label label19;
        private TextBox txtCurSum;
        private Label label20;
        private TextBox txtHourFactor;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private DataGridView GridAshkhas;
        private DataGridView GridPeyk;
        private DataGridView GridMasir;
        private Label label22;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnSavePrint;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddressCo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTelCo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameCo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTelPayk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNamePayk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCodeMasir;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchNameMasir;
        private Label label21;
        private TextBox txtCurKosor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDesc;
        private Label label23;
        private TextBox txtCurMaliyat;
        private ToolStrip toolStrip;
        private ToolStripButton openToolStripButton;
        private ToolStripButton PayekToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton MasirToolStripButton;
        private DevComponents.DotNetBar.ButtonX btnSound;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPathSound;
        private DevComponents.DotNetBar.ButtonX btnSaveMoshtarek;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach this grid
        /// directly.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX GridCaller;
        private DevComponents.DotNetBar.ButtonX btnRefreshMasir;
        private DevComponents.DotNetBar.ButtonX btnRefreshService;
        private DevComponents.DotNetBar.ButtonX btnRefreshMoshtarek;
        private DevComponents.DotNetBar.ButtonX btnRefreshPeyk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDateService;
        private Timer timerCaller;
        private DevComponents.DotNetBar.PanelEx pnlSet;
        private Label label24;
        private TextBox txtTedadView;
        private DevComponents.DotNetBar.LabelX labelX6;
        private ComboBox cmbTimeCaller;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnSavePeyk;
        private TextBox txtTakhfif;
        private DevComponents.DotNetBar.LabelX pnlDesc;
        private TextBox txtDarsadDriver;
        private TextBox txtRound;
        private Label label25;
        private TextBox txtCurRound;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMoshtariService;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPeykService;
        private TextBox txtMobile;
        private DevComponents.DotNetBar.ButtonX btnTest;
        private DevComponents.DotNetBar.ButtonX btnOnlyPrint;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private ToolStripButton RepStripButton;
        private ToolStripButton CallertoolStripButton;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridService;
        private Label label2;
        private ToolStripButton AmalkardtoolStripButton;
        private DevComponents.DotNetBar.PanelEx pnlAddress;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridAddress;
        private DataGridViewTextBoxColumn idSubMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rIdMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressSendDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.ButtonX btnAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdMoshtarek;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSadereh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNamePedar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMelli;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddDarsad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdFactor;
        private DataGridViewTextBoxColumn idMasirDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeMasirDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn curMasirDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn chkTarhDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn chkZojDataGridViewCheckBoxColumn;
        private RadioButton opt02;
        private RadioButton opt01;
        private DataGridViewTextBoxColumn idMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateEshterakDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telphoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mantaghehDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nahiyehDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descMoshtarekDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isGoodDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isBadDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn dateTavoladDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeMelliDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeEkhesadiDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isRakedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn idDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mobileDriverDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn chkTarhCarDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn chkZojCarDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn dateEnterDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateExitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telDariverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeMelliDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numGavahiDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pelakCarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modelCarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn darsadDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberKartDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pathPhotoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pathSoundDataGridViewTextBoxColumn;
        private ComboBox txtTypeBasteh;
        private ToolStripButton HedyehStripButton;
        private ToolStripButton HazinehStripButton;
        private ToolStripSeparator toolStripSeparator2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumberKartBank;
        private DataGridViewTextBoxColumn idfactorPeykDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtNumFactorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtNamePeykDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn txtNameMasirDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtHourFactorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCurSumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtDateFactorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtAddressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtTelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtMantaghehDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCodePeykDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtTelPeykDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCodeMasirDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtTypeBastehDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCurAsliDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCurEzafehDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCurBargashtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCurStopDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCurOtherDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtDescOtherDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtDescDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userNewDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateNewDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userEditDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateEditDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn userDelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateDelDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn flagDelDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn userCalcDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateCalcDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn flagCalcCurDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn userCancelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dateCancelDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn flagCancelDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn txtCurMaliyatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtCurKosorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtDarsadDriverDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pnlDescDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txtTakhfifDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn curRoundDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Label label5;
        private TextBox txtCurBimeh;
        private Label label27;
        private Label label26;
        private TextBox txtVazn;
        private TextBox txtTedad;
        private TextBox txtNameGirandeh;
        private Label label28;
        private RadioButton opt03;
        private DevComponents.DotNetBar.ButtonX btnPrintIsOk;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn DateTamas;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn DescForUser;
        private DataGridViewTextBoxColumn Column6;
        private DevComponents.DotNetBar.LabelX lblSmsOn;
        private ToolStripButton tolRezerv;
        private Timer timerRezerv;
        private PictureBox pictureBox1;
        private TabPage tabPage5;
        private DataGridView GridNobat;
        private DataGridView GridPaykTotal;
        private Label label30;
        private Label label29;
        private DevComponents.DotNetBar.ButtonX btnRemovePayk;
        private DevComponents.DotNetBar.ButtonX btnAddPayk;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.ButtonX btnSetPayk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyCurrentUser;
        private ToolStripButton btnResume;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSms;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPelak;
        /// <summary>
        /// The flags and strings from here down are per-form state; of the code shown, only
        /// FlagWriteRecInBox, IdRecordSelected and FlagPrintForSave are used, all by RsToText.
        /// </summary>
        bool FlagNewFactor = false;
        bool FlagPrint = false;
        /// <summary>
        /// Set by RsToText from the row's IsPrint column, and false when that column is null.
        /// </summary>
        bool FlagPrintForSave = false;
        bool FlagCallerFromSefaresh = false;
        /// <summary>
        /// The tbl_FactorPeyk key that RsToText loads; it must be set before RsToText is called,
        /// and a value that matches no row leaves the form blank.
        /// </summary>
        int IdRecordSelected = 0;
        /// <summary>
        /// True only while RsToText is copying a row into the boxes, and set back to false after
        /// its try block ends.
        /// </summary>
        bool FlagWriteRecInBox = false;
        string StrTypeNumberFactor = "";
        int StartNumberFactor = 0;
        bool FlagchkSmsOn = false;
        bool FlagchkSmsFactor = false;
        bool FlagchkSmsEshterak = false;
        bool FlagchkItemFactor = false;
        bool FlagchkCurFactor = false;
        bool FlagchkNameRes = false;
        bool FlagchkSmsPeyk = false;
        bool FlagchkDelFactor = false;
        bool FlagchkEdit = false;
        bool FlagRezerv = false;
        int ZamanRezervView = 0;
        string StrtxtDescPeyk = "";
        string StrtxtTimeAs = "";
        string StrtxtTimeTa = "";
        string StrBasetxtName = "";
        string StrBasetxtWebSite = "";
        string strBasetxtAddress = "";
        string StrBasetxtMobile = "";
        string StrBasetxtTel = "";
        /// <summary>
        /// Container for the designer's components, starting null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every control field above starts null, and the handlers below read them, so they rely on
        /// InitializeComponent having run first.
        /// </summary>
        public frmSabtPeyk()
        {
            // Builds the controls and wires them up; nothing in this class touches a control
            // before this call.
            InitializeComponent();
        }
        /// <summary>
        /// Resets the entry boxes to their defaults for an empty record. Most amount and code boxes
        /// get "0" rather than "", so later numeric reads see a number; txtAddDarsad and
        /// txtCurBimeh get "" instead, and SumFactor turns an empty txtAddDarsad into "0" itself.
        /// </summary>
        private void BlankObject()
        {
            txtNumFactor.Text = "";
            txtDateFactor.Text = "";
            txtHourFactor.Text = "";
            // Code boxes default to "0", which stands for "nothing chosen" in the customer,
            // courier and route fields.
            txtCode.Text = "0";
            txtName.Text = "";
            txtAddress.Text = "";
            txtTel.Text = "";
            txtMobile.Text = "";
            txtCodePeyk.Text = "0";
            txtNamePeyk.Text = "";
            txtTelPeyk.Text = "";
            txtCodeMasir.Text = "0";
            txtNameMasir.Text = "";
            // The package-type box gets a fixed default entry instead of being left empty.
            txtTypeBasteh.Text = "پاکت";
            txtCurAsli.Text = "0";
            txtCurEzafeh.Text = "0";
            txtCurBargasht.Text = "0";
            txtCurStop.Text = "0";
            txtCurOther.Text = "0";
            txtDescOther.Text = "";
            txtCurSum.Text = "0";
            txtCurMaliyat.Text = "0";
            txtCurKosor.Text = "0";
            txtDesc.Text = "";
            txtIdFactor.Text = "";
            pnlDesc.Text = "";
            txtTakhfif.Text = "0";
            txtDarsadDriver.Text = "0";
            txtCurRound.Text = "0";
            txtIdMoshtarek.Text = "";
            txtDesc.Text = "";
            txtAddDarsad.Text = "";
            // opt01 is the default choice, and RsToText leaves it checked when the stored
            // ValOptCur is null or outside 1 to 3.
            opt01.Checked = true;
            txtCodeMelli.Text = "";
            txtNumberKartBank.Text = "";
            txtNamePedar.Text = "";
            txtSadereh.Text = "";
            txtCurBimeh.Text = "";
            txtTedad.Text = "";
            txtVazn.Text = "";
            txtNameGirandeh.Text = "";

        }
        /// <summary>
        /// Fills the form from the tbl_FactorPeyk row whose IdfactorPeyk equals IdRecordSelected.
        /// The query takes the key as a parameter instead of building it into the SQL text. If
        /// several rows match, each one overwrites the boxes and the last row read wins; if none
        /// match, the boxes keep BlankObject's defaults.
        /// </summary>
        private void RsToText()
        {
            // Clear first, so fields a row doesn't set and a lookup that finds nothing both end up
            // at default values, not at values from the record shown before.
            BlankObject();
            // Raised before any box is written, so change and leave handlers fired by these
            // writes, and by the explicit handler calls below, can see that a load is under way.
            FlagWriteRecInBox = true;
            // Declared outside the try so the finally block can close the reader even when reading
            // throws.
            SqlDataReader rs = null;
            try
            {
                // The using blocks dispose the command and connection when the block exits; the
                // reader is closed separately in finally.
                using (SqlConnection cnn = new SqlConnection(VarPublic.StrConnection))
                using (SqlCommand cmd = new SqlCommand("Select * From tbl_FactorPeyk Where IdfactorPeyk = @IdfactorPeyk", cnn))
                {
                    cmd.Parameters.AddWithValue("@IdfactorPeyk", IdRecordSelected);
                    cnn.Open();
                    rs = cmd.ExecuteReader();
                    // Columns are read by name, and ToString on a database null gives "", so a
                    // null column shows as an empty box.
                    while (rs.Read())
                    {
                        txtIdFactor.Text = rs["IdfactorPeyk"].ToString();
                        txtNumFactor.Text = rs["txtNumFactor"].ToString();
                        txtDateFactor.Text = rs["txtDateFactor"].ToString();
                        txtHourFactor.Text = rs["txtHourFactor"].ToString();
                        txtCode.Text = rs["txtCode"].ToString();
                        txtName.Text = rs["txtName"].ToString();
                        txtAddress.Text = rs["txtAddress"].ToString();
                        txtTel.Text = rs["txtTel"].ToString();
                        txtMobile.Text = rs["txtMobile"].ToString();
                        txtCodePeyk.Text = rs["txtCodePeyk"].ToString();
                        txtNamePeyk.Text = rs["txtNamePeyk"].ToString();
                        // Called right after the courier code and name are in place, and while
                        // FlagWriteRecInBox is still true.
                        FindPaykDesc();
                        txtTelPeyk.Text = rs["txtTelPeyk"].ToString();
                        // Runs the customer code's Leave handler by hand as if the user had left
                        // the box; it runs before the route and amount boxes are filled, so
                        // anything it puts into those boxes is overwritten by the stored values
                        // that follow.
                        txtCode_Leave(txtCode, new EventArgs());
                        txtCodeMasir.Text = rs["txtCodeMasir"].ToString();
                        txtNameMasir.Text = rs["txtNameMasir"].ToString();
                        txtTypeBasteh.Text = rs["txtTypeBasteh"].ToString();
                        txtCurAsli.Text = rs["txtCurAsli"].ToString();
                        txtCurEzafeh.Text = rs["txtCurEzafeh"].ToString();
                        txtCurBargasht.Text = rs["txtCurBargasht"].ToString();
                        txtCurStop.Text = rs["txtCurStop"].ToString();
                        txtCurOther.Text = rs["txtCurOther"].ToString();
                        txtDescOther.Text = rs["txtDescOther"].ToString();
                        txtCurSum.Text = rs["txtCurSum"].ToString();
                        txtCurMaliyat.Text = rs["txtCurMaliyat"].ToString();
                        txtCurKosor.Text = rs["txtCurKosor"].ToString();
                        txtDesc.Text = rs["txtDesc"].ToString();
                        txtIdFactor.Text = rs["IdfactorPeyk"].ToString();
                        pnlDesc.Text = rs["pnlDesc"].ToString();
                        txtTakhfif.Text = rs["txtTakhfif"].ToString();
                        txtDarsadDriver.Text = rs["txtDarsadDriver"].ToString();
                        txtCurRound.Text = rs["CurRound"].ToString();
                        txtIdMoshtarek.Text = rs["txtIdMoshtarek"].ToString();
                        txtDesc.Text = rs["txtDesc"].ToString();
                        txtAddDarsad.Text = rs["txtAddDarsad"].ToString();
                        txtVazn.Text = rs["txtVazn"].ToString();
                        txtTedad.Text = rs["txtTedad"].ToString();
                        txtCurBimeh.Text = rs["txtCurBimeh"].ToString();
                        txtNameGirandeh.Text = rs["txtNameGirandeh"].ToString();
                        // ValOptCur picks which of the three radio buttons is checked: 1, 2 and 3
                        // map to opt01, opt02 and opt03. Any other non-null number changes
                        // nothing, so opt01 stays checked from BlankObject.
                        if (rs["ValOptCur"] != DBNull.Value)
                        {
                            int flag = Convert.ToInt32(rs["ValOptCur"]);
                            if (flag == 1)
                                opt01.Checked = true;
                            else if (flag == 2)
                                opt02.Checked = true;
                            else if (flag == 3)
                                opt03.Checked = true;
                        }
                        else
                        {
                            opt01.Checked = true;
                        }
                        // A null IsPrint counts as not printed.
                        if (rs["IsPrint"] != DBNull.Value)
                        {
                            FlagPrintForSave = Convert.ToBoolean(rs["IsPrint"]);
                        }
                        else
                        {
                            FlagPrintForSave = false;
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (rs != null) rs.Close();
            }
            // Lowered only once the whole load is done, so handlers triggered during the fill all
            // saw it as true.
            FlagWriteRecInBox = false;
        }
        /// <summary>
        /// Works out the total from the amount boxes and writes it to txtCurSum. Both percentages
        /// are taken of the base amount txtCurAsli only. The addition percentage goes into
        /// txtCurOther and the discount percentage into txtCurKosor. The other amounts are then
        /// added, the deduction is subtracted, and a positive total is rounded to the step in
        /// txtRound. For example, base 10000 with 5% addition and 10% discount sets txtCurOther to
        /// 500 and txtCurKosor to 1000, and gives 9500 before rounding.
        /// </summary>
        private void SumFactor()
        {
            double CurAsli = 0;
            double TakhfifDarsad = 0;
            double AddDarsad = 0;
            TakhfifDarsad = 0;
            // Empty percentage and base boxes are written back as "0" so the conversions below
            // have a number to read; the form itself shows the change.
            if (txtTakhfif.Text == "") txtTakhfif.Text = "0";
            TakhfifDarsad = Convert.ToDouble(txtTakhfif.Text);
            AddDarsad = 0;
            if (txtAddDarsad.Text == "") txtAddDarsad.Text = "0";
            AddDarsad = Convert.ToDouble(txtAddDarsad.Text);
            CurAsli = 0;
            if (txtCurAsli.Text == "") txtCurAsli.Text = "0";
            CurAsli =Convert.ToDouble(txtCurAsli.Text);
            // Each percentage box only overwrites its target when it is above zero, so a 0 percent
            // keeps whatever amount was typed straight into txtCurOther or txtCurKosor.
            if (AddDarsad > 0)
            {
                txtCurOther.Text =Math.Round(CurAsli * (AddDarsad / 100), 0).ToString();
            }
            if (TakhfifDarsad>0) txtCurKosor.Text =Math.Round(CurAsli * (TakhfifDarsad / 100), 0).ToString();
            // Empty amount boxes are skipped, not treated as errors; txtCurKosor is the only one
            // subtracted.
            if (txtCurEzafeh.Text != "") CurAsli =CurAsli+ Convert.ToDouble(txtCurEzafeh.Text);
            if (txtCurBargasht.Text != "") CurAsli = CurAsli + Convert.ToDouble(txtCurBargasht.Text);
            if (txtCurStop.Text != "") CurAsli = CurAsli + Convert.ToDouble(txtCurStop.Text);
            if (txtCurOther.Text != "") CurAsli = CurAsli + Convert.ToDouble(txtCurOther.Text);
            if (txtCurMaliyat.Text != "") CurAsli = CurAsli + Convert.ToDouble(txtCurMaliyat.Text);
            if (txtCurKosor.Text != "") CurAsli = CurAsli - Convert.ToDouble(txtCurKosor.Text);
            // Rounding is applied only to a positive total; a zero or negative total is written to
            // txtCurSum unchanged.
            if (CurAsli > 0)
            {
                // contChar is the number of trailing digits to round away, one less than the
                // length of txtRound: "1000" gives 3. A one-character step such as "1" gives 0, so
                // the tail is empty, is treated as "0", and the total does not change.
                int contChar = 0;
                var SrtRound = txtRound.Text;
                contChar = SrtRound.Length - 1;
                // The tail is taken from the total's text, so the rounding works on its last
                // characters. With step "1000", 12750 gives tail "750", and 12300 gives tail
                // "300".
                var value = CurAsli.ToString();
                // A total with no more characters than contChar, such as 800 with step "1000", is
                // left unrounded.
                if(value.Length> contChar)
                {
                    string s=value.Substring(value.Length - contChar);
                    if (s == "") s = "0";
                    double dbs = Convert.ToDouble(s);
                    // The round-up limit is half of txtRound. A tail
                    // of exactly half rounds down.
                    if (dbs > Convert.ToDouble(txtRound.Text) / 2)
                    {
                        // Rounds up to the next step: 12750 + 1000 - 750 = 13000. This branch does
                        // not write to txtCurRound.
                        CurAsli = CurAsli + Convert.ToInt32(txtRound.Text)-dbs;
                    }
                    else
                    {
                        // Rounds down by dropping the tail: 12300 - 300 = 12000. The dropped "300"
                        // is shown in txtCurRound.
                        CurAsli = CurAsli - dbs;
                        txtCurRound.Text =s;
                    }
                   
                }
                
            }

            // txtCurSum always gets the result, even when no rounding was applied.
            txtCurSum.Text = Convert.ToString(CurAsli);
        }
        /// <summary>
        /// Enter in the customer code box shows the description label only if it holds text, then
        /// jumps straight to the courier code box instead of going through the name, address and
        /// phone boxes.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (pnlDesc.Text != "") pnlDesc.Visible = true; else pnlDesc.Visible = false;
                txtCodePeyk.Focus();
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter acts like Tab here, so the user can move through the address and phone boxes with
        /// the Return key.
        /// </summary>
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void txtTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }


        /// <summary>
        /// Entering either courier box brings up the tab page at index 2 and then puts focus back
        /// on the box, so typing goes on in the box while that page is shown.
        /// </summary>
        private void txtCodePeyk_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(2);
            txtCodePeyk.Focus();
        }

        private void txtNamePeyk_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(2);
            txtNamePeyk.Focus();
        }

        /// <summary>
        /// Both route boxes bring up the tab page at index 3, the same way the courier boxes use
        /// index 2.
        /// </summary>
        private void txtCodeMasir_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(3);
            txtCodeMasir.Focus();
        }

        private void txtNameMasir_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(3);
            txtNameMasir.Focus();
        }

        /// <summary>
        /// Entering the customer code box goes back to the first tab page, index 0.
        /// </summary>
        private void txtCode_Enter(object sender, EventArgs e)
        {
            tabControl.SelectTab(0);
            txtCode.Focus();
        }
    }
}
