namespace BrameZa
{
    partial class FrmSetSoft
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtServerIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkNetLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDarsad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.chkBallon1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtCodeEnteghal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkBallon = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkEnteghal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtRound = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.chkCalcDriverCur = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbDorehNumFactor = new System.Windows.Forms.ComboBox();
            this.chkCountTamas = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSumMoshtari = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkViewCode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMoveDriver = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkTedadDriver = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoSound = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSound = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectPhoto = new System.Windows.Forms.Button();
            this.txtPathSound = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkAddDriverCur = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkListCustomer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkListDriver = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSarTiripi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cmbVahedCur = new System.Windows.Forms.ComboBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtMaxCur = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbTimeCaller = new System.Windows.Forms.ComboBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtTedadCaller = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.chkCurAsli = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDarsadMaliyat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkMaliyat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDateFactor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtNumFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkNumFactor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.txtServerIP);
            this.panel1.Controls.Add(this.chkNetLock);
            this.panel1.Controls.Add(this.txtDarsad);
            this.panel1.Controls.Add(this.labelX12);
            this.panel1.Controls.Add(this.chkBallon1);
            this.panel1.Controls.Add(this.txtCodeEnteghal);
            this.panel1.Controls.Add(this.chkBallon);
            this.panel1.Controls.Add(this.chkEnteghal);
            this.panel1.Controls.Add(this.txtRound);
            this.panel1.Controls.Add(this.labelX13);
            this.panel1.Controls.Add(this.labelX11);
            this.panel1.Controls.Add(this.chkCalcDriverCur);
            this.panel1.Controls.Add(this.cmbDorehNumFactor);
            this.panel1.Controls.Add(this.chkCountTamas);
            this.panel1.Controls.Add(this.chkSumMoshtari);
            this.panel1.Controls.Add(this.chkViewCode);
            this.panel1.Controls.Add(this.chkMoveDriver);
            this.panel1.Controls.Add(this.labelX10);
            this.panel1.Controls.Add(this.txtTedad);
            this.panel1.Controls.Add(this.chkTedadDriver);
            this.panel1.Controls.Add(this.chkNoSound);
            this.panel1.Controls.Add(this.btnSound);
            this.panel1.Controls.Add(this.btnSelectPhoto);
            this.panel1.Controls.Add(this.txtPathSound);
            this.panel1.Controls.Add(this.chkAddDriverCur);
            this.panel1.Controls.Add(this.chkListCustomer);
            this.panel1.Controls.Add(this.chkListDriver);
            this.panel1.Controls.Add(this.txtSarTiripi);
            this.panel1.Controls.Add(this.labelX9);
            this.panel1.Controls.Add(this.cmbVahedCur);
            this.panel1.Controls.Add(this.labelX8);
            this.panel1.Controls.Add(this.txtMaxCur);
            this.panel1.Controls.Add(this.labelX7);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.cmbTimeCaller);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.txtTedadCaller);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.chkCurAsli);
            this.panel1.Controls.Add(this.txtDarsadMaliyat);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.chkMaliyat);
            this.panel1.Controls.Add(this.chkDateFactor);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.txtNumFactor);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.chkNumFactor);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Location = new System.Drawing.Point(4, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(636, 538);
            this.panel1.TabIndex = 0;
            // 
            // txtServerIP
            // 
            this.txtServerIP.Border.Class = "TextBoxBorder";
            this.txtServerIP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtServerIP.Location = new System.Drawing.Point(201, 316);
            this.txtServerIP.MaxLength = 15;
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.PreventEnterBeep = true;
            this.txtServerIP.Size = new System.Drawing.Size(97, 21);
            this.txtServerIP.TabIndex = 101;
            this.txtServerIP.Text = "192.168.1.10";
            // 
            // chkNetLock
            // 
            this.chkNetLock.BackColor = System.Drawing.Color.Transparent;
            this.chkNetLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNetLock.Location = new System.Drawing.Point(278, 321);
            this.chkNetLock.Name = "chkNetLock";
            this.chkNetLock.Size = new System.Drawing.Size(348, 14);
            this.chkNetLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNetLock.TabIndex = 100;
            this.chkNetLock.Text = "قفل سخت افزاری براساس شبکه بوده و آی پی سرور برابر است با";
            // 
            // txtDarsad
            // 
            this.txtDarsad.Border.Class = "TextBoxBorder";
            this.txtDarsad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDarsad.Location = new System.Drawing.Point(142, 223);
            this.txtDarsad.Name = "txtDarsad";
            this.txtDarsad.PreventEnterBeep = true;
            this.txtDarsad.Size = new System.Drawing.Size(32, 21);
            this.txtDarsad.TabIndex = 64;
            this.txtDarsad.Text = "30";
            this.txtDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedadCaller_KeyPress);
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(224, 223);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(131, 22);
            this.labelX12.TabIndex = 63;
            this.labelX12.Text = "درصد کمیسیون پیش فرض";
            // 
            // chkBallon1
            // 
            this.chkBallon1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBallon1.Location = new System.Drawing.Point(8, 389);
            this.chkBallon1.Name = "chkBallon1";
            this.chkBallon1.Size = new System.Drawing.Size(307, 16);
            this.chkBallon1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBallon1.TabIndex = 99;
            this.chkBallon1.Text = "نام تماس گیرنده بصورت بالون کنار ساعت نمایش داده شود";
            this.chkBallon1.Visible = false;
            // 
            // txtCodeEnteghal
            // 
            this.txtCodeEnteghal.Border.Class = "TextBoxBorder";
            this.txtCodeEnteghal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeEnteghal.Location = new System.Drawing.Point(329, 279);
            this.txtCodeEnteghal.Name = "txtCodeEnteghal";
            this.txtCodeEnteghal.PreventEnterBeep = true;
            this.txtCodeEnteghal.Size = new System.Drawing.Size(67, 21);
            this.txtCodeEnteghal.TabIndex = 97;
            this.txtCodeEnteghal.Text = "10000";
            this.txtCodeEnteghal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeEnteghal_KeyPress);
            // 
            // chkBallon
            // 
            this.chkBallon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBallon.Location = new System.Drawing.Point(535, 343);
            this.chkBallon.Name = "chkBallon";
            this.chkBallon.Size = new System.Drawing.Size(91, 14);
            this.chkBallon.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBallon.TabIndex = 96;
            this.chkBallon.Text = "نمایش رزروی ها ";
            // 
            // chkEnteghal
            // 
            this.chkEnteghal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEnteghal.Location = new System.Drawing.Point(402, 282);
            this.chkEnteghal.Name = "chkEnteghal";
            this.chkEnteghal.Size = new System.Drawing.Size(224, 14);
            this.chkEnteghal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkEnteghal.TabIndex = 96;
            this.chkEnteghal.Text = "انتقال مشترکین غیرفعال به صورت اتوماتیک به بالای کد";
            // 
            // txtRound
            // 
            this.txtRound.Border.Class = "TextBoxBorder";
            this.txtRound.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRound.Location = new System.Drawing.Point(120, 250);
            this.txtRound.Name = "txtRound";
            this.txtRound.PreventEnterBeep = true;
            this.txtRound.Size = new System.Drawing.Size(54, 21);
            this.txtRound.TabIndex = 95;
            this.txtRound.Text = "1000";
            this.txtRound.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRound_KeyPress);
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(313, 343);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(173, 15);
            this.labelX13.TabIndex = 94;
            this.labelX13.Text = "دقیقه مانده به زمان انتخاب شده";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(230, 250);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(125, 15);
            this.labelX11.TabIndex = 94;
            this.labelX11.Text = "مبلغ قابل پرداخت رند شود";
            // 
            // chkCalcDriverCur
            // 
            this.chkCalcDriverCur.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCalcDriverCur.Checked = true;
            this.chkCalcDriverCur.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalcDriverCur.CheckValue = "Y";
            this.chkCalcDriverCur.Location = new System.Drawing.Point(361, 180);
            this.chkCalcDriverCur.Name = "chkCalcDriverCur";
            this.chkCalcDriverCur.Size = new System.Drawing.Size(265, 14);
            this.chkCalcDriverCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCalcDriverCur.TabIndex = 93;
            this.chkCalcDriverCur.Text = "تسویه حساب راننده براساس حداکثر مبلغ کمیسیون";
            this.chkCalcDriverCur.CheckedChanged += new System.EventHandler(this.chkCalcDriverCur_CheckedChanged);
            // 
            // cmbDorehNumFactor
            // 
            this.cmbDorehNumFactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDorehNumFactor.FormattingEnabled = true;
            this.cmbDorehNumFactor.Items.AddRange(new object[] {
            "پیوسته",
            "سالیانه",
            "ماهیانه",
            "روزانه"});
            this.cmbDorehNumFactor.Location = new System.Drawing.Point(208, 10);
            this.cmbDorehNumFactor.Name = "cmbDorehNumFactor";
            this.cmbDorehNumFactor.Size = new System.Drawing.Size(113, 21);
            this.cmbDorehNumFactor.TabIndex = 92;
            // 
            // chkCountTamas
            // 
            this.chkCountTamas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCountTamas.Location = new System.Drawing.Point(369, 242);
            this.chkCountTamas.Name = "chkCountTamas";
            this.chkCountTamas.Size = new System.Drawing.Size(257, 14);
            this.chkCountTamas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCountTamas.TabIndex = 91;
            this.chkCountTamas.Text = "محاسبه تعداد تماس مشتری";
            // 
            // chkSumMoshtari
            // 
            this.chkSumMoshtari.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSumMoshtari.Location = new System.Drawing.Point(369, 222);
            this.chkSumMoshtari.Name = "chkSumMoshtari";
            this.chkSumMoshtari.Size = new System.Drawing.Size(257, 14);
            this.chkSumMoshtari.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSumMoshtari.TabIndex = 90;
            this.chkSumMoshtari.Text = "نمایش محاسبه جمع دریافتی از مشتری";
            // 
            // chkViewCode
            // 
            this.chkViewCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkViewCode.Location = new System.Drawing.Point(369, 262);
            this.chkViewCode.Name = "chkViewCode";
            this.chkViewCode.Size = new System.Drawing.Size(257, 14);
            this.chkViewCode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkViewCode.TabIndex = 89;
            this.chkViewCode.Text = "نمايش کد مشتري در ليست تماس ها";
            // 
            // chkMoveDriver
            // 
            this.chkMoveDriver.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMoveDriver.Location = new System.Drawing.Point(369, 199);
            this.chkMoveDriver.Name = "chkMoveDriver";
            this.chkMoveDriver.Size = new System.Drawing.Size(257, 14);
            this.chkMoveDriver.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMoveDriver.TabIndex = 88;
            this.chkMoveDriver.Text = "امکان جابجايي ليست انتظار راننده توسط رزروشن";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(282, 157);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(45, 15);
            this.labelX10.TabIndex = 86;
            this.labelX10.Text = "سرویس";
            // 
            // txtTedad
            // 
            this.txtTedad.Border.Class = "TextBoxBorder";
            this.txtTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedad.Location = new System.Drawing.Point(345, 154);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.PreventEnterBeep = true;
            this.txtTedad.Size = new System.Drawing.Size(30, 21);
            this.txtTedad.TabIndex = 85;
            this.txtTedad.Text = "7";
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedad_KeyPress);
            // 
            // chkTedadDriver
            // 
            this.chkTedadDriver.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTedadDriver.Location = new System.Drawing.Point(383, 153);
            this.chkTedadDriver.Name = "chkTedadDriver";
            this.chkTedadDriver.Size = new System.Drawing.Size(243, 21);
            this.chkTedadDriver.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTedadDriver.TabIndex = 84;
            this.chkTedadDriver.Text = "تسويه حساب راننده براساس تعداد سرويس رفته";
            this.chkTedadDriver.CheckedChanged += new System.EventHandler(this.chkTedadDriver_CheckedChanged);
            // 
            // chkNoSound
            // 
            this.chkNoSound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoSound.Checked = true;
            this.chkNoSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoSound.CheckValue = "Y";
            this.chkNoSound.Location = new System.Drawing.Point(460, 302);
            this.chkNoSound.Name = "chkNoSound";
            this.chkNoSound.Size = new System.Drawing.Size(166, 14);
            this.chkNoSound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoSound.TabIndex = 83;
            this.chkNoSound.Text = "قطع صدا هنگام نمايش هشدار ";
            // 
            // btnSound
            // 
            this.btnSound.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSound.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSound.Image = global::BrameZa.Properties.Resources.player_play64;
            this.btnSound.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnSound.Location = new System.Drawing.Point(182, 511);
            this.btnSound.Name = "btnSound";
            this.btnSound.Size = new System.Drawing.Size(22, 22);
            this.btnSound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSound.TabIndex = 81;
            this.btnSound.Tooltip = "پخش مجدد فایل صوتی";
            this.btnSound.Click += new System.EventHandler(this.btnSound_Click);
            // 
            // btnSelectPhoto
            // 
            this.btnSelectPhoto.BackgroundImage = global::BrameZa.Properties.Resources.imageres_dll_007_10;
            this.btnSelectPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPhoto.Location = new System.Drawing.Point(208, 511);
            this.btnSelectPhoto.Name = "btnSelectPhoto";
            this.btnSelectPhoto.Size = new System.Drawing.Size(24, 22);
            this.btnSelectPhoto.TabIndex = 78;
            this.btnSelectPhoto.UseVisualStyleBackColor = true;
            this.btnSelectPhoto.Click += new System.EventHandler(this.btnSelectPhoto_Click);
            // 
            // txtPathSound
            // 
            this.txtPathSound.Border.Class = "TextBoxBorder";
            this.txtPathSound.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPathSound.Location = new System.Drawing.Point(236, 511);
            this.txtPathSound.Name = "txtPathSound";
            this.txtPathSound.PreventEnterBeep = true;
            this.txtPathSound.Size = new System.Drawing.Size(390, 21);
            this.txtPathSound.TabIndex = 79;
            this.txtPathSound.WatermarkText = "تعیین مسیر فایل صوتی آهنگ هشدار";
            // 
            // chkAddDriverCur
            // 
            this.chkAddDriverCur.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAddDriverCur.Checked = true;
            this.chkAddDriverCur.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddDriverCur.CheckValue = "Y";
            this.chkAddDriverCur.Location = new System.Drawing.Point(150, 134);
            this.chkAddDriverCur.Name = "chkAddDriverCur";
            this.chkAddDriverCur.Size = new System.Drawing.Size(476, 14);
            this.chkAddDriverCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAddDriverCur.TabIndex = 77;
            this.chkAddDriverCur.Text = "هنگام اضافه کردن راننده به ليست انتظار مبلغ آخرين فاکتور نمايش داده شده و قابل ويرايش باشد";
            // 
            // chkListCustomer
            // 
            this.chkListCustomer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkListCustomer.Location = new System.Drawing.Point(460, 54);
            this.chkListCustomer.Name = "chkListCustomer";
            this.chkListCustomer.Size = new System.Drawing.Size(166, 14);
            this.chkListCustomer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkListCustomer.TabIndex = 75;
            this.chkListCustomer.Text = "نمایش لیست انتظار مشتری";
            // 
            // chkListDriver
            // 
            this.chkListDriver.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkListDriver.Location = new System.Drawing.Point(460, 74);
            this.chkListDriver.Name = "chkListDriver";
            this.chkListDriver.Size = new System.Drawing.Size(166, 14);
            this.chkListDriver.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkListDriver.TabIndex = 74;
            this.chkListDriver.Text = "نمایش لیست انتظار راننده";
            // 
            // txtSarTiripi
            // 
            this.txtSarTiripi.Border.Class = "TextBoxBorder";
            this.txtSarTiripi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSarTiripi.Location = new System.Drawing.Point(94, 199);
            this.txtSarTiripi.Name = "txtSarTiripi";
            this.txtSarTiripi.PreventEnterBeep = true;
            this.txtSarTiripi.Size = new System.Drawing.Size(80, 21);
            this.txtSarTiripi.TabIndex = 73;
            this.txtSarTiripi.Text = "50000";
            this.txtSarTiripi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSarTiripi_KeyPress);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(230, 202);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(125, 15);
            this.labelX9.TabIndex = 72;
            this.labelX9.Text = "مبلغ سرتریپی";
            // 
            // cmbVahedCur
            // 
            this.cmbVahedCur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVahedCur.FormattingEnabled = true;
            this.cmbVahedCur.Items.AddRange(new object[] {
            "ریال",
            "تومان"});
            this.cmbVahedCur.Location = new System.Drawing.Point(120, 275);
            this.cmbVahedCur.Name = "cmbVahedCur";
            this.cmbVahedCur.Size = new System.Drawing.Size(54, 21);
            this.cmbVahedCur.TabIndex = 71;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(236, 275);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(79, 22);
            this.labelX8.TabIndex = 70;
            this.labelX8.Text = "واحد مبلغ";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMaxCur
            // 
            this.txtMaxCur.Border.Class = "TextBoxBorder";
            this.txtMaxCur.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaxCur.Location = new System.Drawing.Point(94, 177);
            this.txtMaxCur.Name = "txtMaxCur";
            this.txtMaxCur.PreventEnterBeep = true;
            this.txtMaxCur.Size = new System.Drawing.Size(80, 21);
            this.txtMaxCur.TabIndex = 69;
            this.txtMaxCur.Text = "150000";
            this.txtMaxCur.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxCur_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(196, 177);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(159, 19);
            this.labelX7.TabIndex = 68;
            this.labelX7.Text = " حداکثر مبلغ کميسيون نزد راننده";
            this.labelX7.WordWrap = true;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(6, 365);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(34, 15);
            this.labelX6.TabIndex = 67;
            this.labelX6.Text = "ثانیه";
            this.labelX6.Visible = false;
            // 
            // cmbTimeCaller
            // 
            this.cmbTimeCaller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeCaller.FormattingEnabled = true;
            this.cmbTimeCaller.Items.AddRange(new object[] {
            "0.3",
            "0.5",
            "0.7",
            "1",
            "1.5",
            "2"});
            this.cmbTimeCaller.Location = new System.Drawing.Point(46, 362);
            this.cmbTimeCaller.Name = "cmbTimeCaller";
            this.cmbTimeCaller.Size = new System.Drawing.Size(54, 21);
            this.cmbTimeCaller.TabIndex = 66;
            this.cmbTimeCaller.Visible = false;
            this.cmbTimeCaller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTimeCaller_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(102, 361);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(132, 22);
            this.labelX5.TabIndex = 65;
            this.labelX5.Text = "سیکل خواندن کالرآی دی";
            this.labelX5.Visible = false;
            // 
            // txtTedadCaller
            // 
            this.txtTedadCaller.Border.Class = "TextBoxBorder";
            this.txtTedadCaller.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedadCaller.Location = new System.Drawing.Point(497, 341);
            this.txtTedadCaller.MaxLength = 3;
            this.txtTedadCaller.Name = "txtTedadCaller";
            this.txtTedadCaller.PreventEnterBeep = true;
            this.txtTedadCaller.Size = new System.Drawing.Size(32, 21);
            this.txtTedadCaller.TabIndex = 64;
            this.txtTedadCaller.Text = "10";
            this.txtTedadCaller.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTedadCaller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedadCaller_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(63, 334);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(112, 22);
            this.labelX4.TabIndex = 63;
            this.labelX4.Text = "نمایش تعداد تماس";
            this.labelX4.Visible = false;
            // 
            // chkCurAsli
            // 
            this.chkCurAsli.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCurAsli.Checked = true;
            this.chkCurAsli.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCurAsli.CheckValue = "Y";
            this.chkCurAsli.Location = new System.Drawing.Point(460, 114);
            this.chkCurAsli.Name = "chkCurAsli";
            this.chkCurAsli.Size = new System.Drawing.Size(166, 14);
            this.chkCurAsli.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCurAsli.TabIndex = 62;
            this.chkCurAsli.Text = "قیمت پایه غیر قابل تغییر باشد";
            // 
            // txtDarsadMaliyat
            // 
            this.txtDarsadMaliyat.Border.Class = "TextBoxBorder";
            this.txtDarsadMaliyat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDarsadMaliyat.Location = new System.Drawing.Point(208, 94);
            this.txtDarsadMaliyat.MaxLength = 2;
            this.txtDarsadMaliyat.Name = "txtDarsadMaliyat";
            this.txtDarsadMaliyat.PreventEnterBeep = true;
            this.txtDarsadMaliyat.Size = new System.Drawing.Size(30, 21);
            this.txtDarsadMaliyat.TabIndex = 61;
            this.txtDarsadMaliyat.Text = "0";
            this.txtDarsadMaliyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDarsadMaliyat_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(249, 91);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(126, 22);
            this.labelX3.TabIndex = 60;
            this.labelX3.Text = "درصد مالیات ارزش افزوده";
            // 
            // chkMaliyat
            // 
            this.chkMaliyat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMaliyat.Location = new System.Drawing.Point(460, 94);
            this.chkMaliyat.Name = "chkMaliyat";
            this.chkMaliyat.Size = new System.Drawing.Size(166, 14);
            this.chkMaliyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMaliyat.TabIndex = 59;
            this.chkMaliyat.Text = "محاسبه مالیات بر ارزش افزوده";
            // 
            // chkDateFactor
            // 
            this.chkDateFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDateFactor.Checked = true;
            this.chkDateFactor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDateFactor.CheckValue = "Y";
            this.chkDateFactor.Location = new System.Drawing.Point(460, 34);
            this.chkDateFactor.Name = "chkDateFactor";
            this.chkDateFactor.Size = new System.Drawing.Size(166, 14);
            this.chkDateFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDateFactor.TabIndex = 58;
            this.chkDateFactor.Text = "تاریخ فاکتور به صورت سیستمی";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(320, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(120, 18);
            this.labelX2.TabIndex = 56;
            this.labelX2.Text = "دوره شماره گذاری فاکتور";
            // 
            // txtNumFactor
            // 
            this.txtNumFactor.Border.Class = "TextBoxBorder";
            this.txtNumFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumFactor.Location = new System.Drawing.Point(8, 7);
            this.txtNumFactor.Name = "txtNumFactor";
            this.txtNumFactor.PreventEnterBeep = true;
            this.txtNumFactor.Size = new System.Drawing.Size(56, 21);
            this.txtNumFactor.TabIndex = 55;
            this.txtNumFactor.Text = "1";
            this.txtNumFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumFactor_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(70, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(112, 18);
            this.labelX1.TabIndex = 54;
            this.labelX1.Text = "شروع شماره فاکتور از";
            // 
            // chkNumFactor
            // 
            this.chkNumFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNumFactor.Checked = true;
            this.chkNumFactor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNumFactor.CheckValue = "Y";
            this.chkNumFactor.Location = new System.Drawing.Point(446, 14);
            this.chkNumFactor.Name = "chkNumFactor";
            this.chkNumFactor.Size = new System.Drawing.Size(180, 14);
            this.chkNumFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNumFactor.TabIndex = 53;
            this.chkNumFactor.Text = "شماره فاکتور به صورت سیستمی";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Location = new System.Drawing.Point(6, 470);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 63);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 52;
            this.btnSave.Text = "ثبت";
            this.btnSave.TextColor = System.Drawing.Color.Black;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmSetSoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumTurquoise;
            this.ClientSize = new System.Drawing.Size(647, 550);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetSoft";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات نرم افزار";
            this.Load += new System.EventHandler(this.FrmSetSoft_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumFactor;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNumFactor;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDateFactor;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMaliyat;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarsadMaliyat;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCurAsli;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedadCaller;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ComboBox cmbTimeCaller;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ComboBox cmbVahedCur;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaxCur;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSarTiripi;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkListCustomer;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkListDriver;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAddDriverCur;
        private DevComponents.DotNetBar.ButtonX btnSound;
        private System.Windows.Forms.Button btnSelectPhoto;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPathSound;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTedadDriver;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoSound;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkViewCode;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMoveDriver;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSumMoshtari;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCountTamas;
        private System.Windows.Forms.ComboBox cmbDorehNumFactor;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCalcDriverCur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRound;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeEnteghal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEnteghal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDarsad;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBallon1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtServerIP;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNetLock;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBallon;
        private DevComponents.DotNetBar.LabelX labelX13;
    }
}
