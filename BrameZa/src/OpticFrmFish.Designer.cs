namespace BrameZa
{
    public partial class OpticFrmFish : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCurA1 = new DevComponents.DotNetBar.LabelX();
            this.lblCurF1 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtDateS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurA1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurF1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDA1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDF1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurTA1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurTF1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumberS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurMandeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblMoalaq = new DevComponents.DotNetBar.LabelX();
            this.btnMoalegh = new DevComponents.DotNetBar.ButtonX();
            this.PD_N = new System.Windows.Forms.ComboBox();
            this.AXIS_N_L = new System.Windows.Forms.ComboBox();
            this.txtDescTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.AXIS_D_L = new System.Windows.Forms.ComboBox();
            this.CYL_N_L = new System.Windows.Forms.ComboBox();
            this.CYL_D_L = new System.Windows.Forms.ComboBox();
            this.SPH_N_L = new System.Windows.Forms.ComboBox();
            this.SPH_D_L = new System.Windows.Forms.ComboBox();
            this.ADD_DN_L = new System.Windows.Forms.ComboBox();
            this.ADD_DN = new System.Windows.Forms.ComboBox();
            this.PD_D = new System.Windows.Forms.ComboBox();
            this.AXIS_N_R = new System.Windows.Forms.ComboBox();
            this.CYL_N_R = new System.Windows.Forms.ComboBox();
            this.CYL_D_R = new System.Windows.Forms.ComboBox();
            this.SPH_N_R = new System.Windows.Forms.ComboBox();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.AXIS_D_R = new System.Windows.Forms.ComboBox();
            this.SPH_D_R = new System.Windows.Forms.ComboBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveCur = new DevComponents.DotNetBar.ButtonX();
            this.GridCur = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdCurFish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDateCur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCurDaryaft1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbVajeh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbDaryaft1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtKart1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DelRow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtKart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txtCurDaryaft = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.cmbVajeh = new System.Windows.Forms.ComboBox();
            this.cmbDaryaft = new System.Windows.Forms.ComboBox();
            this.btnDelCur = new DevComponents.DotNetBar.ButtonX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtNameM = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnClear1 = new DevComponents.DotNetBar.ButtonX();
            this.txtTest = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurAdd1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.cmbTypeDid1 = new System.Windows.Forms.ComboBox();
            this.cmbFram1 = new System.Windows.Forms.ComboBox();
            this.cmbAdasi1 = new System.Windows.Forms.ComboBox();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.lblCurA22 = new DevComponents.DotNetBar.LabelX();
            this.lblCurA33 = new DevComponents.DotNetBar.LabelX();
            this.lblCurA11 = new DevComponents.DotNetBar.LabelX();
            this.lblCurF22 = new DevComponents.DotNetBar.LabelX();
            this.lblCurF33 = new DevComponents.DotNetBar.LabelX();
            this.lblCurF11 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnClear3 = new DevComponents.DotNetBar.ButtonX();
            this.txtCurAdd3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.cmbTypeDid3 = new System.Windows.Forms.ComboBox();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.cmbAdasi3 = new System.Windows.Forms.ComboBox();
            this.lblCurF3 = new DevComponents.DotNetBar.LabelX();
            this.lblCurA3 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.txtDesc3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTF3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTA3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.txtDF3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.txtDA3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.cmbFram3 = new System.Windows.Forms.ComboBox();
            this.txtCurA3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurF3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnClear2 = new DevComponents.DotNetBar.ButtonX();
            this.txtCurAdd2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.cmbTypeDid2 = new System.Windows.Forms.ComboBox();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.lblCurF2 = new DevComponents.DotNetBar.LabelX();
            this.lblCurA2 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTF2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTA2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.txtDF2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.txtDA2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.cmbFram2 = new System.Windows.Forms.ComboBox();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.cmbAdasi2 = new System.Windows.Forms.ComboBox();
            this.txtCurA2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurF2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.cmbDr = new System.Windows.Forms.ComboBox();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.txtCurTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurSumDaryafti = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintK = new DevComponents.DotNetBar.ButtonX();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.btnPrintM = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.txtMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAge = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.txtIdS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSearchNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDateTa = new Atf.UI.DateTimeSelector();
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.chkAmadeh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMoalagh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTahvili = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkToDay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grpView = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GridItemView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.Windows.Forms.Control)this.panelEx2).SuspendLayout();
            ((System.Windows.Forms.Control)this.panelEx3).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridCur).BeginInit();
            ((System.Windows.Forms.Control)this.panelEx4).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.Windows.Forms.Control)(this.tabControl1)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.tabControlPanel1)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.tabControlPanel3)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.tabControlPanel2)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.Windows.Forms.Control)this.groupPanel1).SuspendLayout();
            ((System.Windows.Forms.Control)this.grpView).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridItemView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCurA1
            // 
            this.lblCurA1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblCurA1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA1.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurA1.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblCurA1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA1.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurA1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA1.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurA1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA1.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurA1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurA1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurA1.Location = new System.Drawing.Point(4, 69);
            this.lblCurA1.Name = "lblCurA1";
            this.lblCurA1.Size = new System.Drawing.Size(99, 30);
            this.lblCurA1.TabIndex = 5;
            this.lblCurA1.Text = "0";
            // 
            // lblCurF1
            // 
            this.lblCurF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblCurF1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF1.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurF1.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblCurF1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF1.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurF1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF1.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurF1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF1.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurF1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurF1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurF1.Location = new System.Drawing.Point(4, 1);
            this.lblCurF1.Name = "lblCurF1";
            this.lblCurF1.Size = new System.Drawing.Size(99, 30);
            this.lblCurF1.TabIndex = 5;
            this.lblCurF1.Text = "0";
            // 
            // labelX30
            // 
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(111, 8);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(39, 23);
            this.labelX30.TabIndex = 2;
            this.labelX30.Text = "تاریخ";
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(274, 73);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(75, 23);
            this.labelX42.TabIndex = 2;
            this.labelX42.Text = "عدسی/لنز اول";
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(288, 408);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(75, 23);
            this.labelX31.TabIndex = 2;
            this.labelX31.Text = "جنسیت";
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(104, 104);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(32, 23);
            this.labelX41.TabIndex = 2;
            this.labelX41.Text = "مبلغ";
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(104, 36);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(32, 23);
            this.labelX38.TabIndex = 2;
            this.labelX38.Text = "مبلغ";
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(306, 107);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(43, 23);
            this.labelX40.TabIndex = 2;
            this.labelX40.Text = "تخفیف";
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(306, 39);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(43, 23);
            this.labelX37.TabIndex = 2;
            this.labelX37.Text = "تخفیف";
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(290, 8);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(71, 23);
            this.labelX23.TabIndex = 2;
            this.labelX23.Text = "شماره سفارش";
            // 
            // txtDateS
            // 
            // 
            // 
            // 
            this.txtDateS.Border.Class = "TextBoxBorder";
            this.txtDateS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDateS.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtDateS.Enabled = false;
            this.txtDateS.Location = new System.Drawing.Point(3, 8);
            this.txtDateS.Name = "txtDateS";
            this.txtDateS.PreventEnterBeep = true;
            this.txtDateS.Size = new System.Drawing.Size(105, 27);
            this.txtDateS.TabIndex = 1;
            // 
            // txtCurA1
            // 
            // 
            // 
            // 
            this.txtCurA1.Border.Class = "TextBoxBorder";
            this.txtCurA1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurA1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtCurA1.Enabled = false;
            this.txtCurA1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurA1.Location = new System.Drawing.Point(4, 104);
            this.txtCurA1.Name = "txtCurA1";
            this.txtCurA1.PreventEnterBeep = true;
            this.txtCurA1.Size = new System.Drawing.Size(99, 27);
            this.txtCurA1.TabIndex = 3;
            // 
            // txtCurF1
            // 
            // 
            // 
            // 
            this.txtCurF1.Border.Class = "TextBoxBorder";
            this.txtCurF1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurF1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtCurF1.Enabled = false;
            this.txtCurF1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurF1.Location = new System.Drawing.Point(4, 36);
            this.txtCurF1.Name = "txtCurF1";
            this.txtCurF1.PreventEnterBeep = true;
            this.txtCurF1.Size = new System.Drawing.Size(99, 27);
            this.txtCurF1.TabIndex = 3;
            // 
            // txtDA1
            // 
            // 
            // 
            // 
            this.txtDA1.Border.Class = "TextBoxBorder";
            this.txtDA1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDA1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDA1.Location = new System.Drawing.Point(243, 103);
            this.txtDA1.Name = "txtDA1";
            this.txtDA1.PreventEnterBeep = true;
            this.txtDA1.Size = new System.Drawing.Size(32, 27);
            this.txtDA1.TabIndex = 4;
            this.txtDA1.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.txtDA1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDA1_KeyDown);
            this.txtDA1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtDA1.Leave += new System.EventHandler(this.txtDA1_Leave);
            // 
            // txtDF1
            // 
            // 
            // 
            // 
            this.txtDF1.Border.Class = "TextBoxBorder";
            this.txtDF1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDF1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDF1.Location = new System.Drawing.Point(243, 35);
            this.txtDF1.Name = "txtDF1";
            this.txtDF1.PreventEnterBeep = true;
            this.txtDF1.Size = new System.Drawing.Size(32, 27);
            this.txtDF1.TabIndex = 1;
            this.txtDF1.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.txtDF1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDF1_KeyDown);
            this.txtDF1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtDF1.Leave += new System.EventHandler(this.txtDF1_Leave);
            // 
            // txtCurTA1
            // 
            // 
            // 
            // 
            this.txtCurTA1.Border.Class = "TextBoxBorder";
            this.txtCurTA1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTA1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurTA1.Location = new System.Drawing.Point(144, 103);
            this.txtCurTA1.Name = "txtCurTA1";
            this.txtCurTA1.PreventEnterBeep = true;
            this.txtCurTA1.Size = new System.Drawing.Size(95, 27);
            this.txtCurTA1.TabIndex = 5;
            this.txtCurTA1.TextChanged += new System.EventHandler(this.txtCurTA1_TextChanged);
            this.txtCurTA1.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.txtCurTA1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurTA1_KeyDown);
            this.txtCurTA1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtCurTA1.Leave += new System.EventHandler(this.txtCurTA1_Leave);
            // 
            // txtCurTF1
            // 
            // 
            // 
            // 
            this.txtCurTF1.Border.Class = "TextBoxBorder";
            this.txtCurTF1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTF1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurTF1.Location = new System.Drawing.Point(144, 35);
            this.txtCurTF1.Name = "txtCurTF1";
            this.txtCurTF1.PreventEnterBeep = true;
            this.txtCurTF1.Size = new System.Drawing.Size(95, 27);
            this.txtCurTF1.TabIndex = 2;
            this.txtCurTF1.TextChanged += new System.EventHandler(this.txtCurTF1_TextChanged);
            this.txtCurTF1.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.txtCurTF1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurTF1_KeyDown);
            this.txtCurTF1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtCurTF1.Leave += new System.EventHandler(this.txtCurTF1_Leave);
            // 
            // txtNumberS
            // 
            // 
            // 
            // 
            this.txtNumberS.Border.Class = "TextBoxBorder";
            this.txtNumberS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumberS.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNumberS.Enabled = false;
            this.txtNumberS.Location = new System.Drawing.Point(195, 8);
            this.txtNumberS.Name = "txtNumberS";
            this.txtNumberS.PreventEnterBeep = true;
            this.txtNumberS.Size = new System.Drawing.Size(85, 27);
            this.txtNumberS.TabIndex = 0;
            this.txtNumberS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            // 
            // txtCurMandeh
            // 
            // 
            // 
            // 
            this.txtCurMandeh.Border.Class = "TextBoxBorder";
            this.txtCurMandeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurMandeh.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtCurMandeh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurMandeh.ForeColor = System.Drawing.Color.Red;
            this.txtCurMandeh.Location = new System.Drawing.Point(8, 306);
            this.txtCurMandeh.Name = "txtCurMandeh";
            this.txtCurMandeh.PreventEnterBeep = true;
            this.txtCurMandeh.Size = new System.Drawing.Size(108, 30);
            this.txtCurMandeh.TabIndex = 3;
            this.txtCurMandeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurMandeh_KeyPress);
            // 
            // labelX34
            // 
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.ForeColor = System.Drawing.Color.Red;
            this.labelX34.Location = new System.Drawing.Point(130, 306);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(40, 23);
            this.labelX34.TabIndex = 2;
            this.labelX34.Text = "مانده";
            // 
            // txtCurTotal
            // 
            // 
            // 
            // 
            this.txtCurTotal.Border.Class = "TextBoxBorder";
            this.txtCurTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTotal.DisabledBackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCurTotal.Enabled = false;
            this.txtCurTotal.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurTotal.Location = new System.Drawing.Point(176, 272);
            this.txtCurTotal.Name = "txtCurTotal";
            this.txtCurTotal.PreventEnterBeep = true;
            this.txtCurTotal.Size = new System.Drawing.Size(108, 30);
            this.txtCurTotal.TabIndex = 3;
            this.txtCurTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(289, 273);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(65, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "مبلغ کل";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX2.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderRightWidth = 1;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX2.BackgroundStyle.BorderTopWidth = 1;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(17, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(54, 22);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "PX";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblMoalaq,
            this.btnMoalegh,
            this.PD_N,
            this.AXIS_N_L,
            this.txtDescTotal,
            this.AXIS_D_L,
            this.CYL_N_L,
            this.CYL_D_L,
            this.SPH_N_L,
            this.SPH_D_L,
            this.ADD_DN_L,
            this.ADD_DN,
            this.PD_D,
            this.AXIS_N_R,
            this.CYL_N_R,
            this.CYL_D_R,
            this.SPH_N_R,
            this.labelX51,
            this.AXIS_D_R,
            this.SPH_D_R,
            this.labelX7,
            this.labelX5,
            this.labelX6,
            this.labelX22,
            this.labelX21,
            this.labelX29,
            this.labelX20,
            this.labelX19,
            this.labelX28,
            this.labelX27,
            this.labelX18,
            this.labelX17,
            this.labelX26,
            this.labelX25,
            this.labelX16,
            this.labelX24,
            this.labelX15,
            this.labelX14,
            this.labelX3,
            this.labelX4,
            this.labelX13,
            this.labelX10,
            this.labelX12,
            this.labelX9,
            this.labelX11,
            this.labelX8,
            this.labelX2});
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(323, 5);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(448, 282);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // lblMoalaq
            // 
            this.lblMoalaq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblMoalaq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoalaq.ForeColor = System.Drawing.Color.White;
            this.lblMoalaq.Location = new System.Drawing.Point(259, 253);
            this.lblMoalaq.Name = "lblMoalaq";
            this.lblMoalaq.Size = new System.Drawing.Size(179, 23);
            this.lblMoalaq.TabIndex = 17;
            this.lblMoalaq.Text = "قبض انتخابی معلق می باشد";
            this.lblMoalaq.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnMoalegh
            // 
            this.btnMoalegh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMoalegh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMoalegh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoalegh.Image = global::BrameZa.Properties.Resources._1147;
            this.btnMoalegh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMoalegh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnMoalegh.Location = new System.Drawing.Point(17, 249);
            this.btnMoalegh.Name = "btnMoalegh";
            this.btnMoalegh.Size = new System.Drawing.Size(102, 30);
            this.btnMoalegh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMoalegh.TabIndex = 20;
            this.btnMoalegh.Text = "معلق شود";
            this.btnMoalegh.Click += new System.EventHandler(this.btnMoalegh_Click);
            // 
            // PD_N
            // 
            this.PD_N.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.PD_N.FormattingEnabled = true;
            this.PD_N.IntegralHeight = false;
            this.PD_N.Location = new System.Drawing.Point(297, 156);
            this.PD_N.Name = "PD_N";
            this.PD_N.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PD_N.Size = new System.Drawing.Size(68, 28);
            this.PD_N.TabIndex = 8;
            this.PD_N.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.PD_N.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PD_N_KeyDown);
            this.PD_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PD_D_KeyPress);
            // 
            // AXIS_N_L
            // 
            this.AXIS_N_L.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.AXIS_N_L.FormattingEnabled = true;
            this.AXIS_N_L.IntegralHeight = false;
            this.AXIS_N_L.Location = new System.Drawing.Point(222, 173);
            this.AXIS_N_L.Name = "AXIS_N_L";
            this.AXIS_N_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AXIS_N_L.Size = new System.Drawing.Size(68, 28);
            this.AXIS_N_L.TabIndex = 15;
            this.AXIS_N_L.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.AXIS_N_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AXIS_N_L_KeyDown);
            this.AXIS_N_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            // 
            // txtDescTotal
            // 
            // 
            // 
            // 
            this.txtDescTotal.Border.Class = "TextBoxBorder";
            this.txtDescTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescTotal.Location = new System.Drawing.Point(17, 220);
            this.txtDescTotal.MaxLength = 500;
            this.txtDescTotal.Name = "txtDescTotal";
            this.txtDescTotal.PreventEnterBeep = true;
            this.txtDescTotal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescTotal.Size = new System.Drawing.Size(367, 27);
            this.txtDescTotal.TabIndex = 17;
            this.txtDescTotal.TextChanged += new System.EventHandler(this.txtDescTotal_TextChanged);
            this.txtDescTotal.Enter += new System.EventHandler(this.txtDescTotal_Enter);
            this.txtDescTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescTotal_KeyDown);
            // 
            // AXIS_D_L
            // 
            this.AXIS_D_L.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.AXIS_D_L.FormattingEnabled = true;
            this.AXIS_D_L.IntegralHeight = false;
            this.AXIS_D_L.Location = new System.Drawing.Point(222, 80);
            this.AXIS_D_L.Name = "AXIS_D_L";
            this.AXIS_D_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AXIS_D_L.Size = new System.Drawing.Size(68, 28);
            this.AXIS_D_L.TabIndex = 5;
            this.AXIS_D_L.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.AXIS_D_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.AXIS_D_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            // 
            // CYL_N_L
            // 
            this.CYL_N_L.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.CYL_N_L.FormattingEnabled = true;
            this.CYL_N_L.IntegralHeight = false;
            this.CYL_N_L.Location = new System.Drawing.Point(149, 173);
            this.CYL_N_L.Name = "CYL_N_L";
            this.CYL_N_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CYL_N_L.Size = new System.Drawing.Size(68, 28);
            this.CYL_N_L.TabIndex = 14;
            this.CYL_N_L.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.CYL_N_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.CYL_N_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.CYL_N_L.Leave += new System.EventHandler(this.CYL_N_L_Leave);
            // 
            // CYL_D_L
            // 
            this.CYL_D_L.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.CYL_D_L.FormattingEnabled = true;
            this.CYL_D_L.IntegralHeight = false;
            this.CYL_D_L.ItemHeight = 20;
            this.CYL_D_L.Location = new System.Drawing.Point(149, 80);
            this.CYL_D_L.Name = "CYL_D_L";
            this.CYL_D_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CYL_D_L.Size = new System.Drawing.Size(68, 28);
            this.CYL_D_L.TabIndex = 4;
            this.CYL_D_L.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.CYL_D_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.CYL_D_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.CYL_D_L.Leave += new System.EventHandler(this.CYL_D_L_Leave);
            // 
            // SPH_N_L
            // 
            this.SPH_N_L.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.SPH_N_L.FormattingEnabled = true;
            this.SPH_N_L.IntegralHeight = false;
            this.SPH_N_L.Location = new System.Drawing.Point(74, 173);
            this.SPH_N_L.Name = "SPH_N_L";
            this.SPH_N_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SPH_N_L.Size = new System.Drawing.Size(68, 28);
            this.SPH_N_L.TabIndex = 13;
            this.SPH_N_L.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.SPH_N_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.SPH_N_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.SPH_N_L.Leave += new System.EventHandler(this.SPH_N_L_Leave);
            // 
            // SPH_D_L
            // 
            this.SPH_D_L.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.SPH_D_L.FormattingEnabled = true;
            this.SPH_D_L.IntegralHeight = false;
            this.SPH_D_L.Location = new System.Drawing.Point(74, 80);
            this.SPH_D_L.Name = "SPH_D_L";
            this.SPH_D_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SPH_D_L.Size = new System.Drawing.Size(68, 28);
            this.SPH_D_L.TabIndex = 3;
            this.SPH_D_L.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.SPH_D_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.SPH_D_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.SPH_D_L.Leave += new System.EventHandler(this.SPH_D_L_Leave);
            // 
            // ADD_DN_L
            // 
            this.ADD_DN_L.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.ADD_DN_L.FormattingEnabled = true;
            this.ADD_DN_L.IntegralHeight = false;
            this.ADD_DN_L.Location = new System.Drawing.Point(370, 80);
            this.ADD_DN_L.Name = "ADD_DN_L";
            this.ADD_DN_L.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ADD_DN_L.Size = new System.Drawing.Size(68, 28);
            this.ADD_DN_L.TabIndex = 7;
            this.ADD_DN_L.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.ADD_DN_L.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ADD_DN_L_KeyDown);
            this.ADD_DN_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.ADD_DN_L.Leave += new System.EventHandler(this.ADD_DN_L_Leave);
            // 
            // ADD_DN
            // 
            this.ADD_DN.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.ADD_DN.FormattingEnabled = true;
            this.ADD_DN.IntegralHeight = false;
            this.ADD_DN.Location = new System.Drawing.Point(370, 35);
            this.ADD_DN.Name = "ADD_DN";
            this.ADD_DN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ADD_DN.Size = new System.Drawing.Size(68, 28);
            this.ADD_DN.TabIndex = 7;
            this.ADD_DN.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.ADD_DN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ADD_DN_KeyDown);
            this.ADD_DN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.ADD_DN.Leave += new System.EventHandler(this.ADD_DN_Leave);
            // 
            // PD_D
            // 
            this.PD_D.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.PD_D.FormattingEnabled = true;
            this.PD_D.IntegralHeight = false;
            this.PD_D.Location = new System.Drawing.Point(297, 63);
            this.PD_D.Name = "PD_D";
            this.PD_D.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PD_D.Size = new System.Drawing.Size(68, 28);
            this.PD_D.TabIndex = 6;
            this.PD_D.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.PD_D.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PD_D_KeyDown);
            this.PD_D.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PD_D_KeyPress);
            // 
            // AXIS_N_R
            // 
            this.AXIS_N_R.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.AXIS_N_R.FormattingEnabled = true;
            this.AXIS_N_R.IntegralHeight = false;
            this.AXIS_N_R.Location = new System.Drawing.Point(222, 127);
            this.AXIS_N_R.Name = "AXIS_N_R";
            this.AXIS_N_R.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AXIS_N_R.Size = new System.Drawing.Size(68, 28);
            this.AXIS_N_R.TabIndex = 12;
            this.AXIS_N_R.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.AXIS_N_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.AXIS_N_R.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            // 
            // CYL_N_R
            // 
            this.CYL_N_R.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.CYL_N_R.FormattingEnabled = true;
            this.CYL_N_R.IntegralHeight = false;
            this.CYL_N_R.Location = new System.Drawing.Point(149, 127);
            this.CYL_N_R.Name = "CYL_N_R";
            this.CYL_N_R.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CYL_N_R.Size = new System.Drawing.Size(68, 28);
            this.CYL_N_R.TabIndex = 11;
            this.CYL_N_R.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.CYL_N_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.CYL_N_R.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.CYL_N_R.Leave += new System.EventHandler(this.CYL_N_R_Leave);
            // 
            // CYL_D_R
            // 
            this.CYL_D_R.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.CYL_D_R.FormattingEnabled = true;
            this.CYL_D_R.IntegralHeight = false;
            this.CYL_D_R.ItemHeight = 20;
            this.CYL_D_R.Location = new System.Drawing.Point(149, 34);
            this.CYL_D_R.Name = "CYL_D_R";
            this.CYL_D_R.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CYL_D_R.Size = new System.Drawing.Size(68, 28);
            this.CYL_D_R.TabIndex = 1;
            this.CYL_D_R.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.CYL_D_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.CYL_D_R.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.CYL_D_R.Leave += new System.EventHandler(this.CYL_D_R_Leave);
            // 
            // SPH_N_R
            // 
            this.SPH_N_R.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.SPH_N_R.FormattingEnabled = true;
            this.SPH_N_R.IntegralHeight = false;
            this.SPH_N_R.Location = new System.Drawing.Point(74, 127);
            this.SPH_N_R.Name = "SPH_N_R";
            this.SPH_N_R.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SPH_N_R.Size = new System.Drawing.Size(68, 28);
            this.SPH_N_R.TabIndex = 10;
            this.SPH_N_R.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.SPH_N_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.SPH_N_R.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.SPH_N_R.Leave += new System.EventHandler(this.SPH_N_R_Leave);
            // 
            // labelX51
            // 
            // 
            // 
            // 
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(394, 220);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(47, 28);
            this.labelX51.TabIndex = 2;
            this.labelX51.Text = "توضیحات";
            this.labelX51.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX51.WordWrap = true;
            // 
            // AXIS_D_R
            // 
            this.AXIS_D_R.DropDownWidth = 68;
            this.AXIS_D_R.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.AXIS_D_R.FormatString = "(#,##0.00)";
            this.AXIS_D_R.FormattingEnabled = true;
            this.AXIS_D_R.IntegralHeight = false;
            this.AXIS_D_R.Location = new System.Drawing.Point(222, 35);
            this.AXIS_D_R.Name = "AXIS_D_R";
            this.AXIS_D_R.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AXIS_D_R.Size = new System.Drawing.Size(68, 28);
            this.AXIS_D_R.TabIndex = 2;
            this.AXIS_D_R.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.AXIS_D_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.AXIS_D_R.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.AXIS_D_R.Leave += new System.EventHandler(this.SPH_D_R_Leave);
            // 
            // SPH_D_R
            // 
            this.SPH_D_R.DropDownWidth = 68;
            this.SPH_D_R.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPH_D_R.FormattingEnabled = true;
            this.SPH_D_R.IntegralHeight = false;
            this.SPH_D_R.Location = new System.Drawing.Point(74, 34);
            this.SPH_D_R.Name = "SPH_D_R";
            this.SPH_D_R.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SPH_D_R.Size = new System.Drawing.Size(68, 28);
            this.SPH_D_R.TabIndex = 0;
            this.SPH_D_R.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.SPH_D_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            this.SPH_D_R.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SPH_D_R_KeyPress);
            this.SPH_D_R.Leave += new System.EventHandler(this.SPH_D_R_Leave);
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX7.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderRightWidth = 1;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
