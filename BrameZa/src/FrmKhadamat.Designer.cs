namespace BrameZa
{
    partial class FrmKhadamat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKhadamat));
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.chkRakedRep = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtNameRep = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpMenu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.imgMenu = new System.Windows.Forms.PictureBox();
            this.btnImage = new DevComponents.DotNetBar.ButtonX();
            this.RakedKhadamat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOlaviyat = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtWorkingPeriod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PorsantKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CurKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameKhadamatE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameKhadamatF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.idKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Olaviyat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.GroupKhadamat = new System.Windows.Forms.ComboBox();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.CodeGroupKhadamat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMenu)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.cmbGroup);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.chkRakedRep);
            this.groupPanel2.Controls.Add(this.txtNameRep);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(414, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(563, 36);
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
            this.groupPanel2.TabIndex = 5;
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(283, 0);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(156, 28);
            this.cmbGroup.TabIndex = 0;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            this.cmbGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGroup_KeyDown);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(447, 3);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(107, 25);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "فیلتر دسته بندی";
            // 
            // chkRakedRep
            // 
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
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridView.Location = new System.Drawing.Point(414, 45);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(564, 453);
            this.GridView.TabIndex = 4;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // grpMenu
            // 
            this.grpMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpMenu.Controls.Add(this.imgMenu);
            this.grpMenu.Controls.Add(this.btnImage);
            this.grpMenu.Controls.Add(this.RakedKhadamat);
            this.grpMenu.Controls.Add(this.btnOlaviyat);
            this.grpMenu.Controls.Add(this.labelX7);
            this.grpMenu.Controls.Add(this.labelX5);
            this.grpMenu.Controls.Add(this.labelX16);
            this.grpMenu.Controls.Add(this.labelX4);
            this.grpMenu.Controls.Add(this.labelX6);
            this.grpMenu.Controls.Add(this.labelX3);
            this.grpMenu.Controls.Add(this.labelX1);
            this.grpMenu.Controls.Add(this.txtWorkingPeriod);
            this.grpMenu.Controls.Add(this.PorsantKhadamat);
            this.grpMenu.Controls.Add(this.CurKhadamat);
            this.grpMenu.Controls.Add(this.NameKhadamatE);
            this.grpMenu.Controls.Add(this.NameKhadamatF);
            this.grpMenu.Controls.Add(this.idKhadamat);
            this.grpMenu.Controls.Add(this.CodeKhadamat);
            this.grpMenu.Controls.Add(this.Olaviyat);
            this.grpMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpMenu.Enabled = false;
            this.grpMenu.Location = new System.Drawing.Point(3, 3);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(405, 433);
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
            this.grpMenu.TabIndex = 6;
            // 
            // imgMenu
            // 
            this.imgMenu.BackColor = System.Drawing.Color.Transparent;
            this.imgMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgMenu.Location = new System.Drawing.Point(6, 105);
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
            this.btnImage.Location = new System.Drawing.Point(7, 250);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(139, 27);
            this.btnImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImage.TabIndex = 36;
            this.btnImage.Text = "انتخاب تصویر";
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // RakedKhadamat
            // 
            this.RakedKhadamat.BackColor = System.Drawing.Color.Transparent;
            this.RakedKhadamat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RakedKhadamat.Location = new System.Drawing.Point(151, 211);
            this.RakedKhadamat.Name = "RakedKhadamat";
            this.RakedKhadamat.Size = new System.Drawing.Size(159, 20);
            this.RakedKhadamat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RakedKhadamat.TabIndex = 13;
            this.RakedKhadamat.Text = "عدم نمایش ";
            // 
            // btnOlaviyat
            // 
            this.btnOlaviyat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOlaviyat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOlaviyat.Location = new System.Drawing.Point(212, 6);
            this.btnOlaviyat.Name = "btnOlaviyat";
            this.btnOlaviyat.Size = new System.Drawing.Size(27, 27);
            this.btnOlaviyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOlaviyat.TabIndex = 33;
            this.btnOlaviyat.Text = "<<";
            this.btnOlaviyat.Click += new System.EventHandler(this.btnOlaviyat_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX7.Location = new System.Drawing.Point(193, 175);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(61, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "به دقیقه";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX5.Location = new System.Drawing.Point(314, 167);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 37);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "زمان تقریبی انجام کار";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX5.WordWrap = true;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX16.Location = new System.Drawing.Point(314, 142);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(82, 23);
            this.labelX16.TabIndex = 1;
            this.labelX16.Text = "درصد پورسانت";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(314, 109);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "مبلغ خدمات";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(314, 76);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "نام انگلیسی";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(314, 43);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "نام فارسی";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(314, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "الویت نمایش";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtWorkingPeriod
            // 
            this.txtWorkingPeriod.Border.Class = "TextBoxBorder";
            this.txtWorkingPeriod.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWorkingPeriod.FocusHighlightEnabled = true;
            this.txtWorkingPeriod.Location = new System.Drawing.Point(260, 171);
            this.txtWorkingPeriod.MaxLength = 2;
            this.txtWorkingPeriod.Name = "txtWorkingPeriod";
            this.txtWorkingPeriod.PreventEnterBeep = true;
            this.txtWorkingPeriod.Size = new System.Drawing.Size(50, 27);
            this.txtWorkingPeriod.TabIndex = 10;
            this.txtWorkingPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PorsantKhadamat_KeyDown);
            // 
            // PorsantKhadamat
            // 
            this.PorsantKhadamat.Border.Class = "TextBoxBorder";
            this.PorsantKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PorsantKhadamat.FocusHighlightEnabled = true;
            this.PorsantKhadamat.Location = new System.Drawing.Point(260, 138);
            this.PorsantKhadamat.MaxLength = 2;
            this.PorsantKhadamat.Name = "PorsantKhadamat";
            this.PorsantKhadamat.PreventEnterBeep = true;
            this.PorsantKhadamat.Size = new System.Drawing.Size(50, 27);
            this.PorsantKhadamat.TabIndex = 10;
            this.PorsantKhadamat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PorsantKhadamat_KeyDown);
            this.PorsantKhadamat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PorsantKhadamat_KeyPress);
            // 
            // CurKhadamat
            // 
            this.CurKhadamat.Border.Class = "TextBoxBorder";
            this.CurKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurKhadamat.FocusHighlightEnabled = true;
            this.CurKhadamat.Location = new System.Drawing.Point(192, 105);
            this.CurKhadamat.Name = "CurKhadamat";
            this.CurKhadamat.PreventEnterBeep = true;
            this.CurKhadamat.Size = new System.Drawing.Size(118, 27);
            this.CurKhadamat.TabIndex = 2;
            this.CurKhadamat.TextChanged += new System.EventHandler(this.CurKhadamat_TextChanged);
            this.CurKhadamat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurKhadamat_KeyDown);
            // 
            // NameKhadamatE
            // 
            this.NameKhadamatE.Border.Class = "TextBoxBorder";
            this.NameKhadamatE.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameKhadamatE.FocusHighlightEnabled = true;
            this.NameKhadamatE.Location = new System.Drawing.Point(6, 72);
            this.NameKhadamatE.Name = "NameKhadamatE";
            this.NameKhadamatE.PreventEnterBeep = true;
            this.NameKhadamatE.Size = new System.Drawing.Size(304, 27);
            this.NameKhadamatE.TabIndex = 4;
            this.NameKhadamatE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameKhadamatE_KeyDown);
            // 
            // NameKhadamatF
            // 
            this.NameKhadamatF.Border.Class = "TextBoxBorder";
            this.NameKhadamatF.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameKhadamatF.FocusHighlightEnabled = true;
            this.NameKhadamatF.Location = new System.Drawing.Point(6, 39);
            this.NameKhadamatF.MaxLength = 50;
            this.NameKhadamatF.Name = "NameKhadamatF";
            this.NameKhadamatF.PreventEnterBeep = true;
            this.NameKhadamatF.Size = new System.Drawing.Size(304, 27);
            this.NameKhadamatF.TabIndex = 1;
            this.NameKhadamatF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameKhadamatF_KeyDown);
            // 
            // idKhadamat
            // 
            this.idKhadamat.Border.Class = "TextBoxBorder";
            this.idKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.idKhadamat.FocusHighlightEnabled = true;
            this.idKhadamat.Location = new System.Drawing.Point(45, 6);
            this.idKhadamat.Name = "idKhadamat";
            this.idKhadamat.PreventEnterBeep = true;
            this.idKhadamat.Size = new System.Drawing.Size(32, 27);
            this.idKhadamat.TabIndex = 0;
            // 
            // CodeKhadamat
            // 
            this.CodeKhadamat.Border.Class = "TextBoxBorder";
            this.CodeKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeKhadamat.FocusHighlightEnabled = true;
            this.CodeKhadamat.Location = new System.Drawing.Point(6, 7);
            this.CodeKhadamat.Name = "CodeKhadamat";
            this.CodeKhadamat.PreventEnterBeep = true;
            this.CodeKhadamat.Size = new System.Drawing.Size(33, 27);
            this.CodeKhadamat.TabIndex = 0;
            // 
            // Olaviyat
            // 
            this.Olaviyat.Border.Class = "TextBoxBorder";
            this.Olaviyat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Olaviyat.FocusHighlightEnabled = true;
            this.Olaviyat.Location = new System.Drawing.Point(245, 6);
            this.Olaviyat.Name = "Olaviyat";
            this.Olaviyat.PreventEnterBeep = true;
            this.Olaviyat.Size = new System.Drawing.Size(65, 27);
            this.Olaviyat.TabIndex = 0;
            this.Olaviyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Olaviyat_KeyDown);
            this.Olaviyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Olaviyat_KeyPress);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.GroupKhadamat);
            this.groupPanel3.Controls.Add(this.btnNew);
            this.groupPanel3.Controls.Add(this.btnSave);
            this.groupPanel3.Controls.Add(this.btnDel);
            this.groupPanel3.Controls.Add(this.btnExit);
            this.groupPanel3.Controls.Add(this.CodeGroupKhadamat);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(3, 439);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(405, 59);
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
            this.groupPanel3.TabIndex = 7;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(297, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 16);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "تعیین دسته بندی";
            // 
            // GroupKhadamat
            // 
            this.GroupKhadamat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupKhadamat.FormattingEnabled = true;
            this.GroupKhadamat.Location = new System.Drawing.Point(245, 22);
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
            this.btnNew.Location = new System.Drawing.Point(202, 14);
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
            this.btnSave.Location = new System.Drawing.Point(161, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Tooltip = "ثبت منوی جدید/تغییرات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(112, 14);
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
            this.btnExit.TabIndex = 4;
            this.btnExit.Tooltip = "خروج از فرم مدیریت منو";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // CodeGroupKhadamat
            // 
            this.CodeGroupKhadamat.Border.Class = "TextBoxBorder";
            this.CodeGroupKhadamat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeGroupKhadamat.FocusHighlightEnabled = true;
            this.CodeGroupKhadamat.Location = new System.Drawing.Point(45, 23);
            this.CodeGroupKhadamat.Name = "CodeGroupKhadamat";
            this.CodeGroupKhadamat.PreventEnterBeep = true;
            this.CodeGroupKhadamat.Size = new System.Drawing.Size(32, 27);
            this.CodeGroupKhadamat.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmKhadamat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(981, 503);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKhadamat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم مدیریت خدمات";
            this.Load += new System.EventHandler(this.FrmKhadamat_Load);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMenu)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ComboBox cmbGroup;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRakedRep;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameRep;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMenu;
        private DevComponents.DotNetBar.Controls.CheckBoxX RakedKhadamat;
        private DevComponents.DotNetBar.ButtonX btnOlaviyat;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX PorsantKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX CurKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX NameKhadamatE;
        private DevComponents.DotNetBar.Controls.TextBoxX NameKhadamatF;
        private DevComponents.DotNetBar.Controls.TextBoxX idKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeKhadamat;
        private DevComponents.DotNetBar.Controls.TextBoxX Olaviyat;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.ComboBox GroupKhadamat;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeGroupKhadamat;
        private System.Windows.Forms.PictureBox imgMenu;
        private DevComponents.DotNetBar.ButtonX btnImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWorkingPeriod;
    }
}
