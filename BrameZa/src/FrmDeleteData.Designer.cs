namespace BrameZa
{
    partial class FrmDeleteData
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
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnAmaliyat = new DevComponents.DotNetBar.ButtonX();
            this.btnDelAddRec = new DevComponents.DotNetBar.ButtonX();
            this.lblSale = new System.Windows.Forms.Label();
            this.cmbSaleMali = new System.Windows.Forms.ComboBox();
            this.chkKitchen = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMenuDasteh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGhardad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkResMenu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkResForosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabRes = new DevComponents.DotNetBar.SuperTabItem();
            this.chkPer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMoshtarek = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkHazineh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSandogh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkRepAcc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSanad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCodeAcc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSetSale = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkArshivSms = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrintSub = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBaseHazineh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBaseBank = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBank = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSanadAnbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkKalaAnbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnBackup = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.chkTaghvim = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkRezerv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.CloseBox,
            this.superTabControl1.ControlBox.MenuBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Location = new System.Drawing.Point(5, 4);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(882, 133);
            this.superTabControl1.TabFont = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabRes});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.btnAmaliyat);
            this.superTabControlPanel1.Controls.Add(this.btnDelAddRec);
            this.superTabControlPanel1.Controls.Add(this.lblSale);
            this.superTabControlPanel1.Controls.Add(this.cmbSaleMali);
            this.superTabControlPanel1.Controls.Add(this.chkKitchen);
            this.superTabControlPanel1.Controls.Add(this.chkMenuDasteh);
            this.superTabControlPanel1.Controls.Add(this.chkGhardad);
            this.superTabControlPanel1.Controls.Add(this.chkResMenu);
            this.superTabControlPanel1.Controls.Add(this.chkResForosh);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(882, 101);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabRes;
            // 
            // btnAmaliyat
            // 
            this.btnAmaliyat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAmaliyat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAmaliyat.Location = new System.Drawing.Point(7, 60);
            this.btnAmaliyat.Name = "btnAmaliyat";
            this.btnAmaliyat.Size = new System.Drawing.Size(106, 34);
            this.btnAmaliyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAmaliyat.TabIndex = 4;
            this.btnAmaliyat.Text = "عملیات";
            this.btnAmaliyat.Visible = false;
            this.btnAmaliyat.Click += new System.EventHandler(this.btnAmaliyat_Click);
            // 
            // btnDelAddRec
            // 
            this.btnDelAddRec.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelAddRec.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDelAddRec.Location = new System.Drawing.Point(7, 7);
            this.btnDelAddRec.Name = "btnDelAddRec";
            this.btnDelAddRec.Size = new System.Drawing.Size(106, 34);
            this.btnDelAddRec.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelAddRec.TabIndex = 4;
            this.btnDelAddRec.Text = "حذف رکورد مازاد";
            this.btnDelAddRec.Click += new System.EventHandler(this.btnDelAddRec_Click);
            // 
            // lblSale
            // 
            this.lblSale.BackColor = System.Drawing.Color.Transparent;
            this.lblSale.Location = new System.Drawing.Point(777, 44);
            this.lblSale.Name = "lblSale";
            this.lblSale.Size = new System.Drawing.Size(97, 24);
            this.lblSale.TabIndex = 2;
            this.lblSale.Text = "انتخاب سال مالی";
            this.lblSale.Visible = false;
            // 
            // cmbSaleMali
            // 
            this.cmbSaleMali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleMali.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbSaleMali.FormattingEnabled = true;
            this.cmbSaleMali.Location = new System.Drawing.Point(679, 41);
            this.cmbSaleMali.Name = "cmbSaleMali";
            this.cmbSaleMali.Size = new System.Drawing.Size(92, 28);
            this.cmbSaleMali.TabIndex = 3;
            this.cmbSaleMali.Visible = false;
            // 
            // chkKitchen
            // 
            this.chkKitchen.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKitchen.Location = new System.Drawing.Point(232, 41);
            this.chkKitchen.Name = "chkKitchen";
            this.chkKitchen.Size = new System.Drawing.Size(137, 23);
            this.chkKitchen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkKitchen.TabIndex = 1;
            this.chkKitchen.Text = "حذف کنترل آشپزخانه";
            // 
            // chkMenuDasteh
            // 
            this.chkMenuDasteh.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuDasteh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMenuDasteh.Location = new System.Drawing.Point(419, 41);
            this.chkMenuDasteh.Name = "chkMenuDasteh";
            this.chkMenuDasteh.Size = new System.Drawing.Size(200, 23);
            this.chkMenuDasteh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMenuDasteh.TabIndex = 1;
            this.chkMenuDasteh.Text = "حذف دسته بندی منو";
            // 
            // chkGhardad
            // 
            this.chkGhardad.BackColor = System.Drawing.Color.Transparent;
            this.chkGhardad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkGhardad.Location = new System.Drawing.Point(232, 12);
            this.chkGhardad.Name = "chkGhardad";
            this.chkGhardad.Size = new System.Drawing.Size(137, 23);
            this.chkGhardad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkGhardad.TabIndex = 1;
            this.chkGhardad.Text = "حذف قراردادها";
            // 
            // chkResMenu
            // 
            this.chkResMenu.BackColor = System.Drawing.Color.Transparent;
            this.chkResMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkResMenu.Location = new System.Drawing.Point(419, 12);
            this.chkResMenu.Name = "chkResMenu";
            this.chkResMenu.Size = new System.Drawing.Size(200, 23);
            this.chkResMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkResMenu.TabIndex = 1;
            this.chkResMenu.Text = "حذف بخش تعریف منو و زیر مجموعه";
            // 
            // chkResForosh
            // 
            this.chkResForosh.BackColor = System.Drawing.Color.Transparent;
            this.chkResForosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkResForosh.Location = new System.Drawing.Point(664, 12);
            this.chkResForosh.Name = "chkResForosh";
            this.chkResForosh.Size = new System.Drawing.Size(210, 23);
            this.chkResForosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkResForosh.TabIndex = 1;
            this.chkResForosh.Text = "حذف بخش فروش";
            this.chkResForosh.CheckedChanged += new System.EventHandler(this.chkResForosh_CheckedChanged);
            // 
            // tabRes
            // 
            this.tabRes.AttachedControl = this.superTabControlPanel1;
            this.tabRes.GlobalItem = false;
            this.tabRes.Name = "tabRes";
            this.tabRes.Text = "بخش فروش";
            // 
            // chkPer
            // 
            this.chkPer.BackColor = System.Drawing.Color.Transparent;
            this.chkPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPer.Location = new System.Drawing.Point(637, 244);
            this.chkPer.Name = "chkPer";
            this.chkPer.Size = new System.Drawing.Size(237, 23);
            this.chkPer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPer.TabIndex = 1;
            this.chkPer.Text = "حذف تعریف پرسنل و زیر مجموعه";
            // 
            // chkMoshtarek
            // 
            this.chkMoshtarek.BackColor = System.Drawing.Color.Transparent;
            this.chkMoshtarek.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMoshtarek.Location = new System.Drawing.Point(637, 215);
            this.chkMoshtarek.Name = "chkMoshtarek";
            this.chkMoshtarek.Size = new System.Drawing.Size(237, 23);
            this.chkMoshtarek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMoshtarek.TabIndex = 1;
            this.chkMoshtarek.Text = "حذف بخش اشتراک و جداول زیر مجموعه";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.chkHazineh);
            this.panelEx1.Controls.Add(this.chkSandogh);
            this.panelEx1.Controls.Add(this.chkPer);
            this.panelEx1.Controls.Add(this.chkRezerv);
            this.panelEx1.Controls.Add(this.chkTaghvim);
            this.panelEx1.Controls.Add(this.chkRepAcc);
            this.panelEx1.Controls.Add(this.chkSanad);
            this.panelEx1.Controls.Add(this.chkCodeAcc);
            this.panelEx1.Controls.Add(this.chkSetSale);
            this.panelEx1.Controls.Add(this.chkArshivSms);
            this.panelEx1.Controls.Add(this.chkPrintSub);
            this.panelEx1.Controls.Add(this.chkPrint);
            this.panelEx1.Controls.Add(this.chkBaseHazineh);
            this.panelEx1.Controls.Add(this.chkBaseBank);
            this.panelEx1.Controls.Add(this.chkBank);
            this.panelEx1.Controls.Add(this.chkMoshtarek);
            this.panelEx1.Controls.Add(this.chkSanadAnbar);
            this.panelEx1.Controls.Add(this.chkKalaAnbar);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(5, 140);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(882, 339);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panelEx3.Location = new System.Drawing.Point(7, 293);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(872, 43);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.WordWrap = true;
            this.panelEx3.TabIndex = 5;
            this.panelEx3.Text = "توجه: اطلاعاتی که از این طریق حذف می شود غیرقابل بازگشت می باشد. لذا توصیه می شود یک نسخه پشتیبان از اطلاعات موجود تهیه نمایید";
            // 
            // chkHazineh
            // 
            this.chkHazineh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHazineh.Location = new System.Drawing.Point(637, 157);
            this.chkHazineh.Name = "chkHazineh";
            this.chkHazineh.Size = new System.Drawing.Size(237, 23);
            this.chkHazineh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkHazineh.TabIndex = 1;
            this.chkHazineh.Text = "حذف اطلاعات هزینه ها";
            // 
            // chkSandogh
            // 
            this.chkSandogh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSandogh.Location = new System.Drawing.Point(637, 70);
            this.chkSandogh.Name = "chkSandogh";
            this.chkSandogh.Size = new System.Drawing.Size(237, 23);
            this.chkSandogh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSandogh.TabIndex = 1;
            this.chkSandogh.Text = "حذف اطلاعات صندوق";
            // 
            // chkRepAcc
            // 
            this.chkRepAcc.BackColor = System.Drawing.Color.Transparent;
            this.chkRepAcc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRepAcc.Location = new System.Drawing.Point(446, 186);
            this.chkRepAcc.Name = "chkRepAcc";
            this.chkRepAcc.Size = new System.Drawing.Size(173, 23);
            this.chkRepAcc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRepAcc.TabIndex = 1;
            this.chkRepAcc.Text = "گزارشات حسابداری";
            // 
            // chkSanad
            // 
            this.chkSanad.BackColor = System.Drawing.Color.Transparent;
            this.chkSanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSanad.Location = new System.Drawing.Point(446, 157);
            this.chkSanad.Name = "chkSanad";
            this.chkSanad.Size = new System.Drawing.Size(173, 23);
            this.chkSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSanad.TabIndex = 1;
            this.chkSanad.Text = "اسناد حسابداری";
            // 
            // chkCodeAcc
            // 
            this.chkCodeAcc.BackColor = System.Drawing.Color.Transparent;
            this.chkCodeAcc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCodeAcc.Location = new System.Drawing.Point(446, 128);
            this.chkCodeAcc.Name = "chkCodeAcc";
            this.chkCodeAcc.Size = new System.Drawing.Size(173, 23);
            this.chkCodeAcc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCodeAcc.TabIndex = 1;
            this.chkCodeAcc.Text = "کدینگ حسابداری";
            // 
            // chkSetSale
            // 
            this.chkSetSale.BackColor = System.Drawing.Color.Transparent;
            this.chkSetSale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSetSale.Location = new System.Drawing.Point(446, 99);
            this.chkSetSale.Name = "chkSetSale";
            this.chkSetSale.Size = new System.Drawing.Size(173, 23);
            this.chkSetSale.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSetSale.TabIndex = 1;
            this.chkSetSale.Text = "حذف تنظیمات فروش";
            // 
            // chkArshivSms
            // 
            this.chkArshivSms.BackColor = System.Drawing.Color.Transparent;
            this.chkArshivSms.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkArshivSms.Location = new System.Drawing.Point(446, 70);
            this.chkArshivSms.Name = "chkArshivSms";
            this.chkArshivSms.Size = new System.Drawing.Size(173, 23);
            this.chkArshivSms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkArshivSms.TabIndex = 1;
            this.chkArshivSms.Text = "آرشیو ارسال پیامک";
            // 
            // chkPrintSub
            // 
            this.chkPrintSub.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintSub.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintSub.Location = new System.Drawing.Point(446, 41);
            this.chkPrintSub.Name = "chkPrintSub";
            this.chkPrintSub.Size = new System.Drawing.Size(173, 23);
            this.chkPrintSub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPrintSub.TabIndex = 1;
            this.chkPrintSub.Text = "حذف زیر مجموعه تنظیمات چاپ";
            // 
            // chkPrint
            // 
            this.chkPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrint.Location = new System.Drawing.Point(482, 12);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(137, 23);
            this.chkPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPrint.TabIndex = 1;
            this.chkPrint.Text = "حذف تنظیمات چاپ";
            // 
            // chkBaseHazineh
            // 
            this.chkBaseHazineh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBaseHazineh.Location = new System.Drawing.Point(637, 186);
            this.chkBaseHazineh.Name = "chkBaseHazineh";
            this.chkBaseHazineh.Size = new System.Drawing.Size(237, 23);
            this.chkBaseHazineh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBaseHazineh.TabIndex = 1;
            this.chkBaseHazineh.Text = "حذف اطلاعات پایه هزینه ها";
            // 
            // chkBaseBank
            // 
            this.chkBaseBank.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBaseBank.Location = new System.Drawing.Point(637, 128);
            this.chkBaseBank.Name = "chkBaseBank";
            this.chkBaseBank.Size = new System.Drawing.Size(237, 23);
            this.chkBaseBank.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBaseBank.TabIndex = 1;
            this.chkBaseBank.Text = "حذف اطلاعات پایه نقد و بانک";
            // 
            // chkBank
            // 
            this.chkBank.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBank.Location = new System.Drawing.Point(637, 99);
            this.chkBank.Name = "chkBank";
            this.chkBank.Size = new System.Drawing.Size(237, 23);
            this.chkBank.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBank.TabIndex = 1;
            this.chkBank.Text = "حذف گردش اطلاعات حساب ها";
            // 
            // chkSanadAnbar
            // 
            this.chkSanadAnbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSanadAnbar.Location = new System.Drawing.Point(637, 12);
            this.chkSanadAnbar.Name = "chkSanadAnbar";
            this.chkSanadAnbar.Size = new System.Drawing.Size(237, 23);
            this.chkSanadAnbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSanadAnbar.TabIndex = 1;
            this.chkSanadAnbar.Text = "حذف اطلاعات اسناد انبار";
            // 
            // chkKalaAnbar
            // 
            this.chkKalaAnbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKalaAnbar.Location = new System.Drawing.Point(637, 41);
            this.chkKalaAnbar.Name = "chkKalaAnbar";
            this.chkKalaAnbar.Size = new System.Drawing.Size(237, 23);
            this.chkKalaAnbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkKalaAnbar.TabIndex = 1;
            this.chkKalaAnbar.Text = "حذف اطلاعات کالا";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnBackup);
            this.panelEx2.Controls.Add(this.btnDel);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(5, 482);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(882, 44);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            // 
            // btnBackup
            // 
            this.btnBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackup.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackup.Image = global::BrameZa.Properties.Resources.wsecedit_dll_05_13;
            this.btnBackup.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnBackup.Location = new System.Drawing.Point(691, 5);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(188, 36);
            this.btnBackup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBackup.TabIndex = 4;
            this.btnBackup.Text = "پشتیبان گیری از دیتابیس";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(7, 5);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(188, 36);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "حذف اطلاعات موارد انتخابی";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // chkTaghvim
            // 
            this.chkTaghvim.BackColor = System.Drawing.Color.Transparent;
            this.chkTaghvim.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTaghvim.Location = new System.Drawing.Point(446, 215);
            this.chkTaghvim.Name = "chkTaghvim";
            this.chkTaghvim.Size = new System.Drawing.Size(173, 23);
            this.chkTaghvim.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTaghvim.TabIndex = 1;
            this.chkTaghvim.Text = "تقویم سالیانه";
            // 
            // chkRezerv
            // 
            this.chkRezerv.BackColor = System.Drawing.Color.Transparent;
            this.chkRezerv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRezerv.Location = new System.Drawing.Point(446, 244);
            this.chkRezerv.Name = "chkRezerv";
            this.chkRezerv.Size = new System.Drawing.Size(173, 23);
            this.chkRezerv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRezerv.TabIndex = 1;
            this.chkRezerv.Text = "اطلاعات بخش رزرو";
            // 
            // FrmDeleteData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(891, 530);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.superTabControl1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeleteData";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم حذف اطلاعات موجود در دیتابیس";
            this.Load += new System.EventHandler(this.FrmDeleteData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabRes;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPer;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkResMenu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkResForosh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMoshtarek;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSanadAnbar;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKalaAnbar;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSandogh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBaseBank;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBank;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHazineh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBaseHazineh;
        private System.Windows.Forms.Label lblSale;
        private System.Windows.Forms.ComboBox cmbSaleMali;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMenuDasteh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKitchen;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGhardad;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrint;
        private DevComponents.DotNetBar.ButtonX btnBackup;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintSub;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkArshivSms;
        private DevComponents.DotNetBar.ButtonX btnDelAddRec;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSetSale;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSanad;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCodeAcc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRepAcc;
        private DevComponents.DotNetBar.ButtonX btnAmaliyat;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaghvim;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRezerv;
    }
}
