namespace BrameZa
{
    partial class FrmRepTaraz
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
            System.Windows.Forms.DataGridViewCellStyle gridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridMoeenCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridColCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.cmbDateChap = new Atf.UI.DateTimeSelector();
            this.lbldate = new DevComponents.DotNetBar.LabelX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpFilter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblCodeMoeen = new DevComponents.DotNetBar.LabelX();
            this.lblCodeCol = new DevComponents.DotNetBar.LabelX();
            this.lblDescMoeen = new DevComponents.DotNetBar.LabelX();
            this.lblDescCol = new DevComponents.DotNetBar.LabelX();
            this.GridMoeen = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridCol = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.cmbDateTa = new Atf.UI.DateTimeSelector();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbDateAz = new Atf.UI.DateTimeSelector();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbSaleMali = new System.Windows.Forms.ComboBox();
            this.btnPrintSanad = new DevComponents.DotNetBar.ButtonX();
            this.btnSetPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.cmbNoeTaraz = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbTypeTaraz = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMoeen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCol)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.lblCount);
            this.groupPanel3.Controls.Add(this.btnExit);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(4, 507);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(938, 39);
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
            this.groupPanel3.TabIndex = 8;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCount.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Location = new System.Drawing.Point(743, 5);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(185, 23);
            this.lblCount.TabIndex = 10;
            this.lblCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnExit.Location = new System.Drawing.Point(3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(31, 29);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 0;
            // 
            // cmbDateChap
            // 
            this.cmbDateChap.Location = new System.Drawing.Point(206, 73);
            this.cmbDateChap.Name = "cmbDateChap";
            this.cmbDateChap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDateChap.Size = new System.Drawing.Size(113, 28);
            this.cmbDateChap.TabIndex = 16;
            this.cmbDateChap.UsePersianFormat = true;
            this.cmbDateChap.Visible = false;
            // 
            // lbldate
            // 
            this.lbldate.BackColor = System.Drawing.Color.Transparent;
            this.lbldate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbldate.Location = new System.Drawing.Point(219, 47);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(100, 19);
            this.lbldate.TabIndex = 15;
            this.lbldate.Text = "تاریخ چاپ گزارش";
            this.lbldate.Visible = false;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridViewCellStyle.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            gridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            gridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = gridViewCellStyle;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridView.Location = new System.Drawing.Point(4, 120);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(938, 381);
            this.GridView.TabIndex = 7;
            // 
            // grpFilter
            // 
            this.grpFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpFilter.Controls.Add(this.lblCodeMoeen);
            this.grpFilter.Controls.Add(this.lblCodeCol);
            this.grpFilter.Controls.Add(this.lblDescMoeen);
            this.grpFilter.Controls.Add(this.lblDescCol);
            this.grpFilter.Controls.Add(this.GridMoeen);
            this.grpFilter.Controls.Add(this.GridCol);
            this.grpFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpFilter.Enabled = false;
            this.grpFilter.Location = new System.Drawing.Point(69, 120);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(355, 335);
            this.grpFilter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpFilter.Style.BackColorGradientAngle = 90;
            this.grpFilter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpFilter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderBottomWidth = 1;
            this.grpFilter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpFilter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderLeftWidth = 1;
            this.grpFilter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderRightWidth = 1;
            this.grpFilter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFilter.Style.BorderTopWidth = 1;
            this.grpFilter.Style.CornerDiameter = 4;
            this.grpFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpFilter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpFilter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpFilter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpFilter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpFilter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpFilter.TabIndex = 6;
            this.grpFilter.Visible = false;
            // 
            // lblCodeMoeen
            // 
            this.lblCodeMoeen.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCodeMoeen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCodeMoeen.Location = new System.Drawing.Point(291, 425);
            this.lblCodeMoeen.Name = "lblCodeMoeen";
            this.lblCodeMoeen.Size = new System.Drawing.Size(54, 23);
            this.lblCodeMoeen.TabIndex = 10;
            this.lblCodeMoeen.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblCodeCol
            // 
            this.lblCodeCol.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCodeCol.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCodeCol.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblCodeCol.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCodeCol.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderRightWidth = 1;
            this.lblCodeCol.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderTopWidth = 1;
            this.lblCodeCol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCodeCol.Location = new System.Drawing.Point(291, 173);
            this.lblCodeCol.Name = "lblCodeCol";
            this.lblCodeCol.Size = new System.Drawing.Size(54, 23);
            this.lblCodeCol.TabIndex = 10;
            this.lblCodeCol.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblDescMoeen
            // 
            this.lblDescMoeen.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.lblDescMoeen.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescMoeen.BackgroundStyle.BorderBottomWidth = 1;
            this.lblDescMoeen.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblDescMoeen.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescMoeen.BackgroundStyle.BorderLeftWidth = 1;
            this.lblDescMoeen.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescMoeen.BackgroundStyle.BorderRightWidth = 1;
            this.lblDescMoeen.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescMoeen.BackgroundStyle.BorderTopWidth = 1;
            this.lblDescMoeen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDescMoeen.Location = new System.Drawing.Point(3, 425);
            this.lblDescMoeen.Name = "lblDescMoeen";
            this.lblDescMoeen.Size = new System.Drawing.Size(282, 23);
            this.lblDescMoeen.TabIndex = 10;
            this.lblDescMoeen.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblDescCol
            // 
            this.lblDescCol.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.lblDescCol.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescCol.BackgroundStyle.BorderBottomWidth = 1;
            this.lblDescCol.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblDescCol.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescCol.BackgroundStyle.BorderLeftWidth = 1;
            this.lblDescCol.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescCol.BackgroundStyle.BorderRightWidth = 1;
            this.lblDescCol.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDescCol.BackgroundStyle.BorderTopWidth = 1;
            this.lblDescCol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDescCol.Location = new System.Drawing.Point(3, 173);
            this.lblDescCol.Name = "lblDescCol";
            this.lblDescCol.Size = new System.Drawing.Size(282, 23);
            this.lblDescCol.TabIndex = 10;
            this.lblDescCol.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // GridMoeen
            // 
            this.GridMoeen.AllowUserToAddRows = false;
            this.GridMoeen.AllowUserToDeleteRows = false;
            this.GridMoeen.AllowUserToOrderColumns = true;
            this.GridMoeen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridMoeenCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridMoeenCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridMoeenCellStyle.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            gridMoeenCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridMoeenCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridMoeenCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            gridMoeenCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridMoeen.DefaultCellStyle = gridMoeenCellStyle;
            this.GridMoeen.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridMoeen.Location = new System.Drawing.Point(3, 199);
            this.GridMoeen.Name = "GridMoeen";
            this.GridMoeen.ReadOnly = true;
            this.GridMoeen.RowHeadersWidth = 20;
            this.GridMoeen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridMoeen.Size = new System.Drawing.Size(342, 127);
            this.GridMoeen.TabIndex = 19;
            // 
            // GridCol
            // 
            this.GridCol.AllowUserToAddRows = false;
            this.GridCol.AllowUserToDeleteRows = false;
            this.GridCol.AllowUserToOrderColumns = true;
            this.GridCol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridColCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridColCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridColCellStyle.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            gridColCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridColCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridColCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            gridColCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridCol.DefaultCellStyle = gridColCellStyle;
            this.GridCol.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridCol.Location = new System.Drawing.Point(3, 3);
            this.GridCol.Name = "GridCol";
            this.GridCol.ReadOnly = true;
            this.GridCol.RowHeadersWidth = 20;
            this.GridCol.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridCol.Size = new System.Drawing.Size(342, 166);
            this.GridCol.TabIndex = 19;
            // 
            // labelX13
            // 
            this.labelX13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(529, 77);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(54, 21);
            this.labelX13.TabIndex = 18;
            this.labelX13.Text = "سال مالی";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbDateTa
            // 
            this.cmbDateTa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbDateTa.Location = new System.Drawing.Point(415, 41);
            this.cmbDateTa.Name = "cmbDateTa";
            this.cmbDateTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDateTa.Size = new System.Drawing.Size(108, 28);
            this.cmbDateTa.TabIndex = 1;
            this.cmbDateTa.UsePersianFormat = true;
            this.cmbDateTa.Click += new System.EventHandler(this.cmbDateTa_Click);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(529, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(49, 23);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "تا تاریخ";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbDateAz
            // 
            this.cmbDateAz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbDateAz.Location = new System.Drawing.Point(415, 7);
            this.cmbDateAz.Name = "cmbDateAz";
            this.cmbDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDateAz.Size = new System.Drawing.Size(108, 28);
            this.cmbDateAz.TabIndex = 0;
            this.cmbDateAz.UsePersianFormat = true;
            this.cmbDateAz.Click += new System.EventHandler(this.cmbDateAz_Click);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(529, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(49, 23);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "از تاریخ";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbSaleMali);
            this.groupPanel1.Controls.Add(this.btnPrintSanad);
            this.groupPanel1.Controls.Add(this.btnSetPrint);
            this.groupPanel1.Controls.Add(this.btnRefresh);
            this.groupPanel1.Controls.Add(this.cmbDateChap);
            this.groupPanel1.Controls.Add(this.lbldate);
            this.groupPanel1.Controls.Add(this.cmbNoeTaraz);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.cmbTypeTaraz);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.cmbDateTa);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.cmbDateAz);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(4, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(938, 110);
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
            this.groupPanel1.TabIndex = 5;
            // 
            // cmbSaleMali
            // 
            this.cmbSaleMali.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSaleMali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleMali.FormattingEnabled = true;
            this.cmbSaleMali.Location = new System.Drawing.Point(415, 75);
            this.cmbSaleMali.Name = "cmbSaleMali";
            this.cmbSaleMali.Size = new System.Drawing.Size(108, 28);
            this.cmbSaleMali.TabIndex = 20;
            this.cmbSaleMali.SelectedIndexChanged += new System.EventHandler(this.cmbSaleMali_SelectedIndexChanged);
            // 
            // btnPrintSanad
            // 
            this.btnPrintSanad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintSanad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintSanad.Image = global::BrameZa.Properties.Resources.Actions_document_print_icon;
            this.btnPrintSanad.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPrintSanad.Location = new System.Drawing.Point(3, 61);
            this.btnPrintSanad.Name = "btnPrintSanad";
            this.btnPrintSanad.Size = new System.Drawing.Size(104, 41);
            this.btnPrintSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintSanad.TabIndex = 12;
            this.btnPrintSanad.Text = "چاپ گزارش";
            this.btnPrintSanad.Visible = false;
            this.btnPrintSanad.Click += new System.EventHandler(this.btnPrintSanad_Click);
            // 
            // btnSetPrint
            // 
            this.btnSetPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetPrint.Image = global::BrameZa.Properties.Resources.Printer14;
            this.btnSetPrint.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSetPrint.Location = new System.Drawing.Point(206, 3);
            this.btnSetPrint.Name = "btnSetPrint";
            this.btnSetPrint.Size = new System.Drawing.Size(113, 42);
            this.btnSetPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetPrint.TabIndex = 13;
            this.btnSetPrint.Text = "طراحی گزارش";
            this.btnSetPrint.Tooltip = "امکان تغییر طراحی گزارش توسط کاربر فراهم می شود";
            this.btnSetPrint.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(104, 42);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "اعمال فیلتر";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmbNoeTaraz
            // 
            this.cmbNoeTaraz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbNoeTaraz.DisplayMember = "Text";
            this.cmbNoeTaraz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNoeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoeTaraz.FormattingEnabled = true;
            this.cmbNoeTaraz.ItemHeight = 21;
            this.cmbNoeTaraz.Location = new System.Drawing.Point(734, 39);
            this.cmbNoeTaraz.Name = "cmbNoeTaraz";
            this.cmbNoeTaraz.Size = new System.Drawing.Size(128, 27);
            this.cmbNoeTaraz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbNoeTaraz.TabIndex = 2;
            this.cmbNoeTaraz.SelectedIndexChanged += new System.EventHandler(this.cmbNoeTaraz_SelectedIndexChanged);
            // 
            // labelX6
            // 
            this.labelX6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(868, 41);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(61, 21);
            this.labelX6.TabIndex = 18;
            this.labelX6.Text = "نوع  تراز";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbTypeTaraz
            // 
            this.cmbTypeTaraz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbTypeTaraz.DisplayMember = "Text";
            this.cmbTypeTaraz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTypeTaraz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeTaraz.FormattingEnabled = true;
            this.cmbTypeTaraz.ItemHeight = 21;
            this.cmbTypeTaraz.Location = new System.Drawing.Point(734, 5);
            this.cmbTypeTaraz.Name = "cmbTypeTaraz";
            this.cmbTypeTaraz.Size = new System.Drawing.Size(128, 27);
            this.cmbTypeTaraz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTypeTaraz.TabIndex = 2;
            this.cmbTypeTaraz.SelectedIndexChanged += new System.EventHandler(this.cmbTypeTaraz_SelectedIndexChanged);
            // 
            // labelX4
            // 
            this.labelX4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(868, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(61, 21);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "فرمت  تراز";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmRepTaraz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(948, 549);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmRepTaraz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تراز آزمایشی همه اسناد";
            this.Load += new System.EventHandler(this.FrmTaraz_Load);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridMoeen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCol)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private Atf.UI.DateTimeSelector cmbDateChap;
        private DevComponents.DotNetBar.LabelX lbldate;
        private DevComponents.DotNetBar.LabelX lblCount;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.Controls.GroupPanel grpFilter;
        private DevComponents.DotNetBar.LabelX lblCodeMoeen;
        private DevComponents.DotNetBar.LabelX lblCodeCol;
        private DevComponents.DotNetBar.LabelX lblDescMoeen;
        private DevComponents.DotNetBar.LabelX lblDescCol;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridMoeen;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridCol;
        private DevComponents.DotNetBar.LabelX labelX13;
        private Atf.UI.DateTimeSelector cmbDateTa;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Atf.UI.DateTimeSelector cmbDateAz;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTypeTaraz;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNoeTaraz;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btnPrintSanad;
        private DevComponents.DotNetBar.ButtonX btnSetPrint;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private System.Windows.Forms.ComboBox cmbSaleMali;
    }
}
