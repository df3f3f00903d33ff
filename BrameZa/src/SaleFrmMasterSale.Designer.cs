namespace BrameZa
{
    partial class SaleFrmMasterSale
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mnuMaster = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tolYear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tolExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAshkas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tolFactorPishManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tolPishFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tolFactorMnage = new System.Windows.Forms.ToolStripMenuItem();
            this.tolFactorSodor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tolFactorMovaghat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.tolCurFast = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tolSodorSanadFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSanadBargashtKharid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMasraf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSanadBargashtMasraf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSanadEnteghal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMojodi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKardeks = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepRiali = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnbar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKalaKhadamat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVahed = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTypeKala = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroupView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGhatee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBargashtAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAnbargardani = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewSanadAG = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnteghalMojodi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEnteghalKala = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBank = new System.Windows.Forms.ToolStripMenuItem();
            this.tolSandoq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tolCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tolDaryaftani = new System.Windows.Forms.ToolStripMenuItem();
            this.tolPardakhtani = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tolVariz = new System.Windows.Forms.ToolStripMenuItem();
            this.tolBaedasht = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tolDastehCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tolHesab = new System.Windows.Forms.ToolStripMenuItem();
            this.tolBank = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.tolHazineh = new System.Windows.Forms.ToolStripMenuItem();
            this.tolRepHazineh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.tolSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.tolViewSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tolTaraz = new System.Windows.Forms.ToolStripMenuItem();
            this.tolDafater = new System.Windows.Forms.ToolStripMenuItem();
            this.tolMoror = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tolSanadStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tolSanadEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.tolCloseHesab = new System.Windows.Forms.ToolStripMenuItem();
            this.tolManageSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tolShenavar = new System.Windows.Forms.ToolStripMenuItem();
            this.tolCode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tolSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tolReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tolMojodi = new System.Windows.Forms.ToolStripMenuItem();
            this.tolHesabAshkhas = new System.Windows.Forms.ToolStripMenuItem();
            this.tolSod = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tolSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tolPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.tolCaller = new System.Windows.Forms.ToolStripMenuItem();
            this.tolSaleMali = new System.Windows.Forms.ToolStripMenuItem();
            this.tolSetSms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSecurity = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUser = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChangePass = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTableManage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tolFactor = new System.Windows.Forms.ToolStripButton();
            this.tolFactorManage = new System.Windows.Forms.ToolStripButton();
            this.tolFactorPish = new System.Windows.Forms.ToolStripButton();
            this.tolFactorTmp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tolSandogh = new System.Windows.Forms.ToolStripButton();
            this.tolCheckSodor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tolAshkhas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tolRepForosh = new System.Windows.Forms.ToolStripButton();
            this.tolRepAshkhas = new System.Windows.Forms.ToolStripButton();
            this.tolCallerID = new System.Windows.Forms.ToolStripButton();
            this.tolSendSms = new System.Windows.Forms.ToolStripButton();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblUser = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblYear = new DevComponents.DotNetBar.LabelX();
            this.lblCompany = new DevComponents.DotNetBar.LabelX();
            this.lblVersion = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.mnuSanadEbteda = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.mnuMaster.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMaster
            // 
            this.mnuMaster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuBase,
            this.mnuFactor,
            this.mnuStore,
            this.mnuBank,
            this.mnuAcc,
            this.mnuAccount,
            this.mnuReport,
            this.mnuSet,
            this.mnuSecurity});
            this.mnuMaster.Location = new System.Drawing.Point(0, 0);
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Size = new System.Drawing.Size(1050, 24);
            this.mnuMaster.TabIndex = 0;
            this.mnuMaster.Text = "فایل";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolYear,
            this.toolStripSeparator1,
            this.tolExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(40, 20);
            this.mnuFile.Text = "فایل";
            // 
            // tolYear
            // 
            this.tolYear.Name = "tolYear";
            this.tolYear.ShortcutKeyDisplayString = "";
            this.tolYear.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y;
            this.tolYear.Size = new System.Drawing.Size(221, 22);
            this.tolYear.Text = "تغییر سال مالی";
            this.tolYear.Click += new System.EventHandler(this.tolYear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
            // 
            // tolExit
            // 
            this.tolExit.Name = "tolExit";
            this.tolExit.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.tolExit.Size = new System.Drawing.Size(221, 22);
            this.tolExit.Text = "خروج از نرم افزار";
            this.tolExit.Click += new System.EventHandler(this.tolExit_Click);
            // 
            // mnuBase
            // 
            this.mnuBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAshkas,
            this.mnuBaseInfo});
            this.mnuBase.Name = "mnuBase";
            this.mnuBase.Size = new System.Drawing.Size(80, 20);
            this.mnuBase.Text = "اطلاعات پایه";
            // 
            // mnuAshkas
            // 
            this.mnuAshkas.Name = "mnuAshkas";
            this.mnuAshkas.Size = new System.Drawing.Size(157, 22);
            this.mnuAshkas.Text = "تعریف اشخاص";
            this.mnuAshkas.Click += new System.EventHandler(this.tolAshkhas_Click);
            // 
            // mnuBaseInfo
            // 
            this.mnuBaseInfo.Name = "mnuBaseInfo";
            this.mnuBaseInfo.Size = new System.Drawing.Size(157, 22);
            this.mnuBaseInfo.Text = "اطلاعات موسسه";
            this.mnuBaseInfo.Click += new System.EventHandler(this.mnuBaseInfo_Click);
            // 
            // mnuFactor
            // 
            this.mnuFactor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolFactorPishManage,
            this.tolPishFactor,
            this.toolStripSeparator2,
            this.tolFactorMnage,
            this.tolFactorSodor,
            this.toolStripSeparator12,
            this.tolFactorMovaghat,
            this.toolStripSeparator21,
            this.tolCurFast,
            this.toolStripSeparator22,
            this.tolSodorSanadFactor});
            this.mnuFactor.Name = "mnuFactor";
            this.mnuFactor.Size = new System.Drawing.Size(90, 20);
            this.mnuFactor.Text = "مدیریت فروش";
            // 
            // tolFactorPishManage
            // 
            this.tolFactorPishManage.Enabled = false;
            this.tolFactorPishManage.Image = global::BrameZa.Properties.Resources.imageres_dll_007_10;
            this.tolFactorPishManage.Name = "tolFactorPishManage";
            this.tolFactorPishManage.Size = new System.Drawing.Size(195, 22);
            this.tolFactorPishManage.Text = "مدیریت پیش فاکتور";
            // 
            // tolPishFactor
            // 
            this.tolPishFactor.Image = global::BrameZa.Properties.Resources.Acc06;
            this.tolPishFactor.Name = "tolPishFactor";
            this.tolPishFactor.Size = new System.Drawing.Size(195, 22);
            this.tolPishFactor.Text = "صدور پیش فاکتور";
            this.tolPishFactor.Click += new System.EventHandler(this.tolFactorPish_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
            // 
            // tolFactorMnage
            // 
            this.tolFactorMnage.Image = global::BrameZa.Properties.Resources.search_b_icon;
            this.tolFactorMnage.Name = "tolFactorMnage";
            this.tolFactorMnage.Size = new System.Drawing.Size(195, 22);
            this.tolFactorMnage.Text = "مدیریت فاکتور";
            this.tolFactorMnage.Click += new System.EventHandler(this.tolFactorManage_Click);
            // 
            // tolFactorSodor
            // 
            this.tolFactorSodor.Image = global::BrameZa.Properties.Resources.shopping12;
            this.tolFactorSodor.Name = "tolFactorSodor";
            this.tolFactorSodor.Size = new System.Drawing.Size(195, 22);
            this.tolFactorSodor.Text = "صدور فاکتور";
            this.tolFactorSodor.Click += new System.EventHandler(this.tolFactor_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(192, 6);
            // 
            // tolFactorMovaghat
            // 
            this.tolFactorMovaghat.Image = global::BrameZa.Properties.Resources.Change7;
            this.tolFactorMovaghat.Name = "tolFactorMovaghat";
            this.tolFactorMovaghat.Size = new System.Drawing.Size(195, 22);
            this.tolFactorMovaghat.Text = "صدور فاکتور موقت";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(192, 6);
            // 
            // tolCurFast
            // 
            this.tolCurFast.Image = global::BrameZa.Properties.Resources._20;
            this.tolCurFast.Name = "tolCurFast";
            this.tolCurFast.Size = new System.Drawing.Size(195, 22);
            this.tolCurFast.Text = "قیمت گذاری سریع فروش";
            this.tolCurFast.Click += new System.EventHandler(this.tolCurFast_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(192, 6);
            // 
            // tolSodorSanadFactor
            // 
            this.tolSodorSanadFactor.Image = global::BrameZa.Properties.Resources.Change2;
            this.tolSodorSanadFactor.Name = "tolSodorSanadFactor";
            this.tolSodorSanadFactor.Size = new System.Drawing.Size(195, 22);
            this.tolSodorSanadFactor.Text = "صدور اسناد انبار فاکتور";
            this.tolSodorSanadFactor.Click += new System.EventHandler(this.tolSodorSanadFactor_Click);
            // 
            // mnuStore
            // 
            this.mnuStore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuResid,
            this.mnuSanadBargashtKharid,
            this.toolStripSeparator3,
            this.mnuMasraf,
            this.mnuSanadBargashtMasraf,
            this.mnuSanadEnteghal,
            this.toolStripSeparator4,
            this.mnuMojodi,
            this.mnuKardeks,
            this.mnuRepRiali,
            this.toolStripSeparator5,
            this.mnuBarcode,
            this.mnuAnbar,
            this.mnuKalaKhadamat,
            this.mnuVahed,
            this.mnuTypeKala,
            this.mnuGroupView,
            this.toolStripSeparator13,
            this.mnuGhatee,
            this.mnuBargashtAll,
            this.toolStripSeparator15,
            this.mnuAnbargardani,
            this.mnuViewSanadAG,
            this.mnuEnteghalMojodi,
            this.toolStripSeparator16,
            this.mnuEnteghalKala});
            this.mnuStore.Name = "mnuStore";
            this.mnuStore.Size = new System.Drawing.Size(79, 20);
            this.mnuStore.Text = "مدیریت انبار";
            // 
            // mnuResid
            // 
            this.mnuResid.Name = "mnuResid";
            this.mnuResid.Size = new System.Drawing.Size(233, 22);
            this.mnuResid.Text = "ثبت فاکتور خرید - رسید انبار";
            this.mnuResid.Click += new System.EventHandler(this.mnuResid_Click);
            // 
            // mnuSanadBargashtKharid
            // 
            this.mnuSanadBargashtKharid.Name = "mnuSanadBargashtKharid";
            this.mnuSanadBargashtKharid.Size = new System.Drawing.Size(233, 22);
            this.mnuSanadBargashtKharid.Text = "برگشت به خرید";
            this.mnuSanadBargashtKharid.Click += new System.EventHandler(this.mnuSanadBargashtKharid_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuMasraf
            // 
            this.mnuMasraf.Name = "mnuMasraf";
            this.mnuMasraf.Size = new System.Drawing.Size(233, 22);
            this.mnuMasraf.Text = "ثبت مصرف انبار - حواله انبار";
            this.mnuMasraf.Click += new System.EventHandler(this.mnuMasraf_Click);
            // 
            // mnuSanadBargashtMasraf
            // 
            this.mnuSanadBargashtMasraf.Enabled = false;
            this.mnuSanadBargashtMasraf.Name = "mnuSanadBargashtMasraf";
            this.mnuSanadBargashtMasraf.Size = new System.Drawing.Size(233, 22);
            this.mnuSanadBargashtMasraf.Text = "سند برگشت از مصرف";
            // 
            // mnuSanadEnteghal
            // 
            this.mnuSanadEnteghal.Enabled = false;
            this.mnuSanadEnteghal.Name = "mnuSanadEnteghal";
            this.mnuSanadEnteghal.Size = new System.Drawing.Size(233, 22);
            this.mnuSanadEnteghal.Text = "سند انتقال بین انبارها";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuMojodi
            // 
            this.mnuMojodi.Name = "mnuMojodi";
            this.mnuMojodi.Size = new System.Drawing.Size(233, 22);
            this.mnuMojodi.Text = "گزارش موجودی";
            this.mnuMojodi.Click += new System.EventHandler(this.mnuMojodi_Click);
            // 
            // mnuKardeks
            // 
            this.mnuKardeks.Name = "mnuKardeks";
            this.mnuKardeks.Size = new System.Drawing.Size(233, 22);
            this.mnuKardeks.Text = "کاردکس کالا";
            this.mnuKardeks.Click += new System.EventHandler(this.mnuKardeks_Click);
            // 
            // mnuRepRiali
            // 
            this.mnuRepRiali.Name = "mnuRepRiali";
            this.mnuRepRiali.Size = new System.Drawing.Size(233, 22);
            this.mnuRepRiali.Text = "گزارش ریالی کالا";
            this.mnuRepRiali.Click += new System.EventHandler(this.mnuRepRiali_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuBarcode
            // 
            this.mnuBarcode.Name = "mnuBarcode";
            this.mnuBarcode.Size = new System.Drawing.Size(233, 22);
            this.mnuBarcode.Text = "چاپ بارکد";
            this.mnuBarcode.Click += new System.EventHandler(this.mnuBarcode_Click);
            // 
            // mnuAnbar
            // 
            this.mnuAnbar.Name = "mnuAnbar";
            this.mnuAnbar.Size = new System.Drawing.Size(233, 22);
            this.mnuAnbar.Text = "تعریف انبار";
            this.mnuAnbar.Click += new System.EventHandler(this.mnuAnbar_Click);
            // 
            // mnuKalaKhadamat
            // 
            this.mnuKalaKhadamat.Name = "mnuKalaKhadamat";
            this.mnuKalaKhadamat.Size = new System.Drawing.Size(233, 22);
            this.mnuKalaKhadamat.Text = "تعریف کالا و خدمات";
            this.mnuKalaKhadamat.Click += new System.EventHandler(this.mnuKalaKhadamat_Click);
            // 
            // mnuVahed
            // 
            this.mnuVahed.Name = "mnuVahed";
            this.mnuVahed.Size = new System.Drawing.Size(233, 22);
            this.mnuVahed.Text = "تعریف واحد ها";
            this.mnuVahed.Click += new System.EventHandler(this.mnuVahed_Click);
            // 
            // mnuTypeKala
            // 
            this.mnuTypeKala.Name = "mnuTypeKala";
            this.mnuTypeKala.Size = new System.Drawing.Size(233, 22);
            this.mnuTypeKala.Text = "تعریف نوع کالا/خدمات";
            this.mnuTypeKala.Click += new System.EventHandler(this.mnuTypeKala_Click);
            // 
            // mnuGroupView
            // 
            this.mnuGroupView.Name = "mnuGroupView";
            this.mnuGroupView.Size = new System.Drawing.Size(233, 22);
            this.mnuGroupView.Text = "تعریف گروه نمایش";
            this.mnuGroupView.Click += new System.EventHandler(this.mnuGroupView_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuGhatee
            // 
            this.mnuGhatee.Name = "mnuGhatee";
            this.mnuGhatee.Size = new System.Drawing.Size(233, 22);
            this.mnuGhatee.Text = "عملیات قطعی و ریالی اسناد";
            this.mnuGhatee.Click += new System.EventHandler(this.mnuGhatee_Click);
            // 
            // mnuBargashtAll
            // 
            this.mnuBargashtAll.Name = "mnuBargashtAll";
            this.mnuBargashtAll.Size = new System.Drawing.Size(233, 22);
            this.mnuBargashtAll.Text = "برگشت ریالی - قطعی سال جاری";
            this.mnuBargashtAll.Click += new System.EventHandler(this.mnuBargashtAll_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuAnbargardani
            // 
            this.mnuAnbargardani.Name = "mnuAnbargardani";
            this.mnuAnbargardani.Size = new System.Drawing.Size(233, 22);
            this.mnuAnbargardani.Text = "انبارگردانی";
            this.mnuAnbargardani.Click += new System.EventHandler(this.mnuAnbargardani_Click);
            // 
            // mnuViewSanadAG
            // 
            this.mnuViewSanadAG.Name = "mnuViewSanadAG";
            this.mnuViewSanadAG.Size = new System.Drawing.Size(233, 22);
            this.mnuViewSanadAG.Text = "نمایش اسناد انبارگردانی";
            this.mnuViewSanadAG.Click += new System.EventHandler(this.mnuViewSanadAG_Click);
            // 
            // mnuEnteghalMojodi
            // 
            this.mnuEnteghalMojodi.Name = "mnuEnteghalMojodi";
            this.mnuEnteghalMojodi.Size = new System.Drawing.Size(233, 22);
            this.mnuEnteghalMojodi.Text = "انتقال موجودی انبار به سال بعد";
            this.mnuEnteghalMojodi.Click += new System.EventHandler(this.mnuEnteghalMojodi_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuEnteghalKala
            // 
            this.mnuEnteghalKala.Name = "mnuEnteghalKala";
            this.mnuEnteghalKala.Size = new System.Drawing.Size(233, 22);
            this.mnuEnteghalKala.Text = "انتقال کالاهای تعریف شده";
            this.mnuEnteghalKala.Click += new System.EventHandler(this.mnuEnteghalKala_Click);
            // 
            // mnuBank
            // 
            this.mnuBank.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolSandoq,
            this.toolStripSeparator8,
            this.tolCheck,
            this.tolDaryaftani,
            this.tolPardakhtani,
            this.toolStripSeparator6,
            this.tolVariz,
            this.tolBaedasht,
            this.toolStripSeparator7,
            this.tolDastehCheck,
            this.tolHesab,
            this.tolBank});
            this.mnuBank.Name = "mnuBank";
            this.mnuBank.Size = new System.Drawing.Size(110, 20);
            this.mnuBank.Text = "مدیریت نقد و بانک";
            // 
            // tolSandoq
            // 
            this.tolSandoq.Name = "tolSandoq";
            this.tolSandoq.Size = new System.Drawing.Size(188, 22);
            this.tolSandoq.Text = "واریز و برداشت صندوق";
            this.tolSandoq.Click += new System.EventHandler(this.tolSandoq_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(185, 6);
            // 
            // tolCheck
            // 
            this.tolCheck.Name = "tolCheck";
            this.tolCheck.Size = new System.Drawing.Size(188, 22);
            this.tolCheck.Text = "صدور چک";
            this.tolCheck.Click += new System.EventHandler(this.tolCheck_Click);
            // 
            // tolDaryaftani
            // 
            this.tolDaryaftani.Name = "tolDaryaftani";
            this.tolDaryaftani.Size = new System.Drawing.Size(188, 22);
            this.tolDaryaftani.Text = "اسناد دریافتنی";
            this.tolDaryaftani.Click += new System.EventHandler(this.tolDaryaftani_Click);
            // 
            // tolPardakhtani
            // 
            this.tolPardakhtani.Name = "tolPardakhtani";
            this.tolPardakhtani.Size = new System.Drawing.Size(188, 22);
            this.tolPardakhtani.Text = "اسناد پرداختنی";
            this.tolPardakhtani.Click += new System.EventHandler(this.tolPardakhtani_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
            // 
            // tolVariz
            // 
            this.tolVariz.Name = "tolVariz";
            this.tolVariz.Size = new System.Drawing.Size(188, 22);
            this.tolVariz.Text = "واریز به حساب";
            this.tolVariz.Click += new System.EventHandler(this.tolVariz_Click);
            // 
            // tolBaedasht
            // 
            this.tolBaedasht.Name = "tolBaedasht";
            this.tolBaedasht.Size = new System.Drawing.Size(188, 22);
            this.tolBaedasht.Text = "برداشت از حساب";
            this.tolBaedasht.Click += new System.EventHandler(this.tolBaedasht_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
            // 
            // tolDastehCheck
            // 
            this.tolDastehCheck.Name = "tolDastehCheck";
            this.tolDastehCheck.Size = new System.Drawing.Size(188, 22);
            this.tolDastehCheck.Text = "مدیریت دسته چک";
            this.tolDastehCheck.Click += new System.EventHandler(this.tolDastehCheck_Click);
            // 
            // tolHesab
            // 
            this.tolHesab.Name = "tolHesab";
            this.tolHesab.Size = new System.Drawing.Size(188, 22);
            this.tolHesab.Text = "مدیریت حساب";
            this.tolHesab.Click += new System.EventHandler(this.tolHesab_Click);
            // 
            // tolBank
            // 
            this.tolBank.Name = "tolBank";
            this.tolBank.Size = new System.Drawing.Size(188, 22);
            this.tolBank.Text = "مدیریت بانک و شعب";
            this.tolBank.Click += new System.EventHandler(this.tolBank_Click);
            // 
            // mnuAcc
            // 
            this.mnuAcc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolHazineh,
            this.tolRepHazineh});
            this.mnuAcc.Name = "mnuAcc";
            this.mnuAcc.Size = new System.Drawing.Size(96, 20);
            this.mnuAcc.Text = "حسابداری هزینه";
            // 
            // tolHazineh
            // 
            this.tolHazineh.Name = "tolHazineh";
            this.tolHazineh.Size = new System.Drawing.Size(138, 22);
            this.tolHazineh.Text = "ثبت هزینه ها";
            this.tolHazineh.Click += new System.EventHandler(this.tolHazineh_Click);
            // 
            // tolRepHazineh
            // 
            this.tolRepHazineh.Name = "tolRepHazineh";
            this.tolRepHazineh.Size = new System.Drawing.Size(138, 22);
            this.tolRepHazineh.Text = "گزارش هزینه";
            this.tolRepHazineh.Click += new System.EventHandler(this.tolRepHazineh_Click);
            // 
            // mnuAccount
            // 
            this.mnuAccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolSanad,
            this.tolViewSanad,
            this.toolStripSeparator17,
            this.tolTaraz,
            this.tolDafater,
            this.tolMoror,
            this.toolStripSeparator18,
            this.tolSanadStart,
            this.tolSanadEnd,
            this.tolCloseHesab,
            this.tolManageSanad,
            this.toolStripSeparator19,
            this.tolShenavar,
            this.tolCode,
            this.toolStripSeparator20,
            this.tolSetting});
            this.mnuAccount.Name = "mnuAccount";
            this.mnuAccount.Size = new System.Drawing.Size(137, 20);
            this.mnuAccount.Text = "حسابداری پیشرفته(دوبل)";
            this.mnuAccount.Visible = false;
            // 
            // tolSanad
            // 
            this.tolSanad.Name = "tolSanad";
            this.tolSanad.Size = new System.Drawing.Size(160, 22);
            this.tolSanad.Text = "صدور سند";
            this.tolSanad.Click += new System.EventHandler(this.tolSanad_Click);
            // 
            // tolViewSanad
            // 
            this.tolViewSanad.Name = "tolViewSanad";
            this.tolViewSanad.Size = new System.Drawing.Size(160, 22);
            this.tolViewSanad.Text = "دیدن اسناد";
            this.tolViewSanad.Click += new System.EventHandler(this.tolViewSanad_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(157, 6);
            // 
            // tolTaraz
            // 
            this.tolTaraz.Name = "tolTaraz";
            this.tolTaraz.Size = new System.Drawing.Size(160, 22);
            this.tolTaraz.Text = "ترازآزمایشی";
            this.tolTaraz.Click += new System.EventHandler(this.tolTaraz_Click);
            // 
            // tolDafater
            // 
            this.tolDafater.Name = "tolDafater";
            this.tolDafater.Size = new System.Drawing.Size(160, 22);
            this.tolDafater.Text = "دفاتر";
            this.tolDafater.Click += new System.EventHandler(this.tolDafater_Click);
            // 
            // tolMoror
            // 
            this.tolMoror.Name = "tolMoror";
            this.tolMoror.Size = new System.Drawing.Size(160, 22);
            this.tolMoror.Text = "مرور حساب";
            this.tolMoror.Click += new System.EventHandler(this.tolMoror_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(157, 6);
            // 
            // tolSanadStart
            // 
            this.tolSanadStart.Name = "tolSanadStart";
            this.tolSanadStart.Size = new System.Drawing.Size(160, 22);
            this.tolSanadStart.Text = "سند افتتاحیه";
            this.tolSanadStart.Click += new System.EventHandler(this.tolSanadStart_Click);
            // 
            // tolSanadEnd
            // 
            this.tolSanadEnd.Name = "tolSanadEnd";
            this.tolSanadEnd.Size = new System.Drawing.Size(160, 22);
            this.tolSanadEnd.Text = "سند اختتامیه";
            this.tolSanadEnd.Click += new System.EventHandler(this.tolSanadEnd_Click);
            // 
            // tolCloseHesab
            // 
            this.tolCloseHesab.Name = "tolCloseHesab";
            this.tolCloseHesab.Size = new System.Drawing.Size(160, 22);
            this.tolCloseHesab.Text = "بستن حساب";
            this.tolCloseHesab.Click += new System.EventHandler(this.tolCloseHesab_Click);
            // 
            // tolManageSanad
            // 
            this.tolManageSanad.Name = "tolManageSanad";
            this.tolManageSanad.Size = new System.Drawing.Size(160, 22);
            this.tolManageSanad.Text = "مدیریت اسناد";
            this.tolManageSanad.Click += new System.EventHandler(this.tolManageSanad_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(157, 6);
            // 
            // tolShenavar
            // 
            this.tolShenavar.Name = "tolShenavar";
            this.tolShenavar.Size = new System.Drawing.Size(160, 22);
            this.tolShenavar.Text = "شناورها(تفصیلی)";
            this.tolShenavar.Click += new System.EventHandler(this.tolShenavar_Click);
            // 
            // tolCode
            // 
            this.tolCode.Name = "tolCode";
            this.tolCode.Size = new System.Drawing.Size(160, 22);
            this.tolCode.Text = "کد کل و معین";
            this.tolCode.Click += new System.EventHandler(this.tolCode_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(157, 6);
            // 
            // tolSetting
            // 
            this.tolSetting.Name = "tolSetting";
            this.tolSetting.Size = new System.Drawing.Size(160, 22);
            this.tolSetting.Text = "تنظیمات";
            this.tolSetting.Click += new System.EventHandler(this.tolSetting_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolReport,
            this.tolMojodi,
            this.tolHesabAshkhas,
            this.tolSod});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new System.Drawing.Size(50, 20);
            this.mnuReport.Text = "گزارش";
            // 
            // tolReport
            // 
            this.tolReport.Name = "tolReport";
            this.tolReport.Size = new System.Drawing.Size(181, 22);
            this.tolReport.Text = "گزارش فروش";
            this.tolReport.Click += new System.EventHandler(this.tolReport_Click);
            // 
            // tolMojodi
            // 
            this.tolMojodi.Name = "tolMojodi";
            this.tolMojodi.Size = new System.Drawing.Size(181, 22);
            this.tolMojodi.Text = "گزارش موجودی کالاها";
            this.tolMojodi.Click += new System.EventHandler(this.mnuMojodi_Click);
            // 
            // tolHesabAshkhas
            // 
            this.tolHesabAshkhas.Name = "tolHesabAshkhas";
            this.tolHesabAshkhas.Size = new System.Drawing.Size(181, 22);
            this.tolHesabAshkhas.Text = "گزراش حساب اشخاص";
            this.tolHesabAshkhas.Click += new System.EventHandler(this.tolHesabAshkhas_Click);
            // 
            // tolSod
            // 
            this.tolSod.Name = "tolSod";
            this.tolSod.Size = new System.Drawing.Size(181, 22);
            this.tolSod.Text = "گزارش سود و زیان";
            this.tolSod.Click += new System.EventHandler(this.tolSod_Click);
            // 
            // mnuSet
            // 
            this.mnuSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolSet,
            this.tolPrinter,
            this.tolCaller,
            this.tolSaleMali,
            this.tolSetSms});
            this.mnuSet.Name = "mnuSet";
            this.mnuSet.Size = new System.Drawing.Size(111, 20);
            this.mnuSet.Text = "تنظیمات و امکانات";
            // 
            // tolSet
            // 
            this.tolSet.Name = "tolSet";
            this.tolSet.Size = new System.Drawing.Size(180, 22);
            this.tolSet.Text = "تنظیمات فروش";
            this.tolSet.Click += new System.EventHandler(this.tolSet_Click);
            // 
            // tolPrinter
            // 
            this.tolPrinter.Name = "tolPrinter";
            this.tolPrinter.Size = new System.Drawing.Size(180, 22);
            this.tolPrinter.Text = "تنظیمات چاپ";
            this.tolPrinter.Click += new System.EventHandler(this.tolPrinter_Click);
            // 
            // tolCaller
            // 
            this.tolCaller.Name = "tolCaller";
            this.tolCaller.Size = new System.Drawing.Size(180, 22);
            this.tolCaller.Text = "تنظیمات کالر آی دی";
            this.tolCaller.Click += new System.EventHandler(this.tolCaller_Click);
            // 
            // tolSaleMali
            // 
            this.tolSaleMali.Name = "tolSaleMali";
            this.tolSaleMali.Size = new System.Drawing.Size(180, 22);
            this.tolSaleMali.Text = "مدیریت سال مالی";
            this.tolSaleMali.Click += new System.EventHandler(this.tolSaleMali_Click);
            // 
            // tolSetSms
            // 
            this.tolSetSms.Name = "tolSetSms";
            this.tolSetSms.Size = new System.Drawing.Size(180, 22);
            this.tolSetSms.Text = "تنطیمات ارسال پیامک";
            this.tolSetSms.Click += new System.EventHandler(this.tolSetSms_Click);
            // 
            // mnuSecurity
            // 
            this.mnuSecurity.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUser,
            this.btnChangePass,
            this.toolStripSeparator14,
            this.btnDeleteData,
            this.btnTableManage});
            this.mnuSecurity.Name = "mnuSecurity";
            this.mnuSecurity.Size = new System.Drawing.Size(101, 20);
            this.mnuSecurity.Text = "امنیت و دسترسی";
            // 
            // btnUser
            // 
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(191, 22);
            this.btnUser.Text = "مدیریت کاربر و دسترسی";
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // btnChangePass
            // 
            this.btnChangePass.Name = "btnChangePass";
            this.btnChangePass.Size = new System.Drawing.Size(191, 22);
            this.btnChangePass.Text = "تغییر کلمه عبور";
            this.btnChangePass.Click += new System.EventHandler(this.btnChangePass_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(188, 6);
            // 
            // btnDeleteData
            // 
            this.btnDeleteData.Name = "btnDeleteData";
            this.btnDeleteData.Size = new System.Drawing.Size(191, 22);
            this.btnDeleteData.Text = "حذف اطلاعات";
            this.btnDeleteData.Click += new System.EventHandler(this.btnDeleteData_Click);
            // 
            // btnTableManage
            // 
            this.btnTableManage.Name = "btnTableManage";
            this.btnTableManage.Size = new System.Drawing.Size(191, 22);
            this.btnTableManage.Text = "مدیریت جداول";
            this.btnTableManage.Click += new System.EventHandler(this.btnTableManage_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolFactor,
            this.tolFactorManage,
            this.tolFactorPish,
            this.tolFactorTmp,
            this.toolStripSeparator9,
            this.tolSandogh,
            this.tolCheckSodor,
            this.toolStripSeparator10,
            this.tolAshkhas,
            this.toolStripSeparator11,
            this.tolRepForosh,
            this.tolRepAshkhas,
            this.tolCallerID,
            this.tolSendSms});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1050, 86);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tolFactor
            // 
            this.tolFactor.Image = global::BrameZa.Properties.Resources.shopping12;
            this.tolFactor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tolFactor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolFactor.Name = "tolFactor";
            this.tolFactor.Size = new System.Drawing.Size(68, 83);
            this.tolFactor.Text = "فاکتور";
            this.tolFactor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tolFactor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolFactor.Click += new System.EventHandler(this.tolFactor_Click);
            this.tolFactor.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolFactor.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // tolFactorManage
            // 
            this.tolFactorManage.Image = global::BrameZa.Properties.Resources.search_b_icon;
            this.tolFactorManage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolFactorManage.Name = "tolFactorManage";
            this.tolFactorManage.Size = new System.Drawing.Size(86, 83);
            this.tolFactorManage.Text = "نمایش فاکتورها";
            this.tolFactorManage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolFactorManage.Click += new System.EventHandler(this.tolFactorManage_Click);
            this.tolFactorManage.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolFactorManage.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // tolFactorPish
            // 
            this.tolFactorPish.Image = global::BrameZa.Properties.Resources.Acc06;
            this.tolFactorPish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolFactorPish.Name = "tolFactorPish";
            this.tolFactorPish.Size = new System.Drawing.Size(68, 83);
            this.tolFactorPish.Text = "پیش فاکتور";
            this.tolFactorPish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolFactorPish.Click += new System.EventHandler(this.tolFactorPish_Click);
            this.tolFactorPish.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolFactorPish.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // tolFactorTmp
            // 
            this.tolFactorTmp.Image = global::BrameZa.Properties.Resources.Change7;
            this.tolFactorTmp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolFactorTmp.Name = "tolFactorTmp";
            this.tolFactorTmp.Size = new System.Drawing.Size(74, 83);
            this.tolFactorTmp.Text = "فاکتور موقت";
            this.tolFactorTmp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolFactorTmp.ToolTipText = "ایجاد فاکتورهای موقت در مراکز با چند فروشنده";
            this.tolFactorTmp.Click += new System.EventHandler(this.tolFactorTmp_Click);
            this.tolFactorTmp.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolFactorTmp.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 86);
            // 
            // tolSandogh
            // 
            this.tolSandogh.Image = global::BrameZa.Properties.Resources._20;
            this.tolSandogh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolSandogh.Name = "tolSandogh";
            this.tolSandogh.Size = new System.Drawing.Size(68, 83);
            this.tolSandogh.Text = "صندوق";
            this.tolSandogh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolSandogh.Click += new System.EventHandler(this.tolSandoq_Click);
            this.tolSandogh.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolSandogh.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // tolCheckSodor
            // 
            this.tolCheckSodor.Image = global::BrameZa.Properties.Resources._07;
            this.tolCheckSodor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolCheckSodor.Name = "tolCheckSodor";
            this.tolCheckSodor.Size = new System.Drawing.Size(68, 83);
            this.tolCheckSodor.Text = "صدور چک";
            this.tolCheckSodor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolCheckSodor.Click += new System.EventHandler(this.tolCheck_Click);
            this.tolCheckSodor.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolCheckSodor.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 86);
            // 
            // tolAshkhas
            // 
            this.tolAshkhas.Image = global::BrameZa.Properties.Resources.Apps_preferences_contact_list_icon;
            this.tolAshkhas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolAshkhas.Name = "tolAshkhas";
            this.tolAshkhas.Size = new System.Drawing.Size(91, 83);
            this.tolAshkhas.Text = "مدیریت اشخاص";
            this.tolAshkhas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolAshkhas.Click += new System.EventHandler(this.tolAshkhas_Click);
            this.tolAshkhas.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolAshkhas.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 86);
            // 
            // tolRepForosh
            // 
            this.tolRepForosh.Image = global::BrameZa.Properties.Resources.Acc04;
            this.tolRepForosh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolRepForosh.Name = "tolRepForosh";
            this.tolRepForosh.Size = new System.Drawing.Size(75, 83);
            this.tolRepForosh.Text = "گزارش فروش";
            this.tolRepForosh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolRepForosh.Click += new System.EventHandler(this.tolReport_Click);
            this.tolRepForosh.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolRepForosh.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // tolRepAshkhas
            // 
            this.tolRepAshkhas.Image = global::BrameZa.Properties.Resources.Acc05;
            this.tolRepAshkhas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolRepAshkhas.Name = "tolRepAshkhas";
            this.tolRepAshkhas.Size = new System.Drawing.Size(118, 83);
            this.tolRepAshkhas.Text = "گزارش حساب اشخاص";
            this.tolRepAshkhas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolRepAshkhas.Click += new System.EventHandler(this.tolHesabAshkhas_Click);
            this.tolRepAshkhas.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolRepAshkhas.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // tolCallerID
            // 
            this.tolCallerID.Image = global::BrameZa.Properties.Resources.Caller03;
            this.tolCallerID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolCallerID.Name = "tolCallerID";
            this.tolCallerID.Size = new System.Drawing.Size(68, 83);
            this.tolCallerID.Text = "کالر آی دی";
            this.tolCallerID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolCallerID.Click += new System.EventHandler(this.tolCallerID_Click);
            this.tolCallerID.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolCallerID.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // tolSendSms
            // 
            this.tolSendSms.Image = global::BrameZa.Properties.Resources.sms01;
            this.tolSendSms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolSendSms.Name = "tolSendSms";
            this.tolSendSms.Size = new System.Drawing.Size(71, 83);
            this.tolSendSms.Text = "ارسال پیامک";
            this.tolSendSms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolSendSms.Click += new System.EventHandler(this.tolSendSms_Click);
            this.tolSendSms.MouseEnter += new System.EventHandler(this.tolFactor_MouseEnter);
            this.tolSendSms.MouseLeave += new System.EventHandler(this.tolFactor_MouseLeave);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.White;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(151, 177);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(87, 23);
            this.labelX6.TabIndex = 14;
            this.labelX6.Text = "کاربر جاری";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblUser
            // 
            this.lblUser.BackColor = System.Drawing.Color.White;
            this.lblUser.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUser.BackgroundStyle.BorderBottomWidth = 1;
            this.lblUser.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblUser.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUser.BackgroundStyle.BorderLeftWidth = 1;
            this.lblUser.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUser.BackgroundStyle.BorderRightWidth = 1;
            this.lblUser.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUser.BackgroundStyle.BorderTopWidth = 1;
            this.lblUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUser.Location = new System.Drawing.Point(12, 177);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(133, 23);
            this.lblUser.TabIndex = 15;
            this.lblUser.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.White;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(151, 148);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(87, 23);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "سال مالی جاری";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblYear
            // 
            this.lblYear.BackColor = System.Drawing.Color.White;
            this.lblYear.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblYear.BackgroundStyle.BorderBottomWidth = 1;
            this.lblYear.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblYear.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblYear.BackgroundStyle.BorderLeftWidth = 1;
            this.lblYear.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblYear.BackgroundStyle.BorderRightWidth = 1;
            this.lblYear.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblYear.BackgroundStyle.BorderTopWidth = 1;
            this.lblYear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYear.Location = new System.Drawing.Point(92, 148);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(53, 23);
            this.lblYear.TabIndex = 17;
            this.lblYear.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCompany.BackColor = System.Drawing.Color.White;
            this.lblCompany.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCompany.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCompany.ForeColor = System.Drawing.Color.Black;
            this.lblCompany.Location = new System.Drawing.Point(742, 116);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(300, 25);
            this.lblCompany.TabIndex = 13;
            this.lblCompany.Text = "شرکت نمونه سازان";
            this.lblCompany.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblCompany.Click += new System.EventHandler(this.lblCompany_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.White;
            this.lblVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVersion.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Location = new System.Drawing.Point(12, 117);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(133, 23);
            this.lblVersion.TabIndex = 10;
            this.lblVersion.Text = "ویرایش 01-97";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.White;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(139, 119);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(154, 23);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "سیستم جامع فروشگاهی";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX1.BackColor = System.Drawing.Color.White;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("B Kamran", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(711, 148);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(327, 30);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "طراحی و تولید : شرکت نمونه سازان(گروه نمونه)";
            // 
            // mnuSanadEbteda
            // 
            this.mnuSanadEbteda.Name = "mnuSanadEbteda";
            this.mnuSanadEbteda.Size = new System.Drawing.Size(206, 22);
            this.mnuSanadEbteda.Text = "سند ابتدای دوره";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackgroundImage = global::BrameZa.Properties.Resources._17;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(4, 109);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1041, 404);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.linkLabel1.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(12, 479);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(180, 29);
            this.linkLabel1.TabIndex = 23;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.sample-group.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // SaleFrmMasterSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1050, 517);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.mnuMaster);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMaster;
            this.Name = "SaleFrmMasterSale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "نرم افزار فروشگاهی - نمونه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMasterSale_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMasterSale_FormClosed);
            this.Load += new System.EventHandler(this.FrmMasterSale_Load);
            this.mnuMaster.ResumeLayout(false);
            this.mnuMaster.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuBase;
        private System.Windows.Forms.ToolStripMenuItem mnuFactor;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tolFactor;
        private System.Windows.Forms.ToolStripButton tolFactorPish;
        private System.Windows.Forms.ToolStripButton tolFactorManage;
        private System.Windows.Forms.ToolStripButton tolAshkhas;
        private System.Windows.Forms.ToolStripMenuItem mnuSet;
        private System.Windows.Forms.ToolStripMenuItem mnuSecurity;
        private System.Windows.Forms.ToolStripMenuItem tolYear;
        private System.Windows.Forms.ToolStripMenuItem tolExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblUser;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblYear;
        private DevComponents.DotNetBar.LabelX lblCompany;
        private DevComponents.DotNetBar.LabelX lblVersion;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStripMenuItem tolSet;
        private System.Windows.Forms.ToolStripMenuItem tolFactorPishManage;
        private System.Windows.Forms.ToolStripMenuItem tolPishFactor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tolFactorMnage;
        private System.Windows.Forms.ToolStripMenuItem tolFactorSodor;
        private System.Windows.Forms.ToolStripMenuItem mnuAshkas;
        private System.Windows.Forms.ToolStripMenuItem tolPrinter;
        private System.Windows.Forms.ToolStripMenuItem tolSaleMali;
        private System.Windows.Forms.ToolStripMenuItem mnuReport;
        private System.Windows.Forms.ToolStripMenuItem tolReport;
        private System.Windows.Forms.ToolStripMenuItem tolMojodi;
        private System.Windows.Forms.ToolStripMenuItem mnuStore;
        private System.Windows.Forms.ToolStripMenuItem mnuResid;
        private System.Windows.Forms.ToolStripMenuItem mnuMasraf;
        private System.Windows.Forms.ToolStripMenuItem mnuSanadBargashtKharid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuSanadBargashtMasraf;
        private System.Windows.Forms.ToolStripMenuItem mnuSanadEnteghal;
        private System.Windows.Forms.ToolStripMenuItem mnuMojodi;
        private System.Windows.Forms.ToolStripMenuItem mnuKardeks;
        private System.Windows.Forms.ToolStripMenuItem mnuRepRiali;
        private System.Windows.Forms.ToolStripMenuItem mnuBarcode;
        private System.Windows.Forms.ToolStripMenuItem mnuAnbar;
        private System.Windows.Forms.ToolStripMenuItem mnuKalaKhadamat;
        private System.Windows.Forms.ToolStripMenuItem mnuVahed;
        private System.Windows.Forms.ToolStripMenuItem mnuTypeKala;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuSanadEbteda;
        private System.Windows.Forms.ToolStripMenuItem mnuBank;
        private System.Windows.Forms.ToolStripMenuItem tolCheck;
        private System.Windows.Forms.ToolStripMenuItem tolDaryaftani;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tolVariz;
        private System.Windows.Forms.ToolStripMenuItem tolBaedasht;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tolDastehCheck;
        private System.Windows.Forms.ToolStripMenuItem tolHesab;
        private System.Windows.Forms.ToolStripMenuItem tolBank;
        private System.Windows.Forms.ToolStripMenuItem tolPardakhtani;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tolSandoq;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tolSandogh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tolCheckSodor;
        private System.Windows.Forms.ToolStripMenuItem tolHesabAshkhas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tolRepForosh;
        private System.Windows.Forms.ToolStripButton tolRepAshkhas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tolSodorSanadFactor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuGhatee;
        private System.Windows.Forms.ToolStripMenuItem btnUser;
        private System.Windows.Forms.ToolStripMenuItem btnChangePass;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem btnTableManage;
        private System.Windows.Forms.ToolStripMenuItem mnuBargashtAll;
        private System.Windows.Forms.ToolStripMenuItem tolCaller;
        private System.Windows.Forms.ToolStripButton tolCallerID;
        private System.Windows.Forms.ToolStripMenuItem mnuAcc;
        private System.Windows.Forms.ToolStripMenuItem tolHazineh;
        private System.Windows.Forms.ToolStripMenuItem tolRepHazineh;
        private System.Windows.Forms.ToolStripMenuItem tolSod;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem mnuAnbargardani;
        private System.Windows.Forms.ToolStripMenuItem mnuEnteghalMojodi;
        private System.Windows.Forms.ToolStripMenuItem mnuViewSanadAG;
        private System.Windows.Forms.ToolStripMenuItem btnDeleteData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem mnuEnteghalKala;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ToolStripMenuItem mnuAccount;
        private System.Windows.Forms.ToolStripMenuItem tolSanad;
        private System.Windows.Forms.ToolStripMenuItem tolViewSanad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem tolTaraz;
        private System.Windows.Forms.ToolStripMenuItem tolDafater;
        private System.Windows.Forms.ToolStripMenuItem tolMoror;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem tolSanadStart;
        private System.Windows.Forms.ToolStripMenuItem tolSanadEnd;
        private System.Windows.Forms.ToolStripMenuItem tolCloseHesab;
        private System.Windows.Forms.ToolStripMenuItem tolManageSanad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem tolShenavar;
        private System.Windows.Forms.ToolStripMenuItem tolCode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem tolSetting;
        private System.Windows.Forms.ToolStripButton tolFactorTmp;
        private System.Windows.Forms.ToolStripMenuItem tolSetSms;
        private System.Windows.Forms.ToolStripButton tolSendSms;
        private System.Windows.Forms.ToolStripMenuItem tolFactorMovaghat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem tolCurFast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
    }
}
