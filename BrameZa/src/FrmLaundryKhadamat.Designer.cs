namespace BrameZa
{
    partial class FrmLaundryKhadamat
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLaundryKhadamat));
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.GroupKhadamat = new System.Windows.Forms.ComboBox();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.CodeGroupKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.chkRakedRep = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtNameRep = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpMenu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.imgMenu = new System.Windows.Forms.PictureBox();
            this.btnImage = new DevComponents.DotNetBar.ButtonX();
            this.chkNoCalcPorsant = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoCalcDaramad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOnlyOneRow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoTakhfif = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoNamayesh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOlaviyat = new DevComponents.DotNetBar.ButtonX();
            this.TedadCover = new System.Windows.Forms.ComboBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.TedadLabel = new System.Windows.Forms.ComboBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lblDarsad = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.DarsadTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameEn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.IdKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.OlaviyatNamayesh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.GroupKhadamat);
            this.groupPanel3.Controls.Add(this.btnNew);
            this.groupPanel3.Controls.Add(this.btnSave);
            this.groupPanel3.Controls.Add(this.btnPrint);
            this.groupPanel3.Controls.Add(this.btnDel);
            this.groupPanel3.Controls.Add(this.btnExit);
            this.groupPanel3.Controls.Add(this.CodeGroupKhadamat);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(2, 437);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(464, 59);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(308, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(147, 16);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "تعیین گروه بندی خدمات";
            // 
            // GroupKhadamat
            // 
            this.GroupKhadamat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupKhadamat.FormattingEnabled = true;
            this.GroupKhadamat.Location = new System.Drawing.Point(308, 22);
            this.GroupKhadamat.Name = "GroupKhadamat";
            this.GroupKhadamat.Size = new System.Drawing.Size(147, 28);
            this.GroupKhadamat.TabIndex = 0;
            this.GroupKhadamat.SelectedIndexChanged += new System.EventHandler(this.GroupKhadamat_SelectedIndexChanged);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(265, 14);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 36);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 1;
            this.btnNew.Tooltip = "ایجاد منو";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(226, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Tooltip = "ثبت منوی جدید/تغییرات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::BrameZa.Properties.Resources.printer_icon1;
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPrint.Location = new System.Drawing.Point(146, 14);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(35, 36);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Tooltip = "چاپ منوی های ایجاد شده";
            this.btnPrint.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(187, 14);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 36);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 3;
            this.btnDel.Tooltip = "حذف منوی جاری";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(7, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 5;
            this.btnExit.Tooltip = "خروج از فرم مدیریت منو";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // CodeGroupKhadamat
            // 
            this.CodeGroupKhadamat.Border.Class = "TextBoxBorder";
            this.CodeGroupKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeGroupKhadamat.FocusHighlightEnabled = true;
            this.CodeGroupKhadamat.Location = new System.Drawing.Point(26, 2);
            this.CodeGroupKhadamat.Name = "CodeGroupKhadamat";
            this.CodeGroupKhadamat.PreventEnterBeep = true;
            this.CodeGroupKhadamat.Size = new System.Drawing.Size(32, 27);
            this.CodeGroupKhadamat.TabIndex = 0;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.cmbGroup);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.chkRakedRep);
            this.groupPanel2.Controls.Add(this.txtNameRep);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(472, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(540, 36);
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
            // 
            // cmbGroup
            // 
            this.cmbGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(290, 1);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(131, 28);
            this.cmbGroup.TabIndex = 0;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            this.cmbGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGroup_KeyDown);
            // 
            // labelX13
            // 
            this.labelX13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(427, 4);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(104, 25);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "فیلتر دسته بندی";
            // 
            // chkRakedRep
            // 
            this.chkRakedRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRakedRep.BackColor = System.Drawing.Color.Transparent;
            this.chkRakedRep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRakedRep.Location = new System.Drawing.Point(3, 7);
            this.chkRakedRep.Name = "chkRakedRep";
            this.chkRakedRep.Size = new System.Drawing.Size(128, 23);
            this.chkRakedRep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRakedRep.TabIndex = 2;
            this.chkRakedRep.Text = "نمایش خدمات غیرفعال";
            this.chkRakedRep.CheckedChanged += new System.EventHandler(this.chkRakedRep_CheckedChanged);
            // 
            // txtNameRep
            // 
            this.txtNameRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameRep.Border.Class = "TextBoxBorder";
            this.txtNameRep.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameRep.FocusHighlightEnabled = true;
            this.txtNameRep.Location = new System.Drawing.Point(137, 1);
            this.txtNameRep.Name = "txtNameRep";
            this.txtNameRep.PreventEnterBeep = true;
            this.txtNameRep.Size = new System.Drawing.Size(140, 27);
            this.txtNameRep.TabIndex = 1;
            this.txtNameRep.WatermarkText = "فیلتر براساس نام";
            this.txtNameRep.TextChanged += new System.EventHandler(this.txtNameRep_TextChanged);
            // 
            // grpMenu
            // 
            this.grpMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpMenu.Controls.Add(this.imgMenu);
            this.grpMenu.Controls.Add(this.btnImage);
            this.grpMenu.Controls.Add(this.chkNoCalcPorsant);
            this.grpMenu.Controls.Add(this.chkNoCalcDaramad);
            this.grpMenu.Controls.Add(this.chkOnlyOneRow);
            this.grpMenu.Controls.Add(this.chkNoTakhfif);
            this.grpMenu.Controls.Add(this.chkNoNamayesh);
            this.grpMenu.Controls.Add(this.btnOlaviyat);
            this.grpMenu.Controls.Add(this.TedadCover);
            this.grpMenu.Controls.Add(this.labelX5);
            this.grpMenu.Controls.Add(this.TedadLabel);
            this.grpMenu.Controls.Add(this.labelX8);
            this.grpMenu.Controls.Add(this.lblDarsad);
            this.grpMenu.Controls.Add(this.labelX7);
            this.grpMenu.Controls.Add(this.labelX4);
            this.grpMenu.Controls.Add(this.labelX6);
            this.grpMenu.Controls.Add(this.labelX3);
            this.grpMenu.Controls.Add(this.labelX1);
            this.grpMenu.Controls.Add(this.DarsadTakhfif);
            this.grpMenu.Controls.Add(this.BarCode);
            this.grpMenu.Controls.Add(this.CurKhadamat);
            this.grpMenu.Controls.Add(this.NameEn);
            this.grpMenu.Controls.Add(this.NameKhadamat);
            this.grpMenu.Controls.Add(this.IdKhadamat);
            this.grpMenu.Controls.Add(this.OlaviyatNamayesh);
            this.grpMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpMenu.Enabled = false;
            this.grpMenu.Location = new System.Drawing.Point(2, 3);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(464, 433);
            this.grpMenu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpMenu.Style.BackColorGradientAngle = 90;
            this.grpMenu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpMenu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderBottomWidth = 1;
            this.grpMenu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpMenu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderLeftWidth = 1;
            this.grpMenu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderRightWidth = 1;
            this.grpMenu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderTopWidth = 1;
            this.grpMenu.Style.CornerDiameter = 4;
            this.grpMenu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpMenu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpMenu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpMenu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpMenu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMenu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMenu.TabIndex = 4;
            // 
            // imgMenu
            // 
            this.imgMenu.BackColor = System.Drawing.Color.Transparent;
            this.imgMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgMenu.Location = new System.Drawing.Point(7, 163);
            this.imgMenu.Name = "imgMenu";
            this.imgMenu.Size = new System.Drawing.Size(140, 140);
            this.imgMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgMenu.TabIndex = 37;
            this.imgMenu.TabStop = false;
            // 
            // btnImage
            // 
            this.btnImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImage.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImage.Location = new System.Drawing.Point(8, 308);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(139, 27);
            this.btnImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImage.TabIndex = 36;
            this.btnImage.Text = "انتخاب تصویر";
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // chkNoCalcPorsant
            // 
            this.chkNoCalcPorsant.BackColor = System.Drawing.Color.Transparent;
            this.chkNoCalcPorsant.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoCalcPorsant.Location = new System.Drawing.Point(157, 394);
            this.chkNoCalcPorsant.Name = "chkNoCalcPorsant";
            this.chkNoCalcPorsant.Size = new System.Drawing.Size(183, 20);
            this.chkNoCalcPorsant.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoCalcPorsant.TabIndex = 9;
            this.chkNoCalcPorsant.Text = "عدم محاسبه در پورسانت پرسنل";
            // 
            // chkNoCalcDaramad
            // 
            this.chkNoCalcDaramad.BackColor = System.Drawing.Color.Transparent;
            this.chkNoCalcDaramad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoCalcDaramad.Location = new System.Drawing.Point(-3, 368);
            this.chkNoCalcDaramad.Name = "chkNoCalcDaramad";
            this.chkNoCalcDaramad.Size = new System.Drawing.Size(343, 20);
            this.chkNoCalcDaramad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoCalcDaramad.TabIndex = 9;
            this.chkNoCalcDaramad.Text = "عدم محاسبه در درآمد موسسه (فقط در پورسانت پرسنل لحاظ) شود";
            // 
            // chkOnlyOneRow
            // 
            this.chkOnlyOneRow.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlyOneRow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlyOneRow.Location = new System.Drawing.Point(7, 342);
            this.chkOnlyOneRow.Name = "chkOnlyOneRow";
            this.chkOnlyOneRow.Size = new System.Drawing.Size(334, 20);
            this.chkOnlyOneRow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOnlyOneRow.TabIndex = 9;
            this.chkOnlyOneRow.Text = "هر تعداد آن در فاکتور یک قلم (ردیف) محسوب شود";
            // 
            // chkNoTakhfif
            // 
            this.chkNoTakhfif.BackColor = System.Drawing.Color.Transparent;
            this.chkNoTakhfif.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoTakhfif.Location = new System.Drawing.Point(184, 291);
            this.chkNoTakhfif.Name = "chkNoTakhfif";
            this.chkNoTakhfif.Size = new System.Drawing.Size(157, 20);
            this.chkNoTakhfif.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoTakhfif.TabIndex = 9;
            this.chkNoTakhfif.Text = "فاقد تخفیف در فاکتور";
            // 
            // chkNoNamayesh
            // 
            this.chkNoNamayesh.BackColor = System.Drawing.Color.Transparent;
            this.chkNoNamayesh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoNamayesh.Location = new System.Drawing.Point(182, 317);
            this.chkNoNamayesh.Name = "chkNoNamayesh";
            this.chkNoNamayesh.Size = new System.Drawing.Size(159, 20);
            this.chkNoNamayesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoNamayesh.TabIndex = 10;
            this.chkNoNamayesh.Text = "خدمات غیرفعال شود";
            // 
            // btnOlaviyat
            // 
            this.btnOlaviyat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOlaviyat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOlaviyat.Location = new System.Drawing.Point(242, 2);
            this.btnOlaviyat.Name = "btnOlaviyat";
            this.btnOlaviyat.Size = new System.Drawing.Size(27, 27);
            this.btnOlaviyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOlaviyat.TabIndex = 1;
            this.btnOlaviyat.Text = "<<";
            this.btnOlaviyat.Click += new System.EventHandler(this.btnOlaviyat_Click);
            // 
            // TedadCover
            // 
            this.TedadCover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TedadCover.FormattingEnabled = true;
            this.TedadCover.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.TedadCover.Location = new System.Drawing.Point(291, 201);
            this.TedadCover.Name = "TedadCover";
            this.TedadCover.Size = new System.Drawing.Size(49, 28);
            this.TedadCover.TabIndex = 7;
            this.TedadCover.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TedadCover_KeyDown);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(346, 205);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(109, 24);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "تعداد چاپ کاور";
            // 
            // TedadLabel
            // 
            this.TedadLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TedadLabel.FormattingEnabled = true;
            this.TedadLabel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.TedadLabel.Location = new System.Drawing.Point(291, 167);
            this.TedadLabel.Name = "TedadLabel";
            this.TedadLabel.Size = new System.Drawing.Size(49, 28);
            this.TedadLabel.TabIndex = 6;
            this.TedadLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TedadLabel_KeyDown);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(346, 171);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(109, 24);
            this.labelX8.TabIndex = 1;
            this.labelX8.Text = "تعداد چاپ لیبل";
            // 
            // lblDarsad
            // 
            this.lblDarsad.BackColor = System.Drawing.Color.Transparent;
            this.lblDarsad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDarsad.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDarsad.Location = new System.Drawing.Point(76, 72);
            this.lblDarsad.Name = "lblDarsad";
            this.lblDarsad.Size = new System.Drawing.Size(126, 23);
            this.lblDarsad.TabIndex = 1;
            this.lblDarsad.Text = "درصد تخفیف";
            this.lblDarsad.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(378, 138);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "بارکد";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(380, 72);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "مبلغ خدمات";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(378, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "نام انگلیسی";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(380, 39);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "نام فارسی";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(380, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "الویت نمایش";
            // 
            // DarsadTakhfif
            // 
            this.DarsadTakhfif.Border.Class = "TextBoxBorder";
            this.DarsadTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DarsadTakhfif.FocusHighlightEnabled = true;
            this.DarsadTakhfif.Location = new System.Drawing.Point(6, 68);
            this.DarsadTakhfif.MaxLength = 8;
            this.DarsadTakhfif.Name = "DarsadTakhfif";
            this.DarsadTakhfif.PreventEnterBeep = true;
            this.DarsadTakhfif.Size = new System.Drawing.Size(65, 27);
            this.DarsadTakhfif.TabIndex = 8;
            this.DarsadTakhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DarsadTakhfif_KeyDown);
            this.DarsadTakhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DarsadTakhfif_KeyPress);
            // 
            // BarCode
            // 
            this.BarCode.Border.Class = "TextBoxBorder";
            this.BarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BarCode.FocusHighlightEnabled = true;
            this.BarCode.Location = new System.Drawing.Point(222, 134);
            this.BarCode.Name = "BarCode";
            this.BarCode.PreventEnterBeep = true;
            this.BarCode.Size = new System.Drawing.Size(118, 27);
            this.BarCode.TabIndex = 5;
            this.BarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarCode_KeyDown);
            // 
            // CurKhadamat
            // 
            this.CurKhadamat.Border.Class = "TextBoxBorder";
            this.CurKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurKhadamat.FocusHighlightEnabled = true;
            this.CurKhadamat.Location = new System.Drawing.Point(222, 68);
            this.CurKhadamat.Name = "CurKhadamat";
            this.CurKhadamat.PreventEnterBeep = true;
            this.CurKhadamat.Size = new System.Drawing.Size(118, 27);
            this.CurKhadamat.TabIndex = 3;
            this.CurKhadamat.TextChanged += new System.EventHandler(this.CurKhadamat_TextChanged);
            this.CurKhadamat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurKhadamat_KeyDown);
            this.CurKhadamat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurKhadamat_KeyPress);
            // 
            // NameEn
            // 
            this.NameEn.Border.Class = "TextBoxBorder";
            this.NameEn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameEn.FocusHighlightEnabled = true;
            this.NameEn.Location = new System.Drawing.Point(6, 101);
            this.NameEn.Name = "NameEn";
            this.NameEn.PreventEnterBeep = true;
            this.NameEn.Size = new System.Drawing.Size(334, 27);
            this.NameEn.TabIndex = 4;
            this.NameEn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameEn_KeyDown);
            // 
            // NameKhadamat
            // 
            this.NameKhadamat.Border.Class = "TextBoxBorder";
            this.NameKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameKhadamat.FocusHighlightEnabled = true;
            this.NameKhadamat.Location = new System.Drawing.Point(6, 35);
            this.NameKhadamat.MaxLength = 50;
            this.NameKhadamat.Name = "NameKhadamat";
            this.NameKhadamat.PreventEnterBeep = true;
            this.NameKhadamat.Size = new System.Drawing.Size(334, 27);
            this.NameKhadamat.TabIndex = 2;
            this.NameKhadamat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameKhadamat_KeyDown);
            // 
            // IdKhadamat
            // 
            this.IdKhadamat.Border.Class = "TextBoxBorder";
            this.IdKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IdKhadamat.FocusHighlightEnabled = true;
            this.IdKhadamat.Location = new System.Drawing.Point(6, 1);
            this.IdKhadamat.Name = "IdKhadamat";
            this.IdKhadamat.PreventEnterBeep = true;
            this.IdKhadamat.Size = new System.Drawing.Size(32, 27);
            this.IdKhadamat.TabIndex = 0;
            // 
            // OlaviyatNamayesh
            // 
            this.OlaviyatNamayesh.Border.Class = "TextBoxBorder";
            this.OlaviyatNamayesh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OlaviyatNamayesh.FocusHighlightEnabled = true;
            this.OlaviyatNamayesh.Location = new System.Drawing.Point(275, 2);
            this.OlaviyatNamayesh.Name = "OlaviyatNamayesh";
            this.OlaviyatNamayesh.PreventEnterBeep = true;
            this.OlaviyatNamayesh.Size = new System.Drawing.Size(65, 27);
            this.OlaviyatNamayesh.TabIndex = 0;
            this.OlaviyatNamayesh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OlaviyatNamayesh_KeyDown);
            this.OlaviyatNamayesh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatNamayesh_KeyPress);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(472, 45);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(540, 453);
            this.GridView.TabIndex = 6;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmLaundryKhadamat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1017, 501);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLaundryKhadamat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت خدمات";
            this.Load += new System.EventHandler(this.FrmLaundryKhadamat_Load);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.ComboBox GroupKhadamat;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeGroupKhadamat;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ComboBox cmbGroup;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRakedRep;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameRep;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMenu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoTakhfif;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoNamayesh;
        private DevComponents.DotNetBar.ButtonX btnOlaviyat;
        private System.Windows.Forms.ComboBox TedadLabel;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX DarsadTakhfif;
        private DevComponents.DotNetBar.Controls.TextBoxX BarCode;
        private DevComponents.DotNetBar.Controls.TextBoxX CurKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX NameEn;
        private DevComponents.DotNetBar.Controls.TextBoxX NameKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX IdKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX OlaviyatNamayesh;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.LabelX lblDarsad;
        private System.Windows.Forms.ComboBox TedadCover;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyOneRow;
        private System.Windows.Forms.PictureBox imgMenu;
        private DevComponents.DotNetBar.ButtonX btnImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoCalcDaramad;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoCalcPorsant;
    }
}
