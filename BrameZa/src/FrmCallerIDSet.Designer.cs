namespace BrameZa
{
    partial class FrmCallerIDSet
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.GridIP = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdCallerIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IPCallerClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtIpAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.txtIdCallerSet = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlDivice2 = new DevComponents.DotNetBar.PanelEx();
            this.txtNum2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtCity2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeLand2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cmbBit2 = new System.Windows.Forms.ComboBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtCom2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.cmbType2 = new System.Windows.Forms.ComboBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.cmbCompanyName2 = new System.Windows.Forms.ComboBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkNotifcation = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbCompanyName1 = new System.Windows.Forms.ComboBox();
            this.pnlDivice1 = new DevComponents.DotNetBar.PanelEx();
            this.txtNum1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtCity1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeLand1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbBit1 = new System.Windows.Forms.ComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtCom1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbType1 = new System.Windows.Forms.ComboBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtTedadCall = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIP)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.pnlDivice2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.pnlDivice1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.groupPanel3);
            this.panelEx1.Controls.Add(this.txtIdCallerSet);
            this.panelEx1.Controls.Add(this.groupPanel2);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(5, 6);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(575, 420);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.panelEx2);
            this.groupPanel3.Controls.Add(this.labelX20);
            this.groupPanel3.Controls.Add(this.txtIpAddress);
            this.groupPanel3.Controls.Add(this.btnAdd);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Enabled = false;
            this.groupPanel3.Location = new System.Drawing.Point(10, 6);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(276, 344);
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
            this.groupPanel3.TabIndex = 56;
            this.groupPanel3.Text = "تنظیمات کالر آی دی شبکه";
            this.groupPanel3.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.GridIP);
            this.panelEx2.Controls.Add(this.btnDel);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(6, 62);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(260, 258);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 9;
            // 
            // GridIP
            // 
            this.GridIP.AllowUserToAddRows = false;
            this.GridIP.AllowUserToDeleteRows = false;
            this.GridIP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridIP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdCallerIP,
            this.IPCallerClient});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridIP.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridIP.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridIP.Location = new System.Drawing.Point(3, 3);
            this.GridIP.Name = "GridIP";
            this.GridIP.ReadOnly = true;
            this.GridIP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GridIP.RowHeadersWidth = 20;
            this.GridIP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridIP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridIP.Size = new System.Drawing.Size(193, 252);
            this.GridIP.TabIndex = 0;
            // 
            // IdCallerIP
            // 
            this.IdCallerIP.HeaderText = "آی پی";
            this.IdCallerIP.Name = "IdCallerIP";
            this.IdCallerIP.ReadOnly = true;
            this.IdCallerIP.Visible = false;
            // 
            // IPCallerClient
            // 
            this.IPCallerClient.HeaderText = "IP Address";
            this.IPCallerClient.Name = "IPCallerClient";
            this.IPCallerClient.ReadOnly = true;
            this.IPCallerClient.Width = 150;
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.Image = global::BrameZa.Properties.Resources._1147;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDel.Location = new System.Drawing.Point(218, 221);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(34, 34);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 0;
            this.btnDel.TextColor = System.Drawing.Color.Black;
            this.btnDel.Tooltip = "حذف آی پی از لیست";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(6, 19);
            this.labelX20.Name = "labelX20";
            this.labelX20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX20.Size = new System.Drawing.Size(56, 22);
            this.labelX20.TabIndex = 0;
            this.labelX20.Text = "IP Address";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Border.Class = "TextBoxBorder";
            this.txtIpAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIpAddress.Location = new System.Drawing.Point(64, 20);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.PreventEnterBeep = true;
            this.txtIpAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIpAddress.Size = new System.Drawing.Size(138, 21);
            this.txtIpAddress.TabIndex = 0;
            this.txtIpAddress.Text = "192.168.1.10";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.Image = global::BrameZa.Properties.Resources.Plus01;
            this.btnAdd.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAdd.Location = new System.Drawing.Point(224, 22);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(34, 34);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TextColor = System.Drawing.Color.Black;
            this.btnAdd.Tooltip = "افزودن آی پی به لیست";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtIdCallerSet
            // 
            this.txtIdCallerSet.Border.Class = "TextBoxBorder";
            this.txtIdCallerSet.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdCallerSet.Location = new System.Drawing.Point(495, 361);
            this.txtIdCallerSet.Name = "txtIdCallerSet";
            this.txtIdCallerSet.PreventEnterBeep = true;
            this.txtIdCallerSet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIdCallerSet.Size = new System.Drawing.Size(64, 21);
            this.txtIdCallerSet.TabIndex = 55;
            this.txtIdCallerSet.Text = "8";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.pnlDivice2);
            this.groupPanel2.Controls.Add(this.cmbType2);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.cmbCompanyName2);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Enabled = false;
            this.groupPanel2.Location = new System.Drawing.Point(110, 352);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(90, 62);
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
            this.groupPanel2.TabIndex = 54;
            this.groupPanel2.Text = "دستگاه دوم";
            this.groupPanel2.Visible = false;
            // 
            // pnlDivice2
            // 
            this.pnlDivice2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDivice2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlDivice2.Controls.Add(this.txtNum2);
            this.pnlDivice2.Controls.Add(this.labelX8);
            this.pnlDivice2.Controls.Add(this.txtCity2);
            this.pnlDivice2.Controls.Add(this.labelX9);
            this.pnlDivice2.Controls.Add(this.txtCodeLand2);
            this.pnlDivice2.Controls.Add(this.labelX10);
            this.pnlDivice2.Controls.Add(this.cmbBit2);
            this.pnlDivice2.Controls.Add(this.labelX11);
            this.pnlDivice2.Controls.Add(this.txtCom2);
            this.pnlDivice2.Controls.Add(this.labelX12);
            this.pnlDivice2.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlDivice2.Location = new System.Drawing.Point(6, 96);
            this.pnlDivice2.Name = "pnlDivice2";
            this.pnlDivice2.Size = new System.Drawing.Size(260, 224);
            this.pnlDivice2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDivice2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDivice2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlDivice2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlDivice2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDivice2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDivice2.Style.GradientAngle = 90;
            this.pnlDivice2.TabIndex = 9;
            this.pnlDivice2.Visible = false;
            // 
            // txtNum2
            // 
            this.txtNum2.Border.Class = "TextBoxBorder";
            this.txtNum2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNum2.Location = new System.Drawing.Point(120, 147);
            this.txtNum2.Name = "txtNum2";
            this.txtNum2.PreventEnterBeep = true;
            this.txtNum2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNum2.Size = new System.Drawing.Size(46, 21);
            this.txtNum2.TabIndex = 4;
            this.txtNum2.Text = "8";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(176, 148);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(80, 22);
            this.labelX8.TabIndex = 8;
            this.labelX8.Text = "ارقام شهری";
            // 
            // txtCity2
            // 
            this.txtCity2.Border.Class = "TextBoxBorder";
            this.txtCity2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCity2.Location = new System.Drawing.Point(120, 114);
            this.txtCity2.Name = "txtCity2";
            this.txtCity2.PreventEnterBeep = true;
            this.txtCity2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCity2.Size = new System.Drawing.Size(46, 21);
            this.txtCity2.TabIndex = 3;
            this.txtCity2.Text = "21";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(176, 115);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(80, 22);
            this.labelX9.TabIndex = 6;
            this.labelX9.Text = "کد شهر";
            // 
            // txtCodeLand2
            // 
            this.txtCodeLand2.Border.Class = "TextBoxBorder";
            this.txtCodeLand2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeLand2.Location = new System.Drawing.Point(120, 81);
            this.txtCodeLand2.Name = "txtCodeLand2";
            this.txtCodeLand2.PreventEnterBeep = true;
            this.txtCodeLand2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeLand2.Size = new System.Drawing.Size(46, 21);
            this.txtCodeLand2.TabIndex = 2;
            this.txtCodeLand2.Text = "98";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(176, 82);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(80, 22);
            this.labelX10.TabIndex = 4;
            this.labelX10.Text = "کد کشور";
            // 
            // cmbBit2
            // 
            this.cmbBit2.FormattingEnabled = true;
            this.cmbBit2.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "1800",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cmbBit2.Location = new System.Drawing.Point(120, 48);
            this.cmbBit2.Name = "cmbBit2";
            this.cmbBit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbBit2.Size = new System.Drawing.Size(104, 21);
            this.cmbBit2.TabIndex = 1;
            this.cmbBit2.Text = "1200";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(14, 49);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX11.Size = new System.Drawing.Size(98, 22);
            this.labelX11.TabIndex = 2;
            this.labelX11.Text = "bits per second";
            // 
            // txtCom2
            // 
            this.txtCom2.Border.Class = "TextBoxBorder";
            this.txtCom2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCom2.Location = new System.Drawing.Point(120, 18);
            this.txtCom2.Name = "txtCom2";
            this.txtCom2.PreventEnterBeep = true;
            this.txtCom2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCom2.Size = new System.Drawing.Size(56, 21);
            this.txtCom2.TabIndex = 0;
            this.txtCom2.Text = "1";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(14, 16);
            this.labelX12.Name = "labelX12";
            this.labelX12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX12.Size = new System.Drawing.Size(98, 22);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "COM Number";
            // 
            // cmbType2
            // 
            this.cmbType2.FormattingEnabled = true;
            this.cmbType2.Items.AddRange(new object[] {
            "HID",
            "CID"});
            this.cmbType2.Location = new System.Drawing.Point(176, 60);
            this.cmbType2.Name = "cmbType2";
            this.cmbType2.Size = new System.Drawing.Size(90, 21);
            this.cmbType2.TabIndex = 1;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(178, 44);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(86, 12);
            this.labelX13.TabIndex = 7;
            this.labelX13.Text = "نوع دستگاه";
            // 
            // cmbCompanyName2
            // 
            this.cmbCompanyName2.FormattingEnabled = true;
            this.cmbCompanyName2.Location = new System.Drawing.Point(56, 19);
            this.cmbCompanyName2.Name = "cmbCompanyName2";
            this.cmbCompanyName2.Size = new System.Drawing.Size(210, 21);
            this.cmbCompanyName2.TabIndex = 0;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(98, 3);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(166, 12);
            this.labelX14.TabIndex = 5;
            this.labelX14.Text = "نام شرکت سازنده";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Location = new System.Drawing.Point(10, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(34, 34);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.TextColor = System.Drawing.Color.Black;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtTedadCall);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.chkNotifcation);
            this.groupPanel1.Controls.Add(this.cmbCompanyName1);
            this.groupPanel1.Controls.Add(this.pnlDivice1);
            this.groupPanel1.Controls.Add(this.cmbType1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(294, 6);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(276, 344);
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
            this.groupPanel1.Text = "دستگاه اول";
            // 
            // chkNotifcation
            // 
            this.chkNotifcation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNotifcation.Location = new System.Drawing.Point(56, 83);
            this.chkNotifcation.Name = "chkNotifcation";
            this.chkNotifcation.Size = new System.Drawing.Size(210, 23);
            this.chkNotifcation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNotifcation.TabIndex = 10;
            this.chkNotifcation.Text = "نمایش نوتفیکیشن تماس در ویندوز";
            // 
            // cmbCompanyName1
            // 
            this.cmbCompanyName1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompanyName1.FormattingEnabled = true;
            this.cmbCompanyName1.Location = new System.Drawing.Point(56, 19);
            this.cmbCompanyName1.Name = "cmbCompanyName1";
            this.cmbCompanyName1.Size = new System.Drawing.Size(210, 21);
            this.cmbCompanyName1.TabIndex = 0;
            this.cmbCompanyName1.SelectedIndexChanged += new System.EventHandler(this.cmbCompanyName1_SelectedIndexChanged);
            // 
            // pnlDivice1
            // 
            this.pnlDivice1.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDivice1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlDivice1.Controls.Add(this.txtNum1);
            this.pnlDivice1.Controls.Add(this.labelX7);
            this.pnlDivice1.Controls.Add(this.txtCity1);
            this.pnlDivice1.Controls.Add(this.labelX6);
            this.pnlDivice1.Controls.Add(this.txtCodeLand1);
            this.pnlDivice1.Controls.Add(this.labelX5);
            this.pnlDivice1.Controls.Add(this.cmbBit1);
            this.pnlDivice1.Controls.Add(this.labelX4);
            this.pnlDivice1.Controls.Add(this.txtCom1);
            this.pnlDivice1.Controls.Add(this.labelX3);
            this.pnlDivice1.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlDivice1.Location = new System.Drawing.Point(6, 139);
            this.pnlDivice1.Name = "pnlDivice1";
            this.pnlDivice1.Size = new System.Drawing.Size(260, 181);
            this.pnlDivice1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDivice1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDivice1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlDivice1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlDivice1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDivice1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDivice1.Style.GradientAngle = 90;
            this.pnlDivice1.TabIndex = 9;
            this.pnlDivice1.Visible = false;
            // 
            // txtNum1
            // 
            this.txtNum1.Border.Class = "TextBoxBorder";
            this.txtNum1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNum1.Location = new System.Drawing.Point(120, 147);
            this.txtNum1.Name = "txtNum1";
            this.txtNum1.PreventEnterBeep = true;
            this.txtNum1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNum1.Size = new System.Drawing.Size(46, 21);
            this.txtNum1.TabIndex = 4;
            this.txtNum1.Text = "8";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(176, 148);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(80, 22);
            this.labelX7.TabIndex = 8;
            this.labelX7.Text = "ارقام شهری";
            // 
            // txtCity1
            // 
            this.txtCity1.Border.Class = "TextBoxBorder";
            this.txtCity1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCity1.Location = new System.Drawing.Point(120, 114);
            this.txtCity1.Name = "txtCity1";
            this.txtCity1.PreventEnterBeep = true;
            this.txtCity1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCity1.Size = new System.Drawing.Size(46, 21);
            this.txtCity1.TabIndex = 3;
            this.txtCity1.Text = "021";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(176, 115);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(80, 22);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "کد شهر";
            // 
            // txtCodeLand1
            // 
            this.txtCodeLand1.Border.Class = "TextBoxBorder";
            this.txtCodeLand1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeLand1.Location = new System.Drawing.Point(120, 81);
            this.txtCodeLand1.Name = "txtCodeLand1";
            this.txtCodeLand1.PreventEnterBeep = true;
            this.txtCodeLand1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeLand1.Size = new System.Drawing.Size(46, 21);
            this.txtCodeLand1.TabIndex = 2;
            this.txtCodeLand1.Text = "98";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(176, 82);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(80, 22);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "کد کشور";
            // 
            // cmbBit1
            // 
            this.cmbBit1.FormattingEnabled = true;
            this.cmbBit1.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "1800",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cmbBit1.Location = new System.Drawing.Point(120, 48);
            this.cmbBit1.Name = "cmbBit1";
            this.cmbBit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbBit1.Size = new System.Drawing.Size(104, 21);
            this.cmbBit1.TabIndex = 1;
            this.cmbBit1.Text = "1200";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(14, 49);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX4.Size = new System.Drawing.Size(98, 22);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "bits per second";
            // 
            // txtCom1
            // 
            this.txtCom1.Border.Class = "TextBoxBorder";
            this.txtCom1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCom1.Location = new System.Drawing.Point(120, 18);
            this.txtCom1.Name = "txtCom1";
            this.txtCom1.PreventEnterBeep = true;
            this.txtCom1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCom1.Size = new System.Drawing.Size(56, 21);
            this.txtCom1.TabIndex = 0;
            this.txtCom1.Text = "1";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(14, 16);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX3.Size = new System.Drawing.Size(98, 22);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "COM Number";
            // 
            // cmbType1
            // 
            this.cmbType1.FormattingEnabled = true;
            this.cmbType1.Items.AddRange(new object[] {
            "HID",
            "CID"});
            this.cmbType1.Location = new System.Drawing.Point(176, 60);
            this.cmbType1.Name = "cmbType1";
            this.cmbType1.Size = new System.Drawing.Size(90, 21);
            this.cmbType1.TabIndex = 1;
            this.cmbType1.SelectedIndexChanged += new System.EventHandler(this.cmbType1_SelectedIndexChanged);
            this.cmbType1.TextChanged += new System.EventHandler(this.cmbType1_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(178, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(86, 12);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "نوع دستگاه";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(98, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(166, 12);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "نام شرکت سازنده";
            // 
            // txtTedadCall
            // 
            this.txtTedadCall.Border.Class = "TextBoxBorder";
            this.txtTedadCall.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedadCall.Location = new System.Drawing.Point(56, 111);
            this.txtTedadCall.MaxLength = 2;
            this.txtTedadCall.Name = "txtTedadCall";
            this.txtTedadCall.PreventEnterBeep = true;
            this.txtTedadCall.Size = new System.Drawing.Size(41, 21);
            this.txtTedadCall.TabIndex = 42;
            this.txtTedadCall.Text = "10";
            this.txtTedadCall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(98, 109);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(168, 23);
            this.labelX15.TabIndex = 41;
            this.labelX15.Text = "تعداد تماس های قبلی قابل نمایش";
            // 
            // FrmCallerIDSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumTurquoise;
            this.ClientSize = new System.Drawing.Size(585, 432);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCallerIDSet";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظمیات سیستم کالر آی دی نرم افزار";
            this.Load += new System.EventHandler(this.FrmCallerIDSet_Load);
            this.panelEx1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIP)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.pnlDivice2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.pnlDivice1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.ComboBox cmbType1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx pnlDivice1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.ComboBox cmbBit1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCom1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCity1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeLand1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNum1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.PanelEx pnlDivice2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNum2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCity2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeLand2;
        private DevComponents.DotNetBar.LabelX labelX10;
        private System.Windows.Forms.ComboBox cmbBit2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCom2;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.ComboBox cmbType2;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.ComboBox cmbCompanyName2;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdCallerSet;
        private System.Windows.Forms.ComboBox cmbCompanyName1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridIP;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIpAddress;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCallerIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn IPCallerClient;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNotifcation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedadCall;
        private DevComponents.DotNetBar.LabelX labelX15;
    }
}
