namespace BrameZa
{
    partial class FrmKarTolidi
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkRaked = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.btnSize = new DevComponents.DotNetBar.ButtonX();
            this.btnCode = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtNameKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtSearchName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpMarahel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnUnSelectOne = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectOne = new DevComponents.DotNetBar.ButtonX();
            this.btnUnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.lblNameKar = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblNamePeyk = new DevComponents.DotNetBar.LabelX();
            this.GridListKar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.grpMarahel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListKar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkRaked);
            this.groupPanel1.Controls.Add(this.cmbSize);
            this.groupPanel1.Controls.Add(this.btnSize);
            this.groupPanel1.Controls.Add(this.btnCode);
            this.groupPanel1.Controls.Add(this.btnNew);
            this.groupPanel1.Controls.Add(this.btnSave);
            this.groupPanel1.Controls.Add(this.btnDel);
            this.groupPanel1.Controls.Add(this.btnExit);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtNameKar);
            this.groupPanel1.Controls.Add(this.txtIdKar);
            this.groupPanel1.Controls.Add(this.txtCodeKar);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(539, 344);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(404, 147);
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            // chkRaked
            // 
            this.chkRaked.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkRaked.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRaked.Location = new System.Drawing.Point(52, 74);
            this.chkRaked.Name = "chkRaked";
            this.chkRaked.Size = new System.Drawing.Size(88, 23);
            this.chkRaked.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRaked.TabIndex = 5;
            this.chkRaked.Text = "غیرفعال شود";
            // 
            // cmbSize
            // 
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new System.Drawing.Point(193, 69);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(121, 28);
            this.cmbSize.TabIndex = 3;
            this.cmbSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSize_KeyDown);
            // 
            // btnSize
            // 
            this.btnSize.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSize.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSize.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSize.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnSize.Location = new System.Drawing.Point(159, 69);
            this.btnSize.Name = "btnSize";
            this.btnSize.Size = new System.Drawing.Size(31, 28);
            this.btnSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSize.TabIndex = 4;
            this.btnSize.Text = "...";
            this.btnSize.Tooltip = "با انتخاب کلید آخرین کد قابل انتخاب برای شما درج خواهد شد";
            this.btnSize.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnCode
            // 
            this.btnCode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCode.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCode.Image = global::BrameZa.Properties.Resources.add_event_icon;
            this.btnCode.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCode.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCode.Location = new System.Drawing.Point(196, 4);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(31, 27);
            this.btnCode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCode.TabIndex = 1;
            this.btnCode.Tooltip = "با انتخاب کلید آخرین کد قابل انتخاب برای شما درج خواهد شد";
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(361, 103);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 36);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 7;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(317, 103);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 6;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(271, 103);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 36);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 8;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(3, 103);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 9;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(320, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "نام کار";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(320, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "سایز کار";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(320, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "کد کار";
            // 
            // txtNameKar
            // 
            // 
            // 
            // 
            this.txtNameKar.Border.Class = "TextBoxBorder";
            this.txtNameKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameKar.FocusHighlightEnabled = true;
            this.txtNameKar.Location = new System.Drawing.Point(3, 37);
            this.txtNameKar.Name = "txtNameKar";
            this.txtNameKar.PreventEnterBeep = true;
            this.txtNameKar.Size = new System.Drawing.Size(311, 27);
            this.txtNameKar.TabIndex = 2;
            this.txtNameKar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameKar_KeyDown);
            // 
            // txtIdKar
            // 
            // 
            // 
            // 
            this.txtIdKar.Border.Class = "TextBoxBorder";
            this.txtIdKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdKar.Location = new System.Drawing.Point(60, 111);
            this.txtIdKar.Name = "txtIdKar";
            this.txtIdKar.PreventEnterBeep = true;
            this.txtIdKar.Size = new System.Drawing.Size(42, 27);
            this.txtIdKar.TabIndex = 0;
            // 
            // txtCodeKar
            // 
            // 
            // 
            // 
            this.txtCodeKar.Border.Class = "TextBoxBorder";
            this.txtCodeKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKar.FocusHighlightEnabled = true;
            this.txtCodeKar.Location = new System.Drawing.Point(230, 4);
            this.txtCodeKar.Name = "txtCodeKar";
            this.txtCodeKar.PreventEnterBeep = true;
            this.txtCodeKar.Size = new System.Drawing.Size(84, 27);
            this.txtCodeKar.TabIndex = 0;
            this.txtCodeKar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeKar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeKar_KeyDown);
            this.txtCodeKar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeKar_KeyPress);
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
            this.GridView.Location = new System.Drawing.Point(539, 50);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(404, 288);
            this.GridView.TabIndex = 1;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtSearchName);
            this.groupPanel2.Controls.Add(this.txtSearchCode);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(539, 1);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(404, 43);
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 2;
            // 
            // txtSearchName
            // 
            // 
            // 
            // 
            this.txtSearchName.Border.Class = "TextBoxBorder";
            this.txtSearchName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchName.Location = new System.Drawing.Point(108, 7);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.PreventEnterBeep = true;
            this.txtSearchName.Size = new System.Drawing.Size(186, 27);
            this.txtSearchName.TabIndex = 0;
            this.txtSearchName.WatermarkText = "فیلتر نام کار";
            // 
            // txtSearchCode
            // 
            // 
            // 
            // 
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.Location = new System.Drawing.Point(300, 7);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(95, 27);
            this.txtSearchCode.TabIndex = 0;
            this.txtSearchCode.WatermarkText = "فیلتر کد";
            // 
            // grpMarahel
            // 
            this.grpMarahel.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpMarahel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpMarahel.Controls.Add(this.btnUnSelectOne);
            this.grpMarahel.Controls.Add(this.btnSelectOne);
            this.grpMarahel.Controls.Add(this.btnUnSelectAll);
            this.grpMarahel.Controls.Add(this.btnSelectAll);
            this.grpMarahel.Controls.Add(this.lblNameKar);
            this.grpMarahel.Controls.Add(this.labelX4);
            this.grpMarahel.Controls.Add(this.lblNamePeyk);
            this.grpMarahel.Controls.Add(this.GridListKar);
            this.grpMarahel.Controls.Add(this.GridList);
            this.grpMarahel.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpMarahel.Enabled = false;
            this.grpMarahel.Location = new System.Drawing.Point(1, 1);
            this.grpMarahel.Name = "grpMarahel";
            this.grpMarahel.Size = new System.Drawing.Size(535, 490);
            // 
            // 
            // 
            this.grpMarahel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpMarahel.Style.BackColorGradientAngle = 90;
            this.grpMarahel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpMarahel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMarahel.Style.BorderBottomWidth = 1;
            this.grpMarahel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpMarahel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMarahel.Style.BorderLeftWidth = 1;
            this.grpMarahel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMarahel.Style.BorderRightWidth = 1;
            this.grpMarahel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMarahel.Style.BorderTopWidth = 1;
            this.grpMarahel.Style.CornerDiameter = 4;
            this.grpMarahel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpMarahel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpMarahel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpMarahel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpMarahel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpMarahel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMarahel.TabIndex = 3;
            this.grpMarahel.Text = "مدیریت مراحل کار";
            // 
            // btnUnSelectOne
            // 
            this.btnUnSelectOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnSelectOne.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnUnSelectOne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnSelectOne.Enabled = false;
            this.btnUnSelectOne.Location = new System.Drawing.Point(249, 211);
            this.btnUnSelectOne.Name = "btnUnSelectOne";
            this.btnUnSelectOne.Size = new System.Drawing.Size(31, 33);
            this.btnUnSelectOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnSelectOne.TabIndex = 3;
            this.btnUnSelectOne.Text = "<";
            this.btnUnSelectOne.Tooltip = "حذف مرحله کاری از کار جاری";
            this.btnUnSelectOne.Click += new System.EventHandler(this.btnUnSelectOne_Click);
            // 
            // btnSelectOne
            // 
            this.btnSelectOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectOne.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnSelectOne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectOne.Enabled = false;
            this.btnSelectOne.Location = new System.Drawing.Point(249, 172);
            this.btnSelectOne.Name = "btnSelectOne";
            this.btnSelectOne.Size = new System.Drawing.Size(31, 33);
            this.btnSelectOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectOne.TabIndex = 2;
            this.btnSelectOne.Text = ">";
            this.btnSelectOne.Tooltip = "انتخاب مرحله انتخابی برای کار جاری";
            this.btnSelectOne.Click += new System.EventHandler(this.btnSelectOne_Click);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnUnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnSelectAll.Enabled = false;
            this.btnUnSelectAll.Location = new System.Drawing.Point(249, 250);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(31, 33);
            this.btnUnSelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnSelectAll.TabIndex = 4;
            this.btnUnSelectAll.Text = "<<";
            this.btnUnSelectAll.Tooltip = "حذف همه مراحل از کار جاری";
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.Enabled = false;
            this.btnSelectAll.Location = new System.Drawing.Point(249, 133);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(31, 33);
            this.btnSelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = ">>";
            this.btnSelectAll.Tooltip = "انتخاب همه مراحل کاری برای کاری جاری";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblNameKar
            // 
            // 
            // 
            // 
            this.lblNameKar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKar.BackgroundStyle.BorderBottomWidth = 1;
            this.lblNameKar.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNameKar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKar.BackgroundStyle.BorderLeftWidth = 1;
            this.lblNameKar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKar.BackgroundStyle.BorderRightWidth = 1;
            this.lblNameKar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameKar.BackgroundStyle.BorderTopWidth = 1;
            this.lblNameKar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNameKar.BackColor = System.Drawing.Color.LightGreen;
            this.lblNameKar.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNameKar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblNameKar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNameKar.Location = new System.Drawing.Point(3, 34);
            this.lblNameKar.Name = "lblNameKar";
            this.lblNameKar.Size = new System.Drawing.Size(240, 27);
            this.lblNameKar.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblNameKar.TabIndex = 4;
            this.lblNameKar.Text = "11";
            this.lblNameKar.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX4.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderRightWidth = 1;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderTopWidth = 1;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackColor = System.Drawing.Color.LightBlue;
            this.labelX4.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX4.Location = new System.Drawing.Point(3, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(240, 25);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "لیست مراحل کار جاری";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNamePeyk
            // 
            // 
            // 
            // 
            this.lblNamePeyk.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderBottomWidth = 1;
            this.lblNamePeyk.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNamePeyk.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderLeftWidth = 1;
            this.lblNamePeyk.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderRightWidth = 1;
            this.lblNamePeyk.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNamePeyk.BackgroundStyle.BorderTopWidth = 1;
            this.lblNamePeyk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNamePeyk.BackColor = System.Drawing.Color.LightPink;
            this.lblNamePeyk.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNamePeyk.Location = new System.Drawing.Point(286, 3);
            this.lblNamePeyk.Name = "lblNamePeyk";
            this.lblNamePeyk.Size = new System.Drawing.Size(240, 34);
            this.lblNamePeyk.TabIndex = 4;
            this.lblNamePeyk.Text = "لیست مراحل کار";
            this.lblNamePeyk.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // GridListKar
            // 
            this.GridListKar.AllowUserToAddRows = false;
            this.GridListKar.AllowUserToDeleteRows = false;
            this.GridListKar.AllowUserToOrderColumns = true;
            this.GridListKar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridListKar.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridListKar.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridListKar.Location = new System.Drawing.Point(3, 67);
            this.GridListKar.Name = "GridListKar";
            this.GridListKar.ReadOnly = true;
            this.GridListKar.RowHeadersWidth = 25;
            this.GridListKar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridListKar.Size = new System.Drawing.Size(240, 394);
            this.GridListKar.TabIndex = 5;
            this.GridListKar.Click += new System.EventHandler(this.GridListKar_Click);
            // 
            // GridList
            // 
            this.GridList.AllowUserToAddRows = false;
            this.GridList.AllowUserToDeleteRows = false;
            this.GridList.AllowUserToOrderColumns = true;
            this.GridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridList.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridList.Location = new System.Drawing.Point(286, 43);
            this.GridList.Name = "GridList";
            this.GridList.ReadOnly = true;
            this.GridList.RowHeadersWidth = 25;
            this.GridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridList.Size = new System.Drawing.Size(240, 418);
            this.GridList.TabIndex = 0;
            this.GridList.Click += new System.EventHandler(this.GridList_Click);
            // 
            // FrmKarTolidi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(947, 494);
            this.Controls.Add(this.grpMarahel);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.Name = "FrmKarTolidi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم مدیریت کارهای تولیدی";
            this.Load += new System.EventHandler(this.FrmKarTolidi_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.grpMarahel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListKar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
