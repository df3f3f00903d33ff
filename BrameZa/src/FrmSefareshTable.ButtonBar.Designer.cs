namespace BrameZa
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmSefareshTable
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSefareshTable));
            this.groupPanel3.Size = new System.Drawing.Size(520, 50);
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 2;
            // 
            // txtFindFactor
            // 
            this.txtFindFactor.Border.Class = "TextBoxBorder";
            this.txtFindFactor.Border.CornerType = eCornerType.Square;
            this.txtFindFactor.FocusHighlightEnabled = true;
            this.txtFindFactor.Location = new System.Drawing.Point(297, 16);
            this.txtFindFactor.Name = "txtFindFactor";
            this.txtFindFactor.PreventEnterBeep = true;
            this.txtFindFactor.Size = new System.Drawing.Size(66, 27);
            this.txtFindFactor.TabIndex = 10;
            this.txtFindFactor.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFindFactor.WatermarkFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFindFactor.WatermarkText = "شماره فاکتور";
            this.txtFindFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnNext.Location = new System.Drawing.Point(366, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(32, 40);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 9;
            this.btnNext.Tooltip = "نمایش فاکتور بعدی F5";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPrev
            // 
            this.btnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrev.Enabled = false;
            this.btnPrev.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnPrev.Location = new System.Drawing.Point(401, 3);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(32, 40);
            this.btnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrev.TabIndex = 8;
            this.btnPrev.Tooltip = "نمایش فاکتور قبلی F6";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.btnPrev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnFactor
            // 
            this.btnFactor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFactor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactor.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFactor.Image = ((System.Drawing.Image)(resources.GetObject("btnFactor.Image")));
            this.btnFactor.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnFactor.Location = new System.Drawing.Point(436, 3);
            this.btnFactor.Name = "btnFactor";
            this.btnFactor.Size = new System.Drawing.Size(77, 40);
            this.btnFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFactor.TabIndex = 7;
            this.btnFactor.Text = "مدیریت فاکتورها";
            this.btnFactor.Tooltip = "نمایش فاکتورهای ثبت شده F7";
            this.btnFactor.Click += new System.EventHandler(this.btnFactor_Click);
            this.btnFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX1.Location = new System.Drawing.Point(296, -0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(67, 12);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "جستجوی فاکتور";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX13.Location = new System.Drawing.Point(253, -2);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(41, 12);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "اقلام";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX14.Location = new System.Drawing.Point(1, -2);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(96, 12);
            this.labelX14.TabIndex = 2;
            this.labelX14.Text = "مبلغ فاکتور قبل";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX15.Location = new System.Drawing.Point(101, -2);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(96, 12);
            this.labelX15.TabIndex = 3;
            this.labelX15.Text = "قابل پرداخت";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtCurFactorGhabli
            // 
            this.txtCurFactorGhabli.BackColor = System.Drawing.Color.Khaki;
            this.txtCurFactorGhabli.Border.Class = "TextBoxBorder";
            this.txtCurFactorGhabli.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurFactorGhabli.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurFactorGhabli.Location = new System.Drawing.Point(1, 14);
            this.txtCurFactorGhabli.Name = "txtCurFactorGhabli";
            this.txtCurFactorGhabli.PreventEnterBeep = true;
            this.txtCurFactorGhabli.ReadOnly = true;
            this.txtCurFactorGhabli.Size = new System.Drawing.Size(96, 30);
            this.txtCurFactorGhabli.TabIndex = 4;
            this.txtCurFactorGhabli.TextChanged += new System.EventHandler(this.txtCurFactorGhabli_TextChanged);
            this.txtCurFactorGhabli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // txtSumTedad
            // 
            this.txtSumTedad.BackColor = System.Drawing.Color.PaleGreen;
            this.txtSumTedad.Border.Class = "TextBoxBorder";
            this.txtSumTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSumTedad.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumTedad.Location = new System.Drawing.Point(253, 14);
            this.txtSumTedad.Name = "txtSumTedad";
            this.txtSumTedad.PreventEnterBeep = true;
            this.txtSumTedad.ReadOnly = true;
            this.txtSumTedad.Size = new System.Drawing.Size(41, 30);
            this.txtSumTedad.TabIndex = 5;
            this.txtSumTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSumTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // txtCurFactor
            // 
            this.txtCurFactor.BackColor = System.Drawing.Color.LightSalmon;
            this.txtCurFactor.Border.Class = "TextBoxBorder";
            this.txtCurFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurFactor.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurFactor.Location = new System.Drawing.Point(101, 14);
            this.txtCurFactor.Name = "txtCurFactor";
            this.txtCurFactor.PreventEnterBeep = true;
            this.txtCurFactor.ReadOnly = true;
            this.txtCurFactor.Size = new System.Drawing.Size(96, 30);
            this.txtCurFactor.TabIndex = 6;
            this.txtCurFactor.TextChanged += new System.EventHandler(this.txtCurFactor_TextChanged);
            this.txtCurFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            this.txtCurFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurFactor_KeyPress);
            // 
            // btnOtherCur
            // 
            this.btnOtherCur.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOtherCur.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOtherCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOtherCur.Image = ((System.Drawing.Image)(resources.GetObject("btnOtherCur.Image")));
            this.btnOtherCur.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnOtherCur.Location = new System.Drawing.Point(201, 3);
            this.btnOtherCur.Name = "btnOtherCur";
            this.btnOtherCur.Size = new System.Drawing.Size(47, 40);
            this.btnOtherCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOtherCur.TabIndex = 9;
            this.btnOtherCur.Tooltip = "مدیریت مبالغ فاکتور Ctrl+W";
            this.btnOtherCur.Click += new System.EventHandler(this.btnOtherCur_Click);
            this.btnOtherCur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSaveMoshtarak_KeyDown);
            // 
            // grpCode
            // 
            this.grpCode.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpCode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpCode.Controls.Add(this.txtBarcode);
            this.grpCode.Controls.Add(this.txtKey);
            this.grpCode.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpCode.Location = new System.Drawing.Point(829, 363);
            this.grpCode.Name = "grpCode";
            this.grpCode.Size = new System.Drawing.Size(176, 34);
            this.grpCode.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpCode.Style.BackColorGradientAngle = 90;
            this.grpCode.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpCode.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpCode.Style.BorderBottomWidth = 1;
            this.grpCode.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpCode.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpCode.Style.BorderLeftWidth = 1;
            this.grpCode.Style.BorderRight = eStyleBorderType.Solid;
            this.grpCode.Style.BorderRightWidth = 1;
            this.grpCode.Style.BorderTop = eStyleBorderType.Solid;
            this.grpCode.Style.BorderTopWidth = 1;
            this.grpCode.Style.CornerDiameter = 4;
            this.grpCode.Style.CornerType = eCornerType.Rounded;
            this.grpCode.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpCode.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpCode.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpCode.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpCode.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpCode.TabIndex = 3;
            // 
            // txtBarcode
            // 
            this.txtBarcode.AutoSelectAll = true;
            this.txtBarcode.Border.Class = "TextBoxBorder";
            this.txtBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcode.FocusHighlightEnabled = true;
            this.txtBarcode.Location = new System.Drawing.Point(63, 1);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(104, 27);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.WatermarkText = "بارکد";
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // txtKey
            // 
            this.txtKey.Border.Class = "TextBoxBorder";
            this.txtKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKey.FocusHighlightEnabled = true;
            this.txtKey.Location = new System.Drawing.Point(-1, 1);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(59, 27);
            this.txtKey.TabIndex = 1;
            this.txtKey.WatermarkText = "کلیدمیانبر";
            // 
            // grpButton
            // 
            this.grpButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpButton.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Red;
            this.grpButton.Controls.Add(this.chkAddMizBaz);
            this.grpButton.Controls.Add(this.chkEslahi);
            this.grpButton.Controls.Add(this.btnPardakhtCur);
            this.grpButton.Controls.Add(this.btnSave);
            this.grpButton.Controls.Add(this.btnNew);
            this.grpButton.Controls.Add(this.btnPrint06);
            this.grpButton.Controls.Add(this.btnPrint05);
            this.grpButton.Controls.Add(this.btnHamzaman);
            this.grpButton.Controls.Add(this.btnCancel);
            this.grpButton.Controls.Add(this.btnPrint04);
            this.grpButton.Controls.Add(this.btnPrint03);
            this.grpButton.Controls.Add(this.btnPrint01);
            this.grpButton.Controls.Add(this.btnPrint02);
            this.grpButton.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpButton.Location = new System.Drawing.Point(3, 426);
            this.grpButton.Name = "grpButton";
            this.grpButton.Size = new System.Drawing.Size(520, 88);
            this.grpButton.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpButton.Style.BackColorGradientAngle = 90;
            this.grpButton.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpButton.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpButton.Style.BorderBottomWidth = 1;
            this.grpButton.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpButton.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpButton.Style.BorderLeftWidth = 1;
            this.grpButton.Style.BorderRight = eStyleBorderType.Solid;
            this.grpButton.Style.BorderRightWidth = 1;
            this.grpButton.Style.BorderTop = eStyleBorderType.Solid;
            this.grpButton.Style.BorderTopWidth = 1;
            this.grpButton.Style.CornerDiameter = 4;
            this.grpButton.Style.CornerType = eCornerType.Rounded;
            this.grpButton.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpButton.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpButton.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpButton.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpButton.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpButton.TabIndex = 5;
            this.grpButton.MouseEnter += new System.EventHandler(this.GridList_MouseEnter);
            //
            // chkAddMizBaz
            //
            this.chkAddMizBaz.BackColor = System.Drawing.Color.Transparent;
            this.chkAddMizBaz.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkAddMizBaz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkAddMizBaz.Location = new System.Drawing.Point(1, 65);
            this.chkAddMizBaz.Name = "chkAddMizBaz";
            this.chkAddMizBaz.Size = new System.Drawing.Size(57, 17);
            this.chkAddMizBaz.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkAddMizBaz.TabIndex = 38;
            this.chkAddMizBaz.Text = "فاکتور باز";
            this.chkAddMizBaz.TextColor = System.Drawing.Color.Black;
            this.chkAddMizBaz.Visible = false;
            // 
            // chkEslahi
            // 
            this.chkEslahi.BackColor = System.Drawing.Color.Transparent;
            this.chkEslahi.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkEslahi.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkEslahi.Location = new System.Drawing.Point(1, 46);
            this.chkEslahi.Name = "chkEslahi";
            this.chkEslahi.Size = new System.Drawing.Size(57, 17);
            this.chkEslahi.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkEslahi.TabIndex = 37;
            this.chkEslahi.Text = "اصلاحی";
            this.chkEslahi.TextColor = System.Drawing.Color.Black;
            // 
            // btnPardakhtCur
            // 
            this.btnPardakhtCur.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPardakhtCur.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPardakhtCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPardakhtCur.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPardakhtCur.Image = ((System.Drawing.Image)(resources.GetObject("btnPardakhtCur.Image")));
            this.btnPardakhtCur.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPardakhtCur.Location = new System.Drawing.Point(130, 1);
            this.btnPardakhtCur.Name = "btnPardakhtCur";
            this.btnPardakhtCur.Size = new System.Drawing.Size(89, 42);
            this.btnPardakhtCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPardakhtCur.TabIndex = 36;
            this.btnPardakhtCur.Text = "ثبت مبالغ دریافتی F10";
            this.btnPardakhtCur.Tooltip = "مدیریت وجوه دریافتی در فاکتور";
            this.btnPardakhtCur.Click += new System.EventHandler(this.btnPardakhtCur_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(322, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 42);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "ثبت بدون چاپ";
            this.btnSave.Tooltip = "ثبت فاکتور جاری بدون ارسال به پرینتر F4";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(421, 1);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(93, 42);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 32;
            this.btnNew.Text = "فاکتور جدید";
            this.btnNew.Tooltip = "ایجاد رکورد جدید برای ثبت F2";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPrint06
            // 
            this.btnPrint06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint06.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint06.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint06.Image")));
            this.btnPrint06.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnPrint06.Location = new System.Drawing.Point(61, 46);
            this.btnPrint06.Name = "btnPrint06";
            this.btnPrint06.Size = new System.Drawing.Size(68, 35);
            this.btnPrint06.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrint06.TabIndex = 31;
            this.btnPrint06.Text = "کلی";
            this.btnPrint06.Tooltip = "Ctrl+F6";
            this.btnPrint06.Visible = false;
            this.btnPrint06.Click += new System.EventHandler(this.btnPrint06_Click);
            this.btnPrint06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPrint05
            // 
            this.btnPrint05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint05.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint05.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint05.Image")));
            this.btnPrint05.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnPrint05.Location = new System.Drawing.Point(131, 46);
            this.btnPrint05.Name = "btnPrint05";
            this.btnPrint05.Size = new System.Drawing.Size(71, 35);
            this.btnPrint05.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrint05.TabIndex = 30;
            this.btnPrint05.Text = "قهوخانه";
            this.btnPrint05.Tooltip = "Ctrl+F5";
            this.btnPrint05.Visible = false;
            this.btnPrint05.Click += new System.EventHandler(this.btnPrint05_Click);
            this.btnPrint05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnHamzaman
            // 
            this.btnHamzaman.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHamzaman.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHamzaman.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHamzaman.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHamzaman.Image = ((System.Drawing.Image)(resources.GetObject("btnHamzaman.Image")));
            this.btnHamzaman.ImageFixedSize = new System.Drawing.Size(52, 52);
            this.btnHamzaman.Location = new System.Drawing.Point(1, 1);
            this.btnHamzaman.Name = "btnHamzaman";
            this.btnHamzaman.Size = new System.Drawing.Size(123, 42);
            this.btnHamzaman.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHamzaman.TabIndex = 35;
            this.btnHamzaman.Text = "سفارشگیری همزمان";
            this.btnHamzaman.Tooltip = "بازکردن فرم سفارشگیری جدید برای دریافت همزمان چند سفارش F12";
            this.btnHamzaman.Click += new System.EventHandler(this.btnHamzaman_Click);
            this.btnHamzaman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCancel.Location = new System.Drawing.Point(225, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 42);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "کنسل کردن";
            this.btnCancel.Tooltip = "کنسل کردن سفارش ثبت شده F8";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPrint04
            // 
            this.btnPrint04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint04.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint04.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint04.Image")));
            this.btnPrint04.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnPrint04.Location = new System.Drawing.Point(204, 46);
            this.btnPrint04.Name = "btnPrint04";
            this.btnPrint04.Size = new System.Drawing.Size(76, 35);
            this.btnPrint04.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrint04.TabIndex = 29;
            this.btnPrint04.Text = "گارسون";
            this.btnPrint04.Tooltip = "Ctrl+F4";
            this.btnPrint04.Visible = false;
            this.btnPrint04.Click += new System.EventHandler(this.btnPrint04_Click);
            this.btnPrint04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPrint03
            // 
            this.btnPrint03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint03.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint03.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint03.Image")));
            this.btnPrint03.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnPrint03.Location = new System.Drawing.Point(282, 46);
            this.btnPrint03.Name = "btnPrint03";
            this.btnPrint03.Size = new System.Drawing.Size(76, 35);
            this.btnPrint03.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrint03.TabIndex = 28;
            this.btnPrint03.Text = "سالن";
            this.btnPrint03.Tooltip = "Ctrl+F3";
            this.btnPrint03.Visible = false;
            this.btnPrint03.Click += new System.EventHandler(this.btnPrint03_Click);
            this.btnPrint03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPrint01
            // 
            this.btnPrint01.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnPrint01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint01.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint01.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint01.Image")));
            this.btnPrint01.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnPrint01.Location = new System.Drawing.Point(438, 46);
            this.btnPrint01.Name = "btnPrint01";
            this.btnPrint01.Size = new System.Drawing.Size(76, 35);
            this.btnPrint01.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrint01.TabIndex = 26;
            this.btnPrint01.Text = "پیک";
            this.btnPrint01.Tooltip = "Ctrl+F1";
            this.btnPrint01.Visible = false;
            this.btnPrint01.Click += new System.EventHandler(this.btnPrint01_Click);
            this.btnPrint01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // btnPrint02
            // 
            this.btnPrint02.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnPrint02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint02.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint02.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint02.Image")));
            this.btnPrint02.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnPrint02.Location = new System.Drawing.Point(360, 46);
            this.btnPrint02.Name = "btnPrint02";
            this.btnPrint02.Size = new System.Drawing.Size(76, 35);
            this.btnPrint02.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrint02.TabIndex = 27;
            this.btnPrint02.Text = "حضوری";
            this.btnPrint02.Tooltip = "Ctrl+F2";
            this.btnPrint02.Visible = false;
            this.btnPrint02.Click += new System.EventHandler(this.btnPrint02_Click);
            this.btnPrint02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPlus_KeyDown);
            // 
            // grpView
            // 
            this.grpView.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpView.Controls.Add(this.chkWithTasviyeh);
            this.grpView.Controls.Add(this.chkCancel);
            this.grpView.Controls.Add(this.grpPayk);
            this.grpView.Controls.Add(this.cmbUser);
            this.grpView.Controls.Add(this.cmbPaykSearch);
            this.grpView.Controls.Add(this.GridViewFactor);
            this.grpView.Controls.Add(this.btnRefresh);
            this.grpView.Controls.Add(this.btnHide1);
            this.grpView.Controls.Add(this.btnHide);
            this.grpView.Controls.Add(this.txtDateTa);
            this.grpView.Controls.Add(this.labelX27);
            this.grpView.Controls.Add(this.labelX17);
            this.grpView.Controls.Add(this.txtDateAz);
            this.grpView.Controls.Add(this.labelX16);
            this.grpView.Controls.Add(this.txtName);
            this.grpView.Controls.Add(this.txtNumFact);
            this.grpView.Controls.Add(this.lblSum);
            this.grpView.Controls.Add(this.lblCount);
            this.grpView.Controls.Add(this.txtCode);
            this.grpView.Controls.Add(this.txtTel);
            this.grpView.Controls.Add(this.labelX19);
            this.grpView.Controls.Add(this.labelX18);
            this.grpView.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpView.Location = new System.Drawing.Point(532, 46);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(473, 100);
            this.grpView.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpView.Style.BackColorGradientAngle = 90;
            this.grpView.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpView.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpView.Style.BorderBottomWidth = 1;
            this.grpView.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpView.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpView.Style.BorderLeftWidth = 1;
            this.grpView.Style.BorderRight = eStyleBorderType.Solid;
            this.grpView.Style.BorderRightWidth = 1;
            this.grpView.Style.BorderTop = eStyleBorderType.Solid;
            this.grpView.Style.BorderTopWidth = 1;
            this.grpView.Style.CornerDiameter = 4;
            this.grpView.Style.CornerType = eCornerType.Rounded;
            this.grpView.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpView.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpView.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpView.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpView.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpView.TabIndex = 6;
            // 
            // chkWithTasviyeh
            // 
            this.chkWithTasviyeh.BackColor = System.Drawing.Color.Transparent;
            this.chkWithTasviyeh.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkWithTasviyeh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkWithTasviyeh.Location = new System.Drawing.Point(44, 51);
            this.chkWithTasviyeh.Name = "chkWithTasviyeh";
            this.chkWithTasviyeh.Size = new System.Drawing.Size(100, 17);
            this.chkWithTasviyeh.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkWithTasviyeh.TabIndex = 8;
            this.chkWithTasviyeh.Text = "شامل تسویه شده ها";
            this.chkWithTasviyeh.CheckedChanged += new System.EventHandler(this.chkCancel_CheckedChanged);
            // 
            // chkCancel
            // 
            this.chkCancel.BackColor = System.Drawing.Color.Transparent;
            this.chkCancel.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkCancel.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkCancel.Location = new System.Drawing.Point(44, 33);
            this.chkCancel.Name = "chkCancel";
            this.chkCancel.Size = new System.Drawing.Size(100, 17);
            this.chkCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkCancel.TabIndex = 8;
            this.chkCancel.Text = "کنسل شده ها";
            this.chkCancel.CheckedChanged += new System.EventHandler(this.chkCancel_CheckedChanged);
            // 
            // grpPayk
            // 
            this.grpPayk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grpPayk.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPayk.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpPayk.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Orange;
            this.grpPayk.Controls.Add(this.btnHidePeyk);
            this.grpPayk.Controls.Add(this.lblNamePeyk);
            this.grpPayk.Controls.Add(this.lblNameMoshtari);
            this.grpPayk.Controls.Add(this.btnDelPeyk);
            this.grpPayk.Controls.Add(this.lblNumberF);
            this.grpPayk.Controls.Add(this.labelX30);
            this.grpPayk.Controls.Add(this.labelX29);
            this.grpPayk.Controls.Add(this.labelX28);
            this.grpPayk.Controls.Add(this.txtIdP08);
            this.grpPayk.Controls.Add(this.txtIdP07);
            this.grpPayk.Controls.Add(this.txtIdP04);
            this.grpPayk.Controls.Add(this.txtIdP06);
            this.grpPayk.Controls.Add(this.txtIdP03);
            this.grpPayk.Controls.Add(this.txtIdP05);
            this.grpPayk.Controls.Add(this.txtIdP02);
            this.grpPayk.Controls.Add(this.txtIdP01);
            this.grpPayk.Controls.Add(this.btnPeyk05);
            this.grpPayk.Controls.Add(this.btnPeyk01);
            this.grpPayk.Controls.Add(this.btnPeyk06);
            this.grpPayk.Controls.Add(this.btnPeyk02);
            this.grpPayk.Controls.Add(this.btnPeyk07);
            this.grpPayk.Controls.Add(this.btnPeyk03);
            this.grpPayk.Controls.Add(this.btnPeyk08);
            this.grpPayk.Controls.Add(this.btnPeyk04);
            this.grpPayk.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpPayk.Location = new System.Drawing.Point(70, 144);
            this.grpPayk.Name = "grpPayk";
            this.grpPayk.Size = new System.Drawing.Size(349, 230);
            this.grpPayk.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(192)))), ((int)(((byte)(143)))));
            this.grpPayk.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70)))));
            this.grpPayk.Style.BackColorGradientAngle = 90;
            this.grpPayk.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpPayk.Style.BorderBottomWidth = 1;
            this.grpPayk.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(72)))), ((int)(((byte)(6)))));
            this.grpPayk.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpPayk.Style.BorderLeftWidth = 1;
            this.grpPayk.Style.BorderRight = eStyleBorderType.Solid;
            this.grpPayk.Style.BorderRightWidth = 1;
            this.grpPayk.Style.BorderTop = eStyleBorderType.Solid;
            this.grpPayk.Style.BorderTopWidth = 1;
            this.grpPayk.Style.CornerDiameter = 4;
            this.grpPayk.Style.CornerType = eCornerType.Rounded;
            this.grpPayk.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpPayk.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(61)))), ((int)(((byte)(6)))));
            this.grpPayk.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpPayk.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpPayk.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpPayk.TabIndex = 7;
            this.grpPayk.Text = "تعیین پیک";
            // 
            // btnHidePeyk
            // 
            this.btnHidePeyk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHidePeyk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHidePeyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHidePeyk.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHidePeyk.Image = ((System.Drawing.Image)(resources.GetObject("btnHidePeyk.Image")));
            this.btnHidePeyk.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnHidePeyk.Location = new System.Drawing.Point(3, 8);
            this.btnHidePeyk.Name = "btnHidePeyk";
            this.btnHidePeyk.Size = new System.Drawing.Size(26, 26);
            this.btnHidePeyk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHidePeyk.TabIndex = 4;
            this.btnHidePeyk.Tooltip = "بستن فرم مدیریت پیک";
            this.btnHidePeyk.Click += new System.EventHandler(this.btnHidePeyk_Click);
            // 
            // lblNamePeyk
            // 
            this.lblNamePeyk.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderBottomWidth = 1;
            this.lblNamePeyk.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNamePeyk.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderLeftWidth = 1;
            this.lblNamePeyk.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderRightWidth = 1;
            this.lblNamePeyk.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderTopWidth = 1;
            this.lblNamePeyk.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblNamePeyk.Location = new System.Drawing.Point(35, 64);
            this.lblNamePeyk.Name = "lblNamePeyk";
            this.lblNamePeyk.Size = new System.Drawing.Size(212, 23);
            this.lblNamePeyk.TabIndex = 3;
        }
    }
}
