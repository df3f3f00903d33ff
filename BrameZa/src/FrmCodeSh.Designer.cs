namespace BrameZa
{
    partial class FrmCodeSh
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.opt03 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.opt04 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.opt02 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.opt01 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grpTabaghe = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtDescTabagheh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTabagheh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridTabaghe = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpSh = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnNewSh = new DevComponents.DotNetBar.ButtonX();
            this.btnDelSh = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveSh = new DevComponents.DotNetBar.ButtonX();
            this.txtSearchSh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDescSh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeSh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridSh = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1.SuspendLayout();
            this.grpTabaghe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTabaghe)).BeginInit();
            this.grpSh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnClose);
            this.groupPanel1.Controls.Add(this.opt03);
            this.groupPanel1.Controls.Add(this.opt04);
            this.groupPanel1.Controls.Add(this.opt02);
            this.groupPanel1.Controls.Add(this.opt01);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(476, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(337, 70);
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
            // opt03
            // 
            this.opt03.BackColor = System.Drawing.Color.Transparent;
            this.opt03.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.opt03.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.opt03.Location = new System.Drawing.Point(52, 5);
            this.opt03.Name = "opt03";
            this.opt03.Size = new System.Drawing.Size(124, 23);
            this.opt03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.opt03.TabIndex = 2;
            this.opt03.Text = "شناور سه";
            this.opt03.CheckedChanged += new System.EventHandler(this.opt03_CheckedChanged);
            // 
            // opt04
            // 
            this.opt04.BackColor = System.Drawing.Color.Transparent;
            this.opt04.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.opt04.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.opt04.Location = new System.Drawing.Point(53, 34);
            this.opt04.Name = "opt04";
            this.opt04.Size = new System.Drawing.Size(124, 23);
            this.opt04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.opt04.TabIndex = 3;
            this.opt04.Text = "مراکز";
            this.opt04.CheckedChanged += new System.EventHandler(this.opt04_CheckedChanged);
            // 
            // opt02
            // 
            this.opt02.BackColor = System.Drawing.Color.Transparent;
            this.opt02.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.opt02.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.opt02.Location = new System.Drawing.Point(203, 34);
            this.opt02.Name = "opt02";
            this.opt02.Size = new System.Drawing.Size(124, 23);
            this.opt02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.opt02.TabIndex = 1;
            this.opt02.Text = "شناور دو";
            this.opt02.CheckedChanged += new System.EventHandler(this.opt02_CheckedChanged);
            // 
            // opt01
            // 
            this.opt01.BackColor = System.Drawing.Color.Transparent;
            this.opt01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.opt01.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.opt01.Location = new System.Drawing.Point(203, 5);
            this.opt01.Name = "opt01";
            this.opt01.Size = new System.Drawing.Size(124, 23);
            this.opt01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.opt01.TabIndex = 0;
            this.opt01.Text = "شناور یک";
            this.opt01.CheckedChanged += new System.EventHandler(this.opt01_CheckedChanged);
            // 
            // grpTabaghe
            // 
            this.grpTabaghe.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTabaghe.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpTabaghe.Controls.Add(this.btnNew);
            this.grpTabaghe.Controls.Add(this.btnDel);
            this.grpTabaghe.Controls.Add(this.btnSave);
            this.grpTabaghe.Controls.Add(this.txtDescTabagheh);
            this.grpTabaghe.Controls.Add(this.txtTabagheh);
            this.grpTabaghe.Controls.Add(this.GridTabaghe);
            this.grpTabaghe.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpTabaghe.Location = new System.Drawing.Point(476, 80);
            this.grpTabaghe.Name = "grpTabaghe";
            this.grpTabaghe.Size = new System.Drawing.Size(337, 407);
            this.grpTabaghe.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpTabaghe.Style.BackColorGradientAngle = 90;
            this.grpTabaghe.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpTabaghe.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderBottomWidth = 1;
            this.grpTabaghe.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpTabaghe.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderLeftWidth = 1;
            this.grpTabaghe.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderRightWidth = 1;
            this.grpTabaghe.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTabaghe.Style.BorderTopWidth = 1;
            this.grpTabaghe.Style.CornerDiameter = 4;
            this.grpTabaghe.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpTabaghe.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpTabaghe.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpTabaghe.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpTabaghe.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTabaghe.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTabaghe.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::BrameZa.Properties.Resources._1119;
            this.btnClose.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClose.Location = new System.Drawing.Point(2, 29);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 35);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 10;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.new1;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Location = new System.Drawing.Point(292, 364);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 35);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 3;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDel.Location = new System.Drawing.Point(210, 364);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 35);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 5;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save32_32;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Location = new System.Drawing.Point(251, 364);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 35);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 4;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtDescTabagheh
            // 
            this.txtDescTabagheh.Border.Class = "TextBoxBorder";
            this.txtDescTabagheh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescTabagheh.FocusHighlightEnabled = true;
            this.txtDescTabagheh.Location = new System.Drawing.Point(4, 331);
            this.txtDescTabagheh.MaxLength = 50;
            this.txtDescTabagheh.Name = "txtDescTabagheh";
            this.txtDescTabagheh.PreventEnterBeep = true;
            this.txtDescTabagheh.Size = new System.Drawing.Size(323, 27);
            this.txtDescTabagheh.TabIndex = 2;
            this.txtDescTabagheh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescTabagheh_KeyDown);
            // 
            // txtTabagheh
            // 
            this.txtTabagheh.Border.Class = "TextBoxBorder";
            this.txtTabagheh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTabagheh.Location = new System.Drawing.Point(131, 364);
            this.txtTabagheh.MaxLength = 3;
            this.txtTabagheh.Name = "txtTabagheh";
            this.txtTabagheh.PreventEnterBeep = true;
            this.txtTabagheh.Size = new System.Drawing.Size(60, 27);
            this.txtTabagheh.TabIndex = 1;
            // 
            // GridTabaghe
            // 
            this.GridTabaghe.AllowUserToAddRows = false;
            this.GridTabaghe.AllowUserToDeleteRows = false;
            this.GridTabaghe.AllowUserToOrderColumns = true;
            this.GridTabaghe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridTabaghe.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridTabaghe.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridTabaghe.Location = new System.Drawing.Point(4, 4);
            this.GridTabaghe.Name = "GridTabaghe";
            this.GridTabaghe.ReadOnly = true;
            this.GridTabaghe.RowHeadersWidth = 25;
            this.GridTabaghe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridTabaghe.Size = new System.Drawing.Size(323, 323);
            this.GridTabaghe.TabIndex = 0;
            this.GridTabaghe.Click += new System.EventHandler(this.GridTabaghe_Click);
            // 
            // grpSh
            // 
            this.grpSh.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSh.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSh.Controls.Add(this.lblCount);
            this.grpSh.Controls.Add(this.btnNewSh);
            this.grpSh.Controls.Add(this.btnDelSh);
            this.grpSh.Controls.Add(this.btnSaveSh);
            this.grpSh.Controls.Add(this.txtSearchSh);
            this.grpSh.Controls.Add(this.txtDescSh);
            this.grpSh.Controls.Add(this.txtCodeSh);
            this.grpSh.Controls.Add(this.GridSh);
            this.grpSh.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpSh.Location = new System.Drawing.Point(2, 4);
            this.grpSh.Name = "grpSh";
            this.grpSh.Size = new System.Drawing.Size(468, 483);
            this.grpSh.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSh.Style.BackColorGradientAngle = 90;
            this.grpSh.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSh.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSh.Style.BorderBottomWidth = 1;
            this.grpSh.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSh.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSh.Style.BorderLeftWidth = 1;
            this.grpSh.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSh.Style.BorderRightWidth = 1;
            this.grpSh.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSh.Style.BorderTopWidth = 1;
            this.grpSh.Style.CornerDiameter = 4;
            this.grpSh.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSh.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpSh.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSh.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSh.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSh.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSh.TabIndex = 1;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(184, 47);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(83, 20);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "تعداد کد موجود";
            // 
            // btnNewSh
            // 
            this.btnNewSh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewSh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewSh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewSh.Image = global::BrameZa.Properties.Resources.new1;
            this.btnNewSh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNewSh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewSh.Location = new System.Drawing.Point(423, 34);
            this.btnNewSh.Name = "btnNewSh";
            this.btnNewSh.Size = new System.Drawing.Size(35, 35);
            this.btnNewSh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNewSh.TabIndex = 2;
            this.btnNewSh.Click += new System.EventHandler(this.btnNewSh_Click);
            // 
            // btnDelSh
            // 
            this.btnDelSh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelSh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelSh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelSh.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDelSh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDelSh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelSh.Location = new System.Drawing.Point(341, 34);
            this.btnDelSh.Name = "btnDelSh";
            this.btnDelSh.Size = new System.Drawing.Size(35, 35);
            this.btnDelSh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelSh.TabIndex = 4;
            this.btnDelSh.Click += new System.EventHandler(this.btnDelSh_Click);
            // 
            // btnSaveSh
            // 
            this.btnSaveSh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveSh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveSh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveSh.Image = global::BrameZa.Properties.Resources.save32_32;
            this.btnSaveSh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSaveSh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveSh.Location = new System.Drawing.Point(382, 34);
            this.btnSaveSh.Name = "btnSaveSh";
            this.btnSaveSh.Size = new System.Drawing.Size(35, 35);
            this.btnSaveSh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveSh.TabIndex = 3;
            this.btnSaveSh.Click += new System.EventHandler(this.btnSaveSh_Click);
            // 
            // txtSearchSh
            // 
            this.txtSearchSh.Border.Class = "TextBoxBorder";
            this.txtSearchSh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchSh.FocusHighlightEnabled = true;
            this.txtSearchSh.Location = new System.Drawing.Point(4, 43);
            this.txtSearchSh.MaxLength = 50;
            this.txtSearchSh.Name = "txtSearchSh";
            this.txtSearchSh.PreventEnterBeep = true;
            this.txtSearchSh.Size = new System.Drawing.Size(174, 27);
            this.txtSearchSh.TabIndex = 1;
            this.txtSearchSh.WatermarkText = "جستجو براساس شناورها";
            this.txtSearchSh.TextChanged += new System.EventHandler(this.txtSearchSh_TextChanged);
            this.txtSearchSh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescSh_KeyDown);
            // 
            // txtDescSh
            // 
            this.txtDescSh.Border.Class = "TextBoxBorder";
            this.txtDescSh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescSh.FocusHighlightEnabled = true;
            this.txtDescSh.Location = new System.Drawing.Point(4, 3);
            this.txtDescSh.MaxLength = 50;
            this.txtDescSh.Name = "txtDescSh";
            this.txtDescSh.PreventEnterBeep = true;
            this.txtDescSh.Size = new System.Drawing.Size(388, 27);
            this.txtDescSh.TabIndex = 1;
            this.txtDescSh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescSh_KeyDown);
            // 
            // txtCodeSh
            // 
            this.txtCodeSh.Border.Class = "TextBoxBorder";
            this.txtCodeSh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeSh.FocusHighlightEnabled = true;
            this.txtCodeSh.Location = new System.Drawing.Point(398, 3);
            this.txtCodeSh.MaxLength = 6;
            this.txtCodeSh.Name = "txtCodeSh";
            this.txtCodeSh.PreventEnterBeep = true;
            this.txtCodeSh.Size = new System.Drawing.Size(60, 27);
            this.txtCodeSh.TabIndex = 0;
            this.txtCodeSh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeSh_KeyDown);
            this.txtCodeSh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeSh_KeyPress);
            this.txtCodeSh.Leave += new System.EventHandler(this.txtCodeSh_Leave);
            // 
            // GridSh
            // 
            this.GridSh.AllowUserToAddRows = false;
            this.GridSh.AllowUserToDeleteRows = false;
            this.GridSh.AllowUserToOrderColumns = true;
            this.GridSh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSh.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridSh.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSh.Location = new System.Drawing.Point(3, 76);
            this.GridSh.Name = "GridSh";
            this.GridSh.ReadOnly = true;
            this.GridSh.RowHeadersWidth = 25;
            this.GridSh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridSh.Size = new System.Drawing.Size(455, 399);
            this.GridSh.TabIndex = 5;
            this.GridSh.Click += new System.EventHandler(this.GridSh_Click);
            // 
            // FrmCodeSh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(815, 491);
            this.Controls.Add(this.grpSh);
            this.Controls.Add(this.grpTabaghe);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.Name = "FrmCodeSh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت کدهای شناور";
            this.Load += new System.EventHandler(this.FrmCodeSh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.grpTabaghe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTabaghe)).EndInit();
            this.grpSh.ResumeLayout(false);
            this.grpSh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX opt03;
        private DevComponents.DotNetBar.Controls.CheckBoxX opt04;
        private DevComponents.DotNetBar.Controls.CheckBoxX opt02;
        private DevComponents.DotNetBar.Controls.CheckBoxX opt01;
        private DevComponents.DotNetBar.Controls.GroupPanel grpTabaghe;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescTabagheh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTabagheh;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridTabaghe;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSh;
        private DevComponents.DotNetBar.ButtonX btnNewSh;
        private DevComponents.DotNetBar.ButtonX btnDelSh;
        private DevComponents.DotNetBar.ButtonX btnSaveSh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescSh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeSh;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridSh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchSh;
        private System.Windows.Forms.Label lblCount;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
