namespace BrameZa
{
    public partial class FrmSefareshTable
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ZamanSefaresh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.grpAdad = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn9 = new DevComponents.DotNetBar.ButtonX();
            this.btn6 = new DevComponents.DotNetBar.ButtonX();
            this.btn3 = new DevComponents.DotNetBar.ButtonX();
            this.btn8 = new DevComponents.DotNetBar.ButtonX();
            this.btn5 = new DevComponents.DotNetBar.ButtonX();
            this.btn2 = new DevComponents.DotNetBar.ButtonX();
            this.btn7 = new DevComponents.DotNetBar.ButtonX();
            this.btn4 = new DevComponents.DotNetBar.ButtonX();
            this.btnEnter = new DevComponents.DotNetBar.ButtonX();
            this.btnAshar = new DevComponents.DotNetBar.ButtonX();
            this.btn0 = new DevComponents.DotNetBar.ButtonX();
            this.btn1 = new DevComponents.DotNetBar.ButtonX();
            this.btnCloseAdad = new DevComponents.DotNetBar.ButtonX();
            this.TimeFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NumberFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DateFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.IdSefaresh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PagerFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.IdMiz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MizFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MobileMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TelMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TedadNafar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DescFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.AddressMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameGirandeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.btnSelectMoshtarak = new DevComponents.DotNetBar.ButtonX();
            this.btnErase = new DevComponents.DotNetBar.ButtonX();
            this.btnDesc = new DevComponents.DotNetBar.ButtonX();
            this.btnClub = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveMoshtarak = new DevComponents.DotNetBar.ButtonX();
            this.btnAddDesc = new DevComponents.DotNetBar.ButtonX();
            this.btnMobile = new DevComponents.DotNetBar.ButtonX();
            this.btnEsterak = new DevComponents.DotNetBar.ButtonX();
            this.btnPager = new DevComponents.DotNetBar.ButtonX();
            this.btnCalcTime = new DevComponents.DotNetBar.ButtonX();
            this.btnMiz = new DevComponents.DotNetBar.ButtonX();
            this.grpItem = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtkartNumber = new System.Windows.Forms.TextBox();
            this.lblDataInLength = new DevComponents.DotNetBar.LabelX();
            this.lblSmsOn = new DevComponents.DotNetBar.LabelX();
            this.lblStatusCom = new DevComponents.DotNetBar.LabelX();
            this.GridFactor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdSefareshSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_IdSefaresh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadSefaresh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurMenuTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadGhablEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MahalChap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DarsadTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTakhfifT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkNoTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkNoMaliyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFont = new DevComponents.DotNetBar.ButtonX();
            this.btnMins = new DevComponents.DotNetBar.ButtonX();
            this.btnBedBes = new DevComponents.DotNetBar.ButtonX();
            this.btnPlus = new DevComponents.DotNetBar.ButtonX();
            this.btnDelRadif = new DevComponents.DotNetBar.ButtonX();
            this.GridDasteh = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridDesc = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFindFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnFactor = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtCurFactorGhabli = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSumTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOtherCur = new DevComponents.DotNetBar.ButtonX();
            this.grpCode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpButton = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkAddMizBaz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkEslahi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnPardakhtCur = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint06 = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint05 = new DevComponents.DotNetBar.ButtonX();
            this.btnHamzaman = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint04 = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint03 = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint01 = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint02 = new DevComponents.DotNetBar.ButtonX();
            this.grpView = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkWithTasviyeh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCancel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grpPayk = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnHidePeyk = new DevComponents.DotNetBar.ButtonX();
            this.lblNamePeyk = new DevComponents.DotNetBar.LabelX();
            this.lblNameMoshtari = new DevComponents.DotNetBar.LabelX();
            this.btnDelPeyk = new DevComponents.DotNetBar.ButtonX();
            this.lblNumberF = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.txtIdP08 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdP07 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdP04 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdP06 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdP03 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdP05 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdP02 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdP01 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnPeyk05 = new DevComponents.DotNetBar.ButtonX();
            this.btnPeyk01 = new DevComponents.DotNetBar.ButtonX();
            this.btnPeyk06 = new DevComponents.DotNetBar.ButtonX();
            this.btnPeyk02 = new DevComponents.DotNetBar.ButtonX();
            this.btnPeyk07 = new DevComponents.DotNetBar.ButtonX();
            this.btnPeyk03 = new DevComponents.DotNetBar.ButtonX();
            this.btnPeyk08 = new DevComponents.DotNetBar.ButtonX();
            this.btnPeyk04 = new DevComponents.DotNetBar.ButtonX();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.cmbPaykSearch = new System.Windows.Forms.ComboBox();
            this.GridViewFactor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnHide1 = new DevComponents.DotNetBar.ButtonX();
            this.btnHide = new DevComponents.DotNetBar.ButtonX();
            this.txtDateTa = new Atf.UI.DateTimeSelector();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumFact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.grpCur = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.CurRound = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDarsadTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurMaliyat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurSayerAdd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurHamle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurPakage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SumCurMenuTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurServies = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.timerCaller = new System.Windows.Forms.Timer(this.components);
            this.GridCaller = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDasteh = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnDasteh08 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh12 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh04 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh07 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh11 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh03 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh18 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh20 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh22 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh24 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh17 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh16 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh19 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh14 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh21 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh23 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh15 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh06 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh13 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh05 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh10 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh09 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh02 = new DevComponents.DotNetBar.ButtonX();
            this.btnDasteh01 = new DevComponents.DotNetBar.ButtonX();
            this.grpMenu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnMenu33 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu30 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu27 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu24 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu31 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu12 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu28 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu18 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu32 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu25 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu29 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu06 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu26 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu22 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu23 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu10 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu11 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu16 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu17 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu04 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu05 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu21 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu09 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu19 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu20 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu07 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu08 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu15 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu13 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu14 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu03 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu01 = new DevComponents.DotNetBar.ButtonX();
            this.btnMenu02 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuPeyk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCur = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPager = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMiz = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuNoDaryaft = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNodaryaftPoz = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBargashtPoz = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBedBes = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortKart = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpTextBox = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtD24 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD23 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD22 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD21 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD20 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD19 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD18 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD15 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD09 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD17 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD08 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD06 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD05 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD07 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD03 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD04 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD02 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtD01 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpAdad1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn09 = new DevComponents.DotNetBar.ButtonX();
            this.btn06 = new DevComponents.DotNetBar.ButtonX();
            this.btn03 = new DevComponents.DotNetBar.ButtonX();
            this.btn08 = new DevComponents.DotNetBar.ButtonX();
            this.btn05 = new DevComponents.DotNetBar.ButtonX();
            this.btn02 = new DevComponents.DotNetBar.ButtonX();
            this.btn07 = new DevComponents.DotNetBar.ButtonX();
            this.btn04 = new DevComponents.DotNetBar.ButtonX();
            this.btn00 = new DevComponents.DotNetBar.ButtonX();
            this.btn01 = new DevComponents.DotNetBar.ButtonX();
            this.pnlFilter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnHideFilter = new DevComponents.DotNetBar.ButtonX();
            this.GridSearch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpClub = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtCurClub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurEmal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtMobilClub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeClub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnBarrasiClub = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveClub = new DevComponents.DotNetBar.ButtonX();
            this.btnHideClub = new DevComponents.DotNetBar.ButtonX();
            this.grpInfo.SuspendLayout();
            this.grpAdad.SuspendLayout();
            this.grpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDasteh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDesc)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.grpCode.SuspendLayout();
            this.grpButton.SuspendLayout();
            this.grpView.SuspendLayout();
            this.grpPayk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFactor)).BeginInit();
            this.grpCur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaller)).BeginInit();
            this.grpDasteh.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.grpTextBox.SuspendLayout();
            this.grpAdad1.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSearch)).BeginInit();
            this.grpClub.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.grpInfo.BackColor = System.Drawing.SystemColors.Control;
            this.grpInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpInfo.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Green;
            this.grpInfo.Controls.Add(this.ZamanSefaresh);
            this.grpInfo.Controls.Add(this.grpAdad);
            this.grpInfo.Controls.Add(this.TimeFactor);
            this.grpInfo.Controls.Add(this.NumberFactor);
            this.grpInfo.Controls.Add(this.DateFactor);
            this.grpInfo.Controls.Add(this.IdSefaresh);
            this.grpInfo.Controls.Add(this.NameMoshtari);
            this.grpInfo.Controls.Add(this.CodeMoshtari);
            this.grpInfo.Controls.Add(this.PagerFactor);
            this.grpInfo.Controls.Add(this.IdMiz);
            this.grpInfo.Controls.Add(this.MizFactor);
            this.grpInfo.Controls.Add(this.MobileMoshtari);
            this.grpInfo.Controls.Add(this.TelMoshtari);
            this.grpInfo.Controls.Add(this.TedadNafar);
            this.grpInfo.Controls.Add(this.DescFactor);
            this.grpInfo.Controls.Add(this.AddressMoshtari);
            this.grpInfo.Controls.Add(this.NameGirandeh);
            this.grpInfo.Controls.Add(this.labelX12);
            this.grpInfo.Controls.Add(this.labelX11);
            this.grpInfo.Controls.Add(this.labelX6);
            this.grpInfo.Controls.Add(this.labelX8);
            this.grpInfo.Controls.Add(this.labelX3);
            this.grpInfo.Controls.Add(this.labelX7);
            this.grpInfo.Controls.Add(this.labelX2);
            this.grpInfo.Controls.Add(this.labelX10);
            this.grpInfo.Controls.Add(this.btnSelectMoshtarak);
            this.grpInfo.Controls.Add(this.btnErase);
            this.grpInfo.Controls.Add(this.btnDesc);
            this.grpInfo.Controls.Add(this.btnClub);
            this.grpInfo.Controls.Add(this.btnSaveMoshtarak);
            this.grpInfo.Controls.Add(this.btnAddDesc);
            this.grpInfo.Controls.Add(this.btnMobile);
            this.grpInfo.Controls.Add(this.btnEsterak);
            this.grpInfo.Controls.Add(this.btnPager);
            this.grpInfo.Controls.Add(this.btnCalcTime);
            this.grpInfo.Controls.Add(this.btnMiz);
            this.grpInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpInfo.Location = new System.Drawing.Point(3, 3);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(520, 180);
            this.grpInfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpInfo.Style.BackColorGradientAngle = 90;
            this.grpInfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpInfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpInfo.Style.BorderBottomWidth = 1;
            this.grpInfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpInfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpInfo.Style.BorderLeftWidth = 1;
            this.grpInfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpInfo.Style.BorderRightWidth = 1;
            this.grpInfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpInfo.Style.BorderTopWidth = 1;
            this.grpInfo.Style.CornerDiameter = 4;
            this.grpInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpInfo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpInfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpInfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpInfo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpInfo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpInfo.TabIndex = 1;
            this.grpInfo.MouseEnter += new System.EventHandler(this.GridList_MouseEnter);
            // 
            // ZamanSefaresh
            // 
            this.ZamanSefaresh.DisplayMember = "Text";
            this.ZamanSefaresh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ZamanSefaresh.FocusHighlightEnabled = true;
            this.ZamanSefaresh.FormattingEnabled = true;
            this.ZamanSefaresh.ItemHeight = 21;
            this.ZamanSefaresh.Location = new System.Drawing.Point(2, 89);
            this.ZamanSefaresh.Name = "ZamanSefaresh";
            this.ZamanSefaresh.Size = new System.Drawing.Size(130, 27);
            this.ZamanSefaresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ZamanSefaresh.TabIndex = 7;
            this.ZamanSefaresh.Enter += new System.EventHandler(this.NameMoshtari_Enter);
            this.ZamanSefaresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZamanSefaresh_KeyDown);
            // 
            // grpAdad
            // 
            this.grpAdad.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpAdad.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpAdad.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Orange;
            this.grpAdad.Controls.Add(this.btn9);
            this.grpAdad.Controls.Add(this.btn6);
            this.grpAdad.Controls.Add(this.btn3);
            this.grpAdad.Controls.Add(this.btn8);
            this.grpAdad.Controls.Add(this.btn5);
            this.grpAdad.Controls.Add(this.btn2);
            this.grpAdad.Controls.Add(this.btn7);
            this.grpAdad.Controls.Add(this.btn4);
            this.grpAdad.Controls.Add(this.btnEnter);
            this.grpAdad.Controls.Add(this.btnAshar);
            this.grpAdad.Controls.Add(this.btn0);
            this.grpAdad.Controls.Add(this.btn1);
            this.grpAdad.Controls.Add(this.btnCloseAdad);
            this.grpAdad.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpAdad.Location = new System.Drawing.Point(140, 0);
            this.grpAdad.Name = "grpAdad";
            this.grpAdad.Size = new System.Drawing.Size(119, 175);
            this.grpAdad.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(192)))), ((int)(((byte)(143)))));
            this.grpAdad.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70)))));
            this.grpAdad.Style.BackColorGradientAngle = 90;
            this.grpAdad.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad.Style.BorderBottomWidth = 1;
            this.grpAdad.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(72)))), ((int)(((byte)(6)))));
            this.grpAdad.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad.Style.BorderLeftWidth = 1;
            this.grpAdad.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad.Style.BorderRightWidth = 1;
            this.grpAdad.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad.Style.BorderTopWidth = 1;
            this.grpAdad.Style.CornerDiameter = 4;
            this.grpAdad.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpAdad.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpAdad.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(61)))), ((int)(((byte)(6)))));
            this.grpAdad.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpAdad.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpAdad.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpAdad.TabIndex = 20;
            this.grpAdad.Visible = false;
            // 
            // btn9
            // 
            this.btn9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn9.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn9.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn9.Location = new System.Drawing.Point(78, 73);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(32, 32);
            this.btn9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn9.TabIndex = 1;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            this.btn9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn6
            // 
            this.btn6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn6.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn6.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn6.Location = new System.Drawing.Point(78, 38);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(32, 32);
            this.btn6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn6.TabIndex = 1;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            this.btn6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn3
            // 
            this.btn3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn3.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn3.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn3.Location = new System.Drawing.Point(78, 3);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(32, 32);
            this.btn3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn3.TabIndex = 1;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            this.btn3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn8
            // 
            this.btn8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn8.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn8.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn8.Location = new System.Drawing.Point(41, 73);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(32, 32);
            this.btn8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn8.TabIndex = 1;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            this.btn8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn5
            // 
            this.btn5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn5.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn5.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn5.Location = new System.Drawing.Point(41, 38);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(32, 32);
            this.btn5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn5.TabIndex = 1;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            this.btn5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn2
            // 
            this.btn2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn2.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn2.Location = new System.Drawing.Point(41, 3);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(32, 32);
            this.btn2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            this.btn2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn7
            // 
            this.btn7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn7.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn7.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn7.Location = new System.Drawing.Point(4, 73);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(32, 32);
            this.btn7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn7.TabIndex = 1;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            this.btn7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn4
            // 
            this.btn4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn4.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn4.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn4.Location = new System.Drawing.Point(4, 38);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(32, 32);
            this.btn4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn4.TabIndex = 1;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            this.btn4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnEnter
            // 
            this.btnEnter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEnter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnter.Font = new System.Drawing.Font("B Yekan", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEnter.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnEnter.Location = new System.Drawing.Point(78, 108);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(32, 32);
            this.btnEnter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnter.TabIndex = 1;
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            this.btnEnter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnAshar
            // 
            this.btnAshar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAshar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAshar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAshar.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAshar.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnAshar.Location = new System.Drawing.Point(3, 108);
            this.btnAshar.Name = "btnAshar";
            this.btnAshar.Size = new System.Drawing.Size(32, 32);
            this.btnAshar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAshar.TabIndex = 1;
            this.btnAshar.Text = ".";
            this.btnAshar.Click += new System.EventHandler(this.btnAshar_Click);
            this.btnAshar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn0
            // 
            this.btn0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn0.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn0.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn0.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn0.Location = new System.Drawing.Point(41, 108);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(32, 32);
            this.btn0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn0.TabIndex = 1;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            this.btn0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btn1
            // 
            this.btn1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn1.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn1.Location = new System.Drawing.Point(4, 3);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(32, 32);
            this.btn1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn1.TabIndex = 1;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            this.btn1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnCloseAdad
            // 
            this.btnCloseAdad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseAdad.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCloseAdad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseAdad.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCloseAdad.Location = new System.Drawing.Point(3, 142);
            this.btnCloseAdad.Name = "btnCloseAdad";
            this.btnCloseAdad.Size = new System.Drawing.Size(107, 25);
            this.btnCloseAdad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCloseAdad.Symbol = "\uF011";
            this.btnCloseAdad.SymbolSize = 15F;
            this.btnCloseAdad.TabIndex = 14;
            this.btnCloseAdad.Text = "بستن";
            this.btnCloseAdad.Tooltip = "انتخاب و مدیریت پیجرهاCtrl+P";
            this.btnCloseAdad.Click += new System.EventHandler(this.btnCloseAdad_Click);
            this.btnCloseAdad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPager_KeyDown);
            // 
            // TimeFactor
            // 
            this.TimeFactor.Border.Class = "TextBoxBorder";
            this.TimeFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TimeFactor.Enabled = false;
            this.TimeFactor.Location = new System.Drawing.Point(80, 0);
            this.TimeFactor.Name = "TimeFactor";
            this.TimeFactor.Size = new System.Drawing.Size(53, 27);
            this.TimeFactor.TabIndex = 5;
            // 
            // NumberFactor
            // 
            this.NumberFactor.Border.Class = "TextBoxBorder";
            this.NumberFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NumberFactor.Enabled = false;
            this.NumberFactor.Location = new System.Drawing.Point(211, 0);
            this.NumberFactor.Name = "NumberFactor";
            this.NumberFactor.Size = new System.Drawing.Size(55, 27);
            this.NumberFactor.TabIndex = 5;
            // 
            // DateFactor
            // 
            this.DateFactor.Border.Class = "TextBoxBorder";
            this.DateFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateFactor.Enabled = false;
            this.DateFactor.Location = new System.Drawing.Point(336, 0);
            this.DateFactor.Name = "DateFactor";
            this.DateFactor.PreventEnterBeep = true;
            this.DateFactor.Size = new System.Drawing.Size(108, 27);
            this.DateFactor.TabIndex = 5;
            // 
            // IdSefaresh
            // 
            this.IdSefaresh.Border.Class = "TextBoxBorder";
            this.IdSefaresh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IdSefaresh.Enabled = false;
            this.IdSefaresh.Location = new System.Drawing.Point(450, 1);
            this.IdSefaresh.Name = "IdSefaresh";
            this.IdSefaresh.PreventEnterBeep = true;
            this.IdSefaresh.Size = new System.Drawing.Size(34, 27);
            this.IdSefaresh.TabIndex = 5;
            // 
            // NameMoshtari
            // 
            this.NameMoshtari.Border.Class = "TextBoxBorder";
            this.NameMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameMoshtari.FocusHighlightEnabled = true;
            this.NameMoshtari.Location = new System.Drawing.Point(211, 31);
            this.NameMoshtari.Name = "NameMoshtari";
            this.NameMoshtari.Size = new System.Drawing.Size(141, 27);
            this.NameMoshtari.TabIndex = 3;
            this.NameMoshtari.WatermarkText = "نام";
            this.NameMoshtari.TextChanged += new System.EventHandler(this.NameMoshtari_TextChanged);
            this.NameMoshtari.Enter += new System.EventHandler(this.NameMoshtari_Enter);
            this.NameMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameMoshtari_KeyDown);
            // 
            // CodeMoshtari
            // 
            this.CodeMoshtari.Border.Class = "TextBoxBorder";
            this.CodeMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeMoshtari.FocusHighlightEnabled = true;
            this.CodeMoshtari.Location = new System.Drawing.Point(385, 31);
            this.CodeMoshtari.Name = "CodeMoshtari";
            this.CodeMoshtari.Size = new System.Drawing.Size(59, 27);
            this.CodeMoshtari.TabIndex = 1;
            this.CodeMoshtari.WatermarkText = "کد";
            this.CodeMoshtari.TextChanged += new System.EventHandler(this.CodeMoshtari_TextChanged);
            this.CodeMoshtari.Enter += new System.EventHandler(this.CodeMoshtari_Enter);
            this.CodeMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodeMoshtari_KeyDown);
            this.CodeMoshtari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.CodeMoshtari.Leave += new System.EventHandler(this.CodeMoshtari_Leave);
            // 
            // PagerFactor
            // 
            this.PagerFactor.Border.Class = "TextBoxBorder";
            this.PagerFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PagerFactor.Enabled = false;
            this.PagerFactor.FocusHighlightEnabled = true;
            this.PagerFactor.Location = new System.Drawing.Point(81, 59);
            this.PagerFactor.Name = "PagerFactor";
            this.PagerFactor.Size = new System.Drawing.Size(52, 27);
            this.PagerFactor.TabIndex = 13;
            this.PagerFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PagerFactor.WatermarkFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PagerFactor.WatermarkText = "شماره پیجر";
            this.PagerFactor.Enter += new System.EventHandler(this.PagerFactor_Enter);
            // 
            // IdMiz
            // 
            this.IdMiz.Border.Class = "TextBoxBorder";
            this.IdMiz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IdMiz.FocusHighlightEnabled = true;
            this.IdMiz.Location = new System.Drawing.Point(137, 60);
            this.IdMiz.Name = "IdMiz";
            this.IdMiz.Size = new System.Drawing.Size(19, 27);
            this.IdMiz.TabIndex = 12;
            this.IdMiz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // MizFactor
            // 
            this.MizFactor.Border.Class = "TextBoxBorder";
            this.MizFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MizFactor.Enabled = false;
            this.MizFactor.FocusHighlightEnabled = true;
            this.MizFactor.Location = new System.Drawing.Point(2, 59);
            this.MizFactor.Name = "MizFactor";
            this.MizFactor.Size = new System.Drawing.Size(73, 27);
            this.MizFactor.TabIndex = 12;
            this.MizFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MizFactor.Enter += new System.EventHandler(this.MizFactor_Enter);
            this.MizFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // MobileMoshtari
            // 
            this.MobileMoshtari.Border.Class = "TextBoxBorder";
            this.MobileMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MobileMoshtari.FocusHighlightEnabled = true;
            this.MobileMoshtari.Location = new System.Drawing.Point(211, 88);
            this.MobileMoshtari.Name = "MobileMoshtari";
            this.MobileMoshtari.Size = new System.Drawing.Size(94, 27);
            this.MobileMoshtari.TabIndex = 6;
            this.MobileMoshtari.TextChanged += new System.EventHandler(this.MobileMoshtari_TextChanged);
            this.MobileMoshtari.Enter += new System.EventHandler(this.MobileMoshtari_Enter);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
