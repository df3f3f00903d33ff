namespace BrameZa
{
    partial class FrmSanadPrint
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbNoeRep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.cmbDateChap = new Atf.UI.DateTimeSelector();
            this.chkPrintYes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSetPrinter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSendPrinter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.DescSanad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtDateSanad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtNumberSanad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnSetPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintSanad = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.TedadBeyvast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbNoeRep);
            this.groupPanel1.Controls.Add(this.btnSave);
            this.groupPanel1.Controls.Add(this.cmbDateChap);
            this.groupPanel1.Controls.Add(this.chkPrintYes);
            this.groupPanel1.Controls.Add(this.chkSetPrinter);
            this.groupPanel1.Controls.Add(this.chkSendPrinter);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.DescSanad);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txtDateSanad);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtNumberSanad);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.btnSetPrint);
            this.groupPanel1.Controls.Add(this.btnPrintSanad);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(5, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(446, 310);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // cmbNoeRep
            // 
            this.cmbNoeRep.DisplayMember = "Text";
            this.cmbNoeRep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNoeRep.FormattingEnabled = true;
            this.cmbNoeRep.ItemHeight = 21;
            this.cmbNoeRep.Location = new System.Drawing.Point(166, 208);
            this.cmbNoeRep.Name = "cmbNoeRep";
            this.cmbNoeRep.Size = new System.Drawing.Size(188, 27);
            this.cmbNoeRep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbNoeRep.TabIndex = 14;
            this.cmbNoeRep.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnSave.Location = new System.Drawing.Point(5, 108);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(27, 27);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Tooltip = "ذخیره تغییرات انجام شده در تنطیمات چاپ سند حسابداری";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbDateChap
            // 
            this.cmbDateChap.Location = new System.Drawing.Point(5, 38);
            this.cmbDateChap.Name = "cmbDateChap";
            this.cmbDateChap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDateChap.Size = new System.Drawing.Size(108, 28);
            this.cmbDateChap.TabIndex = 12;
            this.cmbDateChap.UsePersianFormat = true;
            // 
            // chkPrintYes
            // 
            this.chkPrintYes.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintYes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintYes.Checked = true;
            this.chkPrintYes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintYes.CheckValue = "Y";
            this.chkPrintYes.Location = new System.Drawing.Point(14, 115);
            this.chkPrintYes.Name = "chkPrintYes";
            this.chkPrintYes.Size = new System.Drawing.Size(406, 23);
            this.chkPrintYes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPrintYes.TabIndex = 11;
            this.chkPrintYes.Text = "پس از ثبت سند فرم چاپ سند نمایش داده شود";
            // 
            // chkSetPrinter
            // 
            this.chkSetPrinter.BackColor = System.Drawing.Color.Transparent;
            this.chkSetPrinter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSetPrinter.Checked = true;
            this.chkSetPrinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetPrinter.CheckValue = "Y";
            this.chkSetPrinter.Location = new System.Drawing.Point(14, 173);
            this.chkSetPrinter.Name = "chkSetPrinter";
            this.chkSetPrinter.Size = new System.Drawing.Size(406, 23);
            this.chkSetPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSetPrinter.TabIndex = 11;
            this.chkSetPrinter.Text = "فرم انتخاب چاپگر نمایش داده شود";
            // 
            // chkSendPrinter
            // 
            this.chkSendPrinter.BackColor = System.Drawing.Color.Transparent;
            this.chkSendPrinter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSendPrinter.Location = new System.Drawing.Point(14, 144);
            this.chkSendPrinter.Name = "chkSendPrinter";
            this.chkSendPrinter.Size = new System.Drawing.Size(406, 23);
            this.chkSendPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSendPrinter.TabIndex = 11;
            this.chkSendPrinter.Text = "مستقیم به چاپگر ارسال شود";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(129, 39);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 23);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "تاریخ چاپ گزارش";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // DescSanad
            // 
            this.DescSanad.Border.Class = "TextBoxBorder";
            this.DescSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DescSanad.Location = new System.Drawing.Point(5, 75);
            this.DescSanad.Name = "DescSanad";
            this.DescSanad.Size = new System.Drawing.Size(349, 27);
            this.DescSanad.TabIndex = 10;
            this.DescSanad.Text = "رسید انبار";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(360, 208);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "نوع گزارش";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.Visible = false;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(360, 75);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = "عنوان سند";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDateSanad
            // 
            this.txtDateSanad.Border.Class = "TextBoxBorder";
            this.txtDateSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDateSanad.Enabled = false;
            this.txtDateSanad.Location = new System.Drawing.Point(235, 42);
            this.txtDateSanad.Name = "txtDateSanad";
            this.txtDateSanad.Size = new System.Drawing.Size(119, 27);
            this.txtDateSanad.TabIndex = 10;
            this.txtDateSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(360, 42);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "تاریخ سند";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNumberSanad
            // 
            this.txtNumberSanad.Border.Class = "TextBoxBorder";
            this.txtNumberSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumberSanad.Enabled = false;
            this.txtNumberSanad.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNumberSanad.Location = new System.Drawing.Point(235, 5);
            this.txtNumberSanad.Name = "txtNumberSanad";
            this.txtNumberSanad.PreventEnterBeep = true;
            this.txtNumberSanad.Size = new System.Drawing.Size(119, 32);
            this.txtNumberSanad.TabIndex = 10;
            this.txtNumberSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(38, 9);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(191, 23);
            this.labelX6.TabIndex = 9;
            this.labelX6.Text = "با موفقیت ثبت شد";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(360, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "شماره سند";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSetPrint
            // 
            this.btnSetPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSetPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetPrint.Image = global::BrameZa.Properties.Resources.Printer14;
            this.btnSetPrint.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSetPrint.Location = new System.Drawing.Point(4, 251);
            this.btnSetPrint.Name = "btnSetPrint";
            this.btnSetPrint.Size = new System.Drawing.Size(132, 47);
            this.btnSetPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetPrint.TabIndex = 7;
            this.btnSetPrint.Text = "تغییر طراحی سند";
            this.btnSetPrint.Tooltip = "تنطیمات چاپ سند";
            this.btnSetPrint.Click += new System.EventHandler(this.btnSetPrint_Click);
            // 
            // btnPrintSanad
            // 
            this.btnPrintSanad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintSanad.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrintSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintSanad.Image = global::BrameZa.Properties.Resources.Actions_document_print_icon;
            this.btnPrintSanad.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPrintSanad.Location = new System.Drawing.Point(279, 251);
            this.btnPrintSanad.Name = "btnPrintSanad";
            this.btnPrintSanad.Size = new System.Drawing.Size(156, 47);
            this.btnPrintSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintSanad.TabIndex = 8;
            this.btnPrintSanad.Text = "چاپ سند انبار";
            this.btnPrintSanad.Tooltip = "چاپ سند جاری";
            this.btnPrintSanad.Click += new System.EventHandler(this.btnPrintSanad_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.comboBoxEx1);
            this.groupPanel2.Controls.Add(this.pictureBox1);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Controls.Add(this.TedadBeyvast);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(5, 316);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(446, 157);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "ثبت ضمائم و پیوست ها";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 21;
            this.comboBoxEx1.Location = new System.Drawing.Point(5, 3);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(188, 27);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 14;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BrameZa.Properties.Resources.Scanner03;
            this.pictureBox1.Location = new System.Drawing.Point(312, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(123, 115);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(199, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(94, 23);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "انتخاب اسکنر";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.Image = global::BrameZa.Properties.Resources.Scanner01;
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(42, 42);
            this.buttonX2.Location = new System.Drawing.Point(161, 71);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(132, 47);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "پیوست فایل";
            this.buttonX2.Tooltip = "تنطیمات چاپ سند";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.Image = global::BrameZa.Properties.Resources.Scanner05;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(42, 42);
            this.buttonX1.Location = new System.Drawing.Point(5, 71);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(132, 47);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "اسکن ضمائم";
            this.buttonX1.Tooltip = "تنطیمات چاپ سند";
            // 
            // TedadBeyvast
            // 
            this.TedadBeyvast.Border.Class = "TextBoxBorder";
            this.TedadBeyvast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TedadBeyvast.Location = new System.Drawing.Point(5, 36);
            this.TedadBeyvast.Name = "TedadBeyvast";
            this.TedadBeyvast.Size = new System.Drawing.Size(188, 27);
            this.TedadBeyvast.TabIndex = 10;
            this.TedadBeyvast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(199, 36);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 9;
            this.labelX8.Text = "پیوست ها";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmSanadPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(455, 476);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSanadPrint";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم کنترل چاپ اسناد ";
            this.Load += new System.EventHandler(this.FrmSanadPrint_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnSetPrint;
        private DevComponents.DotNetBar.ButtonX btnPrintSanad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDateSanad;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumberSanad;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSetPrinter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSendPrinter;
        private DevComponents.DotNetBar.LabelX labelX3;
        private Atf.UI.DateTimeSelector cmbDateChap;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintYes;
        private DevComponents.DotNetBar.Controls.TextBoxX DescSanad;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNoeRep;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX TedadBeyvast;
        private DevComponents.DotNetBar.LabelX labelX8;
    }
}
