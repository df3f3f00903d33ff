#pragma warning disable 1591

namespace BrameZa
{
    partial class FrmSanadPrintAcc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnYear = new DevComponents.DotNetBar.ButtonX();
            this.btnMonth = new DevComponents.DotNetBar.ButtonX();
            this.btnToDay = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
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
            this.btnPrintSanadAcc = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.TedadBeyvast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.panelEx1);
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
            this.groupPanel1.Controls.Add(this.btnPrintSanadAcc);
            // 
            // 
            // 
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.groupPanel1.Location = new System.Drawing.Point(5, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(446, 351);
            // 
            // 
            // 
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnYear);
            this.panelEx1.Controls.Add(this.btnMonth);
            this.panelEx1.Controls.Add(this.btnToDay);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.txtDateFactorTa);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.txtDateFactorAz);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(432, 99);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 15;
            // 
            // btnYear
            // 
            this.btnYear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnYear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYear.Location = new System.Drawing.Point(134, 31);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(56, 56);
            this.btnYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYear.TabIndex = 33;
            this.btnYear.Text = "سال مالی";
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMonth.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMonth.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth.Location = new System.Drawing.Point(196, 64);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(52, 23);
            this.btnMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMonth.TabIndex = 34;
            this.btnMonth.Text = "ماه جاری";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnToDay
            // 
            this.btnToDay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToDay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnToDay.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnToDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToDay.Location = new System.Drawing.Point(196, 31);
            this.btnToDay.Name = "btnToDay";
            this.btnToDay.Size = new System.Drawing.Size(52, 23);
            this.btnToDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnToDay.TabIndex = 35;
            this.btnToDay.Text = "امروز";
            this.btnToDay.Click += new System.EventHandler(this.btnToDay_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119_32;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnExit.Location = new System.Drawing.Point(3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(27, 27);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 14;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAll.Location = new System.Drawing.Point(247, 3);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(182, 20);
            this.chkAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAll.TabIndex = 6;
            this.chkAll.Text = "ارسال گروهی اسناد به چاپگر";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Location = new System.Drawing.Point(255, 63);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateFactorTa.TabIndex = 4;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(364, 64);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(53, 23);
            this.labelX10.TabIndex = 9;
            this.labelX10.Text = "تا تاریخ";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Location = new System.Drawing.Point(255, 29);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateFactorAz.TabIndex = 4;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(369, 29);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(53, 23);
            this.labelX9.TabIndex = 9;
            this.labelX9.Text = "از تاریخ";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbNoeRep
            // 
            this.cmbNoeRep.DisplayMember = "Text";
            this.cmbNoeRep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNoeRep.FormattingEnabled = true;
            this.cmbNoeRep.ItemHeight = 21;
            this.cmbNoeRep.Location = new System.Drawing.Point(142, 315);
            this.cmbNoeRep.Name = "cmbNoeRep";
            this.cmbNoeRep.Size = new System.Drawing.Size(141, 27);
            this.cmbNoeRep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbNoeRep.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnSave.Location = new System.Drawing.Point(4, 211);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(27, 27);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Tooltip = "ذخیره تغییرات انجام شده در تنطیمات چاپ سند حسابداری";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbDateChap
            // 
            this.cmbDateChap.Location = new System.Drawing.Point(4, 142);
            this.cmbDateChap.Name = "cmbDateChap";
            this.cmbDateChap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDateChap.Size = new System.Drawing.Size(108, 28);
            this.cmbDateChap.TabIndex = 4;
            this.cmbDateChap.UsePersianFormat = true;
            // 
            // chkPrintYes
            // 
            this.chkPrintYes.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPrintYes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintYes.Checked = true;
            this.chkPrintYes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintYes.CheckValue = "Y";
            this.chkPrintYes.Location = new System.Drawing.Point(161, 210);
            this.chkPrintYes.Name = "chkPrintYes";
            this.chkPrintYes.Size = new System.Drawing.Size(259, 20);
            this.chkPrintYes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPrintYes.TabIndex = 6;
            this.chkPrintYes.Text = "پس از ثبت سند فرم چاپ سند نمایش داده شود";
            // 
            // chkSetPrinter
            // 
            this.chkSetPrinter.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSetPrinter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSetPrinter.Checked = true;
            this.chkSetPrinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetPrinter.CheckValue = "Y";
            this.chkSetPrinter.Location = new System.Drawing.Point(161, 268);
            this.chkSetPrinter.Name = "chkSetPrinter";
            this.chkSetPrinter.Size = new System.Drawing.Size(259, 20);
            this.chkSetPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSetPrinter.TabIndex = 8;
            this.chkSetPrinter.Text = "فرم انتخاب چاپگر نمایش داده شود";
            // 
            // chkSendPrinter
            // 
            this.chkSendPrinter.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSendPrinter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSendPrinter.Location = new System.Drawing.Point(161, 239);
            this.chkSendPrinter.Name = "chkSendPrinter";
            this.chkSendPrinter.Size = new System.Drawing.Size(259, 20);
            this.chkSendPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSendPrinter.TabIndex = 7;
            this.chkSendPrinter.Text = "مستقیم به چاپگر ارسال شود";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(128, 142);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 23);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "تاریخ چاپ گزارش";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // DescSanad
            // 
            // 
            // 
            // 
            this.DescSanad.Border.Class = "TextBoxBorder";
            this.DescSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DescSanad.Location = new System.Drawing.Point(4, 178);
            this.DescSanad.Name = "DescSanad";
            this.DescSanad.Size = new System.Drawing.Size(349, 27);
            this.DescSanad.TabIndex = 5;
            this.DescSanad.Text = "سند حسابداری";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(218, 295);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(62, 19);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "نوع گزارش";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(359, 178);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = "عنوان سند";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDateSanad
            // 
            // 
            // 
            // 
            this.txtDateSanad.Border.Class = "TextBoxBorder";
            this.txtDateSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDateSanad.Enabled = false;
            this.txtDateSanad.Location = new System.Drawing.Point(234, 145);
            this.txtDateSanad.Name = "txtDateSanad";
            this.txtDateSanad.Size = new System.Drawing.Size(119, 27);
            this.txtDateSanad.TabIndex = 3;
            this.txtDateSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(359, 145);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "تاریخ سند";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNumberSanad
            // 
            // 
            // 
            // 
            this.txtNumberSanad.Border.Class = "TextBoxBorder";
            this.txtNumberSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumberSanad.Enabled = false;
            this.txtNumberSanad.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNumberSanad.Location = new System.Drawing.Point(234, 108);
            this.txtNumberSanad.Name = "txtNumberSanad";
            this.txtNumberSanad.PreventEnterBeep = true;
            this.txtNumberSanad.Size = new System.Drawing.Size(119, 32);
            this.txtNumberSanad.TabIndex = 2;
            this.txtNumberSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(128, 112);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(100, 23);
            this.labelX6.TabIndex = 9;
            this.labelX6.Text = "با موفقیت ثبت شد";
            this.labelX6.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(359, 112);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "شماره سند";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSetPrint
            // 
            this.btnSetPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSetPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetPrint.Image = global::BrameZa.Properties.Resources.Printer14;
            this.btnSetPrint.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSetPrint.Location = new System.Drawing.Point(4, 295);
            this.btnSetPrint.Name = "btnSetPrint";
            this.btnSetPrint.Size = new System.Drawing.Size(132, 47);
            this.btnSetPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetPrint.TabIndex = 1;
            this.btnSetPrint.Text = "تغییر طراحی سند";
            this.btnSetPrint.Tooltip = "تنطیمات چاپ سند";
            this.btnSetPrint.Click += new System.EventHandler(this.btnSetPrint_Click);
            // 
            // btnPrintSanadAcc
            // 
            this.btnPrintSanadAcc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintSanadAcc.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPrintSanadAcc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintSanadAcc.Image = global::BrameZa.Properties.Resources.Actions_document_print_icon;
            this.btnPrintSanadAcc.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPrintSanadAcc.Location = new System.Drawing.Point(289, 295);
            this.btnPrintSanadAcc.Name = "btnPrintSanadAcc";
            this.btnPrintSanadAcc.Size = new System.Drawing.Size(146, 47);
            this.btnPrintSanadAcc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintSanadAcc.TabIndex = 0;
            this.btnPrintSanadAcc.Text = "چاپ سند حسابداری";
            this.btnPrintSanadAcc.Tooltip = "چاپ سند جاری";
            this.btnPrintSanadAcc.Click += new System.EventHandler(this.btnPrintSanad_Click);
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
            // 
            // 
            // 
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(5, 359);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(446, 157);
            // 
            // 
            // 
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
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
            this.comboBoxEx1.TabIndex = 0;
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
            // 
            // 
            // 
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
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.Image = global::BrameZa.Properties.Resources.Scanner01;
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(42, 42);
            this.buttonX2.Location = new System.Drawing.Point(161, 71);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(132, 47);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "پیوست فایل";
            this.buttonX2.Tooltip = "تنطیمات چاپ سند";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.Image = global::BrameZa.Properties.Resources.Scanner05;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(42, 42);
            this.buttonX1.Location = new System.Drawing.Point(5, 71);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(132, 47);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "اسکن ضمائم";
            this.buttonX1.Tooltip = "تنطیمات چاپ سند";
            // 
            // TedadBeyvast
            // 
            // 
            // 
            // 
            this.TedadBeyvast.Border.Class = "TextBoxBorder";
            this.TedadBeyvast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TedadBeyvast.Location = new System.Drawing.Point(5, 36);
            this.TedadBeyvast.Name = "TedadBeyvast";
            this.TedadBeyvast.Size = new System.Drawing.Size(188, 27);
            this.TedadBeyvast.TabIndex = 1;
            this.TedadBeyvast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(199, 36);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 9;
            this.labelX8.Text = "پیوست ها";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmSanadPrintAcc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(455, 518);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSanadPrint";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم کنترل چاپ اسناد حسابداری";
            this.Load += new System.EventHandler(this.FrmSanadPrint_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnSetPrint;
        private DevComponents.DotNetBar.ButtonX btnPrintSanadAcc;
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
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private Atf.UI.DateTimeSelector txtDateFactorTa;
        private DevComponents.DotNetBar.LabelX labelX10;
        private Atf.UI.DateTimeSelector txtDateFactorAz;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnYear;
        private DevComponents.DotNetBar.ButtonX btnMonth;
        private DevComponents.DotNetBar.ButtonX btnToDay;
    }
}
#pragma warning restore 1591
