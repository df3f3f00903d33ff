namespace BrameZa
{
    partial class FrmMenuSub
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkManySelect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.DasteGhazaRep = new System.Windows.Forms.ComboBox();
            this.txtNameRep = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdMenu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridMenuSub = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblNameMenu = new DevComponents.DotNetBar.LabelX();
            this.btnDelSub = new DevComponents.DotNetBar.ButtonX();
            this.txtIdMenuSub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnChangeAll = new DevComponents.DotNetBar.ButtonX();
            this.GridKala = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtSearchDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkAddAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblNameKala = new DevComponents.DotNetBar.LabelX();
            this.btnAddSub = new DevComponents.DotNetBar.ButtonX();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.lblVahed = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtIdAnbar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKala = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMeghdar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnRepDesing = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnChapKoli = new DevComponents.DotNetBar.ButtonItem();
            this.btnRepDesign1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRepKoliCur = new DevComponents.DotNetBar.ButtonItem();
            this.btnRepDesign2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMenuSelect = new DevComponents.DotNetBar.ButtonItem();
            this.btnRepDesign3 = new DevComponents.DotNetBar.ButtonItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnMenu = new DevComponents.DotNetBar.ButtonX();
            this.btnKala = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbRavesh = new System.Windows.Forms.ComboBox();
            this.lblSale = new DevComponents.DotNetBar.LabelX();
            this.lblSum = new DevComponents.DotNetBar.LabelX();
            this.btnCopy = new DevComponents.DotNetBar.ButtonX();
            this.btnPaste = new DevComponents.DotNetBar.ButtonX();
            this.chkNoResepi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMenuSub)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridKala)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.chkNoResepi);
            this.groupPanel2.Controls.Add(this.chkManySelect);
            this.groupPanel2.Controls.Add(this.DasteGhazaRep);
            this.groupPanel2.Controls.Add(this.txtNameRep);
            this.groupPanel2.Controls.Add(this.txtIdMenu);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(808, 5);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(267, 62);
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
            // chkManySelect
            // 
            this.chkManySelect.BackColor = System.Drawing.Color.Transparent;
            this.chkManySelect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkManySelect.Location = new System.Drawing.Point(127, 33);
            this.chkManySelect.Name = "chkManySelect";
            this.chkManySelect.Size = new System.Drawing.Size(131, 23);
            this.chkManySelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkManySelect.TabIndex = 5;
            this.chkManySelect.Text = "امکان چند انتخابی منو";
            this.chkManySelect.Visible = false;
            // 
            // DasteGhazaRep
            // 
            this.DasteGhazaRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DasteGhazaRep.FormattingEnabled = true;
            this.DasteGhazaRep.Location = new System.Drawing.Point(127, 4);
            this.DasteGhazaRep.Name = "DasteGhazaRep";
            this.DasteGhazaRep.Size = new System.Drawing.Size(131, 28);
            this.DasteGhazaRep.TabIndex = 0;
            this.DasteGhazaRep.SelectedIndexChanged += new System.EventHandler(this.DasteGhazaRep_SelectedIndexChanged);
            this.DasteGhazaRep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DasteGhazaRep_KeyDown);
            // 
            // txtNameRep
            // 
            this.txtNameRep.Border.Class = "TextBoxBorder";
            this.txtNameRep.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameRep.FocusHighlightEnabled = true;
            this.txtNameRep.Location = new System.Drawing.Point(3, 3);
            this.txtNameRep.Name = "txtNameRep";
            this.txtNameRep.PreventEnterBeep = true;
            this.txtNameRep.Size = new System.Drawing.Size(118, 27);
            this.txtNameRep.TabIndex = 1;
            this.txtNameRep.WatermarkText = "فیلتر براساس نام";
            this.txtNameRep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameRep_KeyDown);
            // 
            // txtIdMenu
            // 
            this.txtIdMenu.Border.Class = "TextBoxBorder";
            this.txtIdMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdMenu.FocusHighlightEnabled = true;
            this.txtIdMenu.Location = new System.Drawing.Point(3, 32);
            this.txtIdMenu.Name = "txtIdMenu";
            this.txtIdMenu.PreventEnterBeep = true;
            this.txtIdMenu.Size = new System.Drawing.Size(33, 27);
            this.txtIdMenu.TabIndex = 1;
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
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(808, 73);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(268, 446);
            this.GridView.TabIndex = 4;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // GridMenuSub
            // 
            this.GridMenuSub.AllowUserToAddRows = false;
            this.GridMenuSub.AllowUserToDeleteRows = false;
            this.GridMenuSub.AllowUserToOrderColumns = true;
            this.GridMenuSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridMenuSub.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridMenuSub.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridMenuSub.Location = new System.Drawing.Point(359, 73);
            this.GridMenuSub.Name = "GridMenuSub";
            this.GridMenuSub.ReadOnly = true;
            this.GridMenuSub.RowHeadersWidth = 25;
            this.GridMenuSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridMenuSub.Size = new System.Drawing.Size(444, 287);
            this.GridMenuSub.TabIndex = 4;
            this.GridMenuSub.Click += new System.EventHandler(this.GridMenuSub_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblNameMenu);
            this.panelEx1.Controls.Add(this.btnPaste);
            this.panelEx1.Controls.Add(this.btnCopy);
            this.panelEx1.Controls.Add(this.btnDelSub);
            this.panelEx1.Controls.Add(this.txtIdMenuSub);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(359, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(444, 65);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.TabIndex = 6;
            this.panelEx1.Text = "مواد متشکله منوی انتخابی";
            // 
            // lblNameMenu
            // 
            this.lblNameMenu.BackColor = System.Drawing.Color.Transparent;
            this.lblNameMenu.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(255)))), ((int)(((byte)(198)))));
            this.lblNameMenu.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMenu.BackgroundStyle.BorderBottomWidth = 1;
            this.lblNameMenu.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNameMenu.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMenu.BackgroundStyle.BorderLeftWidth = 1;
            this.lblNameMenu.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMenu.BackgroundStyle.BorderRightWidth = 1;
            this.lblNameMenu.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMenu.BackgroundStyle.BorderTopWidth = 1;
            this.lblNameMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNameMenu.Location = new System.Drawing.Point(3, 36);
            this.lblNameMenu.Name = "lblNameMenu";
            this.lblNameMenu.Size = new System.Drawing.Size(437, 27);
            this.lblNameMenu.TabIndex = 4;
            this.lblNameMenu.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnDelSub
            // 
            this.btnDelSub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelSub.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDelSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelSub.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDelSub.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnDelSub.Location = new System.Drawing.Point(4, 6);
            this.btnDelSub.Name = "btnDelSub";
            this.btnDelSub.Size = new System.Drawing.Size(70, 27);
            this.btnDelSub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelSub.TabIndex = 0;
            this.btnDelSub.Text = "حذف";
            this.btnDelSub.Click += new System.EventHandler(this.btnDelSub_Click);
            // 
            // txtIdMenuSub
            // 
            this.txtIdMenuSub.Border.Class = "TextBoxBorder";
            this.txtIdMenuSub.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdMenuSub.FocusHighlightEnabled = true;
            this.txtIdMenuSub.Location = new System.Drawing.Point(407, 20);
            this.txtIdMenuSub.Name = "txtIdMenuSub";
            this.txtIdMenuSub.PreventEnterBeep = true;
            this.txtIdMenuSub.Size = new System.Drawing.Size(33, 27);
            this.txtIdMenuSub.TabIndex = 1;
            // 
            // btnChangeAll
            // 
            this.btnChangeAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeAll.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnChangeAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeAll.Image = global::BrameZa.Properties.Resources.Change1;
            this.btnChangeAll.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnChangeAll.Location = new System.Drawing.Point(4, 57);
            this.btnChangeAll.Name = "btnChangeAll";
            this.btnChangeAll.Size = new System.Drawing.Size(121, 47);
            this.btnChangeAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChangeAll.TabIndex = 0;
            this.btnChangeAll.Text = "تغییرات یکپارچه";
            this.btnChangeAll.Visible = false;
            this.btnChangeAll.Click += new System.EventHandler(this.btnChangeAll_Click);
            // 
            // GridKala
            // 
            this.GridKala.AllowUserToAddRows = false;
            this.GridKala.AllowUserToDeleteRows = false;
            this.GridKala.AllowUserToOrderColumns = true;
            this.GridKala.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridKala.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridKala.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridKala.Location = new System.Drawing.Point(4, 44);
            this.GridKala.Name = "GridKala";
            this.GridKala.ReadOnly = true;
            this.GridKala.RowHeadersWidth = 25;
            this.GridKala.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridKala.Size = new System.Drawing.Size(349, 316);
            this.GridKala.TabIndex = 4;
            this.GridKala.Click += new System.EventHandler(this.GridKala_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtSearchDesc);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(4, 5);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(349, 37);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            this.panelEx2.Text = "کالا و مواد اولیه موجود در انبار";
            // 
            // txtSearchDesc
            // 
            this.txtSearchDesc.Border.Class = "TextBoxBorder";
            this.txtSearchDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchDesc.FocusHighlightEnabled = true;
            this.txtSearchDesc.Location = new System.Drawing.Point(4, 6);
            this.txtSearchDesc.Name = "txtSearchDesc";
            this.txtSearchDesc.PreventEnterBeep = true;
            this.txtSearchDesc.Size = new System.Drawing.Size(140, 27);
            this.txtSearchDesc.TabIndex = 1;
            this.txtSearchDesc.WatermarkText = "فیلتر براساس نام";
            this.txtSearchDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchDesc_KeyDown);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.chkAddAll);
            this.groupPanel3.Controls.Add(this.lblNameKala);
            this.groupPanel3.Controls.Add(this.btnAddSub);
            this.groupPanel3.Controls.Add(this.cmbAnbar);
            this.groupPanel3.Controls.Add(this.lblVahed);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.txtIdAnbar);
            this.groupPanel3.Controls.Add(this.txtCodeKala);
            this.groupPanel3.Controls.Add(this.txtMeghdar);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(4, 362);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(349, 157);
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
            this.groupPanel3.TabIndex = 5;
            // 
            // chkAddAll
            // 
            this.chkAddAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAddAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAddAll.Location = new System.Drawing.Point(160, 125);
            this.chkAddAll.Name = "chkAddAll";
            this.chkAddAll.Size = new System.Drawing.Size(180, 23);
            this.chkAddAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAddAll.TabIndex = 5;
            this.chkAddAll.Text = "اضافه کن به همه منوهای انتخابی";
            this.chkAddAll.Visible = false;
            // 
            // lblNameKala
            // 
            this.lblNameKala.BackColor = System.Drawing.Color.Transparent;
            this.lblNameKala.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(255)))), ((int)(((byte)(198)))));
            this.lblNameKala.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKala.BackgroundStyle.BorderBottomWidth = 1;
            this.lblNameKala.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNameKala.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKala.BackgroundStyle.BorderLeftWidth = 1;
            this.lblNameKala.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKala.BackgroundStyle.BorderRightWidth = 1;
            this.lblNameKala.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKala.BackgroundStyle.BorderTopWidth = 1;
            this.lblNameKala.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNameKala.Location = new System.Drawing.Point(5, 2);
            this.lblNameKala.Name = "lblNameKala";
            this.lblNameKala.Size = new System.Drawing.Size(335, 27);
            this.lblNameKala.TabIndex = 4;
            // 
            // btnAddSub
            // 
            this.btnAddSub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddSub.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAddSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSub.Image = global::BrameZa.Properties.Resources.Folder_New_icon;
            this.btnAddSub.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAddSub.Location = new System.Drawing.Point(5, 101);
            this.btnAddSub.Name = "btnAddSub";
            this.btnAddSub.Size = new System.Drawing.Size(149, 49);
            this.btnAddSub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddSub.TabIndex = 3;
            this.btnAddSub.Text = "اضافه کن به مواد متشکله";
            this.btnAddSub.Click += new System.EventHandler(this.btnAddSub_Click);
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(5, 67);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(270, 28);
            this.cmbAnbar.TabIndex = 0;
            this.cmbAnbar.SelectedIndexChanged += new System.EventHandler(this.cmbAnbar_SelectedIndexChanged);
            // 
            // lblVahed
            // 
            this.lblVahed.BackColor = System.Drawing.Color.Transparent;
            this.lblVahed.BackgroundStyle.BackColor = System.Drawing.Color.Moccasin;
            this.lblVahed.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblVahed.BackgroundStyle.BorderBottomWidth = 1;
            this.lblVahed.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblVahed.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblVahed.BackgroundStyle.BorderLeftWidth = 1;
            this.lblVahed.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblVahed.BackgroundStyle.BorderRightWidth = 1;
            this.lblVahed.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblVahed.BackgroundStyle.BorderTopWidth = 1;
            this.lblVahed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVahed.Location = new System.Drawing.Point(5, 36);
            this.lblVahed.Name = "lblVahed";
            this.lblVahed.Size = new System.Drawing.Size(186, 27);
            this.lblVahed.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(282, 38);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 23);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "مقدار";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(282, 70);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(58, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "انبار";
            // 
            // txtIdAnbar
            // 
            this.txtIdAnbar.Border.Class = "TextBoxBorder";
            this.txtIdAnbar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdAnbar.FocusHighlightEnabled = true;
            this.txtIdAnbar.Location = new System.Drawing.Point(253, 99);
            this.txtIdAnbar.Name = "txtIdAnbar";
            this.txtIdAnbar.PreventEnterBeep = true;
            this.txtIdAnbar.Size = new System.Drawing.Size(33, 27);
            this.txtIdAnbar.TabIndex = 1;
            // 
            // txtCodeKala
            // 
            this.txtCodeKala.Border.Class = "TextBoxBorder";
            this.txtCodeKala.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKala.FocusHighlightEnabled = true;
            this.txtCodeKala.Location = new System.Drawing.Point(307, 99);
            this.txtCodeKala.Name = "txtCodeKala";
            this.txtCodeKala.PreventEnterBeep = true;
            this.txtCodeKala.Size = new System.Drawing.Size(33, 27);
            this.txtCodeKala.TabIndex = 1;
            // 
            // txtMeghdar
            // 
            this.txtMeghdar.AutoSelectAll = true;
            this.txtMeghdar.Border.Class = "TextBoxBorder";
            this.txtMeghdar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMeghdar.FocusHighlightEnabled = true;
            this.txtMeghdar.Location = new System.Drawing.Point(197, 36);
            this.txtMeghdar.Name = "txtMeghdar";
            this.txtMeghdar.PreventEnterBeep = true;
            this.txtMeghdar.Size = new System.Drawing.Size(78, 27);
            this.txtMeghdar.TabIndex = 1;
            this.txtMeghdar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMeghdar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMeghdar_KeyDown);
            this.txtMeghdar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeghdar_KeyPress);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnChangeAll);
            this.panelEx3.Controls.Add(this.btnRepDesing);
            this.panelEx3.Controls.Add(this.btnPrint);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.btnMenu);
            this.panelEx3.Controls.Add(this.btnKala);
            this.panelEx3.Controls.Add(this.btnRefresh);
            this.panelEx3.Controls.Add(this.labelX6);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.cmbRavesh);
            this.panelEx3.Controls.Add(this.lblSale);
            this.panelEx3.Controls.Add(this.lblSum);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Location = new System.Drawing.Point(359, 362);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(444, 157);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 6;
            // 
            // btnRepDesing
            // 
            this.btnRepDesing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepDesing.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnRepDesing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepDesing.Image = global::BrameZa.Properties.Resources.Printer14;
            this.btnRepDesing.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRepDesing.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRepDesing.Location = new System.Drawing.Point(192, 57);
            this.btnRepDesing.Name = "btnRepDesing";
            this.btnRepDesing.Size = new System.Drawing.Size(121, 47);
            this.btnRepDesing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepDesing.TabIndex = 77;
            this.btnRepDesing.Text = "تغییر طراحی گزارش";
            this.btnRepDesing.Tooltip = "نمایش فایل در حالت طراحی";
            this.btnRepDesing.Click += new System.EventHandler(this.btnRepDesing_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Image = global::BrameZa.Properties.Resources.printer_icon1;
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btnPrint.Location = new System.Drawing.Point(319, 57);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(121, 47);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnChapKoli,
            this.btnRepDesign1,
            this.btnRepKoliCur,
            this.btnRepDesign2,
            this.btnMenuSelect,
            this.btnRepDesign3});
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "چاپ ";
            this.btnPrint.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnPrint.Tooltip = "چاپ منوی های ایجاد شده";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnChapKoli
            // 
            this.btnChapKoli.Name = "btnChapKoli";
            this.btnChapKoli.Text = "گزارش کلیه منوها با رسپی";
            this.btnChapKoli.Click += new System.EventHandler(this.btnChapKoli_Click);
            // 
            // btnRepDesign1
            // 
            this.btnRepDesign1.Name = "btnRepDesign1";
            this.btnRepDesign1.Text = "تغییر طراحی گزارش بالا";
            this.btnRepDesign1.Click += new System.EventHandler(this.btnRepDesign1_Click);
            // 
            // btnRepKoliCur
            // 
            this.btnRepKoliCur.Name = "btnRepKoliCur";
            this.btnRepKoliCur.Text = "گزارش کلی منوها با قیمت تمام شده";
            this.btnRepKoliCur.Click += new System.EventHandler(this.btnRepKoliCur_Click);
            // 
            // btnRepDesign2
            // 
            this.btnRepDesign2.Name = "btnRepDesign2";
            this.btnRepDesign2.Text = "تغییر طراحی گزارش بالا";
            this.btnRepDesign2.Click += new System.EventHandler(this.btnRepDesign2_Click);
            // 
            // btnMenuSelect
            // 
            this.btnMenuSelect.Name = "btnMenuSelect";
            this.btnMenuSelect.Text = "گزارش منوی انتخابی با رسپی";
            // 
            // btnRepDesign3
            // 
            this.btnRepDesign3.Name = "btnRepDesign3";
            this.btnRepDesign3.Text = "تغییر طراحی گزارش بالا";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.Location = new System.Drawing.Point(252, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(188, 14);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "تعیین روش محاسبه قیمت تمام شده";
            // 
            // btnMenu
            // 
            this.btnMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu.Image = global::BrameZa.Properties.Resources.Order0051;
            this.btnMenu.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btnMenu.Location = new System.Drawing.Point(192, 107);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(121, 47);
            this.btnMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu.TabIndex = 0;
            this.btnMenu.Text = "مدیریت منو";
            this.btnMenu.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnKala
            // 
            this.btnKala.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKala.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnKala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKala.Image = global::BrameZa.Properties.Resources.Kala0104;
            this.btnKala.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btnKala.Location = new System.Drawing.Point(319, 107);
            this.btnKala.Name = "btnKala";
            this.btnKala.Size = new System.Drawing.Size(121, 47);
            this.btnKala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKala.TabIndex = 0;
            this.btnKala.Text = "تعریف کالا";
            this.btnKala.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnKala.Click += new System.EventHandler(this.btnKala_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btnRefresh.Location = new System.Drawing.Point(4, 107);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(121, 47);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "محاسبه مجدد";
            this.btnRefresh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX6.Location = new System.Drawing.Point(131, 4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(115, 15);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "قیمت فروش";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX4.Location = new System.Drawing.Point(3, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(122, 15);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "قیمت تمام شده";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cmbRavesh
            // 
            this.cmbRavesh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRavesh.FormattingEnabled = true;
            this.cmbRavesh.Items.AddRange(new object[] {
            "میانگین",
            "آخرین قیمت خرید",
            "بالاترین قیمت خرید"});
            this.cmbRavesh.Location = new System.Drawing.Point(252, 23);
            this.cmbRavesh.Name = "cmbRavesh";
            this.cmbRavesh.Size = new System.Drawing.Size(188, 28);
            this.cmbRavesh.TabIndex = 0;
            this.cmbRavesh.SelectedIndexChanged += new System.EventHandler(this.DasteGhazaRep_SelectedIndexChanged);
            // 
            // lblSale
            // 
            this.lblSale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.lblSale.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(195)))), ((int)(((byte)(132)))));
            this.lblSale.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSale.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSale.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSale.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSale.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSale.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSale.BackgroundStyle.BorderRightWidth = 1;
            this.lblSale.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSale.BackgroundStyle.BorderTopWidth = 1;
            this.lblSale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSale.Location = new System.Drawing.Point(131, 24);
            this.lblSale.Name = "lblSale";
            this.lblSale.Size = new System.Drawing.Size(115, 27);
            this.lblSale.TabIndex = 2;
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.lblSum.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(195)))), ((int)(((byte)(132)))));
            this.lblSum.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSum.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum.Location = new System.Drawing.Point(4, 24);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(121, 27);
            this.lblSum.TabIndex = 2;
            // 
            // btnCopy
            // 
            this.btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.Image = global::BrameZa.Properties.Resources.Change2;
            this.btnCopy.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCopy.Location = new System.Drawing.Point(80, 6);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(101, 27);
            this.btnCopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCopy.TabIndex = 0;
            this.btnCopy.Text = "کپی رسپی منو";
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPaste.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaste.Image = global::BrameZa.Properties.Resources.Change1;
            this.btnPaste.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnPaste.Location = new System.Drawing.Point(187, 6);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(101, 27);
            this.btnPaste.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPaste.TabIndex = 0;
            this.btnPaste.Text = "انتقال رسپی";
            this.btnPaste.Visible = false;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // chkNoResepi
            // 
            this.chkNoResepi.BackColor = System.Drawing.Color.Transparent;
            this.chkNoResepi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoResepi.Location = new System.Drawing.Point(3, 33);
            this.chkNoResepi.Name = "chkNoResepi";
            this.chkNoResepi.Size = new System.Drawing.Size(118, 23);
            this.chkNoResepi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoResepi.TabIndex = 5;
            this.chkNoResepi.Text = "منوهای فاقد رسپی";
            this.chkNoResepi.CheckedChanged += new System.EventHandler(this.chkNoResepi_CheckedChanged);
            // 
            // FrmMenuSub
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1080, 525);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GridKala);
            this.Controls.Add(this.GridMenuSub);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMenuSub";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم مواد متشکله";
            this.Load += new System.EventHandler(this.FrmMenuSub_Load);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMenuSub)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridKala)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ComboBox DasteGhazaRep;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameRep;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridMenuSub;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridKala;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchDesc;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX lblVahed;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMeghdar;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnAddSub;
        private DevComponents.DotNetBar.ButtonX btnDelSub;
        private DevComponents.DotNetBar.LabelX lblNameKala;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAddAll;
        private DevComponents.DotNetBar.ButtonX btnChangeAll;
        private DevComponents.DotNetBar.LabelX lblNameMenu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkManySelect;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdAnbar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdMenuSub;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.ComboBox cmbRavesh;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblSum;
        private DevComponents.DotNetBar.ButtonX btnKala;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblSale;
        private DevComponents.DotNetBar.ButtonX btnMenu;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnRepDesing;
        private DevComponents.DotNetBar.ButtonItem btnChapKoli;
        private DevComponents.DotNetBar.ButtonItem btnRepDesign1;
        private DevComponents.DotNetBar.ButtonItem btnRepKoliCur;
        private DevComponents.DotNetBar.ButtonItem btnRepDesign2;
        private DevComponents.DotNetBar.ButtonItem btnMenuSelect;
        private DevComponents.DotNetBar.ButtonItem btnRepDesign3;
        private DevComponents.DotNetBar.ButtonX btnPaste;
        private DevComponents.DotNetBar.ButtonX btnCopy;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoResepi;
    }
}
