namespace BrameZa
{
    partial class FrmSefareshTable
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSefareshTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderBottomWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderLeftWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderRightWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.BorderTopWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNameMoshtari)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNameMoshtari.Location = new System.Drawing.Point(3, 36);
            this.lblNameMoshtari.Name = "lblNameMoshtari";
            this.lblNameMoshtari.Size = new System.Drawing.Size(244, 23);
            this.lblNameMoshtari.TabIndex = 3;
            this.btnDelPeyk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelPeyk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelPeyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelPeyk.Image = ((System.Drawing.Image)(resources.GetObject("btnDelPeyk.Image")));
            this.btnDelPeyk.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnDelPeyk.Location = new System.Drawing.Point(3, 62);
            this.btnDelPeyk.Name = "btnDelPeyk";
            this.btnDelPeyk.Size = new System.Drawing.Size(26, 26);
            this.btnDelPeyk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelPeyk.TabIndex = 0;
            this.btnDelPeyk.Tooltip = "حذف پیک اختصاص یافته به فاکتور انتخابی";
            this.btnDelPeyk.Click += new System.EventHandler(this.btnDelPeyk_Click);
            this.btnDelPeyk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnDelRadif_KeyDown);
            // 
            // lblNumberF
            // 
            ((DevComponents.DotNetBar.BaseItemControl)(this.lblNumberF)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNumberF.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNumberF.Location = new System.Drawing.Point(173, 8);
            this.lblNumberF.Name = "lblNumberF";
            this.lblNumberF.Size = new System.Drawing.Size(74, 23);
            this.lblNumberF.TabIndex = 3;
            this.lblNumberF.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX30)).BackgroundStyle.BorderBottomWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX30)).BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX30)).BackgroundStyle.BorderLeftWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX30)).BackgroundStyle.BorderRightWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX30)).BackgroundStyle.BorderTopWidth = 1;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX30)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX30.Location = new System.Drawing.Point(253, 63);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(87, 23);
            this.labelX30.TabIndex = 2;
            this.labelX30.Text = "نام پیک";
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX29)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX29.Location = new System.Drawing.Point(253, 35);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(87, 23);
            this.labelX29.TabIndex = 2;
            this.labelX29.Text = "نام مشتری";
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX28)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX28.Location = new System.Drawing.Point(253, 4);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(87, 23);
            this.labelX28.TabIndex = 2;
            this.labelX28.Text = "شماره فاکتور";
            // 
            // txtIdP08
            // 
            // 
            // 
            // 
            this.txtIdP08.Border.Class = "TextBoxBorder";
            this.txtIdP08.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP08.FocusHighlightEnabled = true;
            this.txtIdP08.Location = new System.Drawing.Point(152, 214);
            this.txtIdP08.Name = "txtIdP08";
            this.txtIdP08.Size = new System.Drawing.Size(19, 27);
            this.txtIdP08.TabIndex = 12;
            this.txtIdP08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // txtIdP07
            // 
            // 
            // 
            // 
            this.txtIdP07.Border.Class = "TextBoxBorder";
            this.txtIdP07.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP07.FocusHighlightEnabled = true;
            this.txtIdP07.Location = new System.Drawing.Point(177, 214);
            this.txtIdP07.Name = "txtIdP07";
            this.txtIdP07.Size = new System.Drawing.Size(19, 27);
            this.txtIdP07.TabIndex = 12;
            this.txtIdP07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // txtIdP04
            // 
            // 
            // 
            // 
            this.txtIdP04.Border.Class = "TextBoxBorder";
            this.txtIdP04.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP04.FocusHighlightEnabled = true;
            this.txtIdP04.Location = new System.Drawing.Point(244, 214);
            this.txtIdP04.Name = "txtIdP04";
            this.txtIdP04.Size = new System.Drawing.Size(19, 27);
            this.txtIdP04.TabIndex = 12;
            this.txtIdP04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // txtIdP06
            // 
            // 
            // 
            // 
            this.txtIdP06.Border.Class = "TextBoxBorder";
            this.txtIdP06.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP06.FocusHighlightEnabled = true;
            this.txtIdP06.Location = new System.Drawing.Point(202, 214);
            this.txtIdP06.Name = "txtIdP06";
            this.txtIdP06.Size = new System.Drawing.Size(19, 27);
            this.txtIdP06.TabIndex = 12;
            this.txtIdP06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // txtIdP03
            // 
            // 
            // 
            // 
            this.txtIdP03.Border.Class = "TextBoxBorder";
            this.txtIdP03.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP03.FocusHighlightEnabled = true;
            this.txtIdP03.Location = new System.Drawing.Point(269, 214);
            this.txtIdP03.Name = "txtIdP03";
            this.txtIdP03.Size = new System.Drawing.Size(19, 27);
            this.txtIdP03.TabIndex = 12;
            this.txtIdP03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // txtIdP05
            // 
            // 
            // 
            // 
            this.txtIdP05.Border.Class = "TextBoxBorder";
            this.txtIdP05.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP05.FocusHighlightEnabled = true;
            this.txtIdP05.Location = new System.Drawing.Point(224, 214);
            this.txtIdP05.Name = "txtIdP05";
            this.txtIdP05.Size = new System.Drawing.Size(19, 27);
            this.txtIdP05.TabIndex = 12;
            this.txtIdP05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // txtIdP02
            // 
            // 
            // 
            // 
            this.txtIdP02.Border.Class = "TextBoxBorder";
            this.txtIdP02.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP02.FocusHighlightEnabled = true;
            this.txtIdP02.Location = new System.Drawing.Point(294, 214);
            this.txtIdP02.Name = "txtIdP02";
            this.txtIdP02.Size = new System.Drawing.Size(19, 27);
            this.txtIdP02.TabIndex = 12;
            this.txtIdP02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // txtIdP01
            // 
            // 
            // 
            // 
            this.txtIdP01.Border.Class = "TextBoxBorder";
            this.txtIdP01.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdP01.FocusHighlightEnabled = true;
            this.txtIdP01.Location = new System.Drawing.Point(316, 214);
            this.txtIdP01.Name = "txtIdP01";
            this.txtIdP01.Size = new System.Drawing.Size(19, 27);
            this.txtIdP01.TabIndex = 12;
            this.txtIdP01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MizFactor_KeyDown);
            // 
            // btnPeyk05
            // 
            this.btnPeyk05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk05.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk05.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk05.Location = new System.Drawing.Point(258, 149);
            this.btnPeyk05.Name = "btnPeyk05";
            this.btnPeyk05.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk05.TabIndex = 13;
            this.btnPeyk05.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk05.Click += new System.EventHandler(this.btnPeyk05_Click);
            this.btnPeyk05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnPeyk01
            // 
            this.btnPeyk01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnPeyk01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk01.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk01.Location = new System.Drawing.Point(258, 93);
            this.btnPeyk01.Name = "btnPeyk01";
            this.btnPeyk01.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk01.TabIndex = 13;
            this.btnPeyk01.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk01.Click += new System.EventHandler(this.btnPeyk01_Click);
            this.btnPeyk01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnPeyk06
            // 
            this.btnPeyk06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk06.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk06.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk06.Location = new System.Drawing.Point(173, 150);
            this.btnPeyk06.Name = "btnPeyk06";
            this.btnPeyk06.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk06.TabIndex = 13;
            this.btnPeyk06.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk06.Click += new System.EventHandler(this.btnPeyk06_Click);
            this.btnPeyk06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnPeyk02
            // 
            this.btnPeyk02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk02.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk02.Location = new System.Drawing.Point(173, 94);
            this.btnPeyk02.Name = "btnPeyk02";
            this.btnPeyk02.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk02.TabIndex = 13;
            this.btnPeyk02.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk02.Click += new System.EventHandler(this.btnPeyk02_Click);
            this.btnPeyk02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnPeyk07
            // 
            this.btnPeyk07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk07.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk07.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk07.Location = new System.Drawing.Point(88, 150);
            this.btnPeyk07.Name = "btnPeyk07";
            this.btnPeyk07.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk07.TabIndex = 13;
            this.btnPeyk07.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk07.Click += new System.EventHandler(this.btnPeyk07_Click);
            this.btnPeyk07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnPeyk03
            // 
            this.btnPeyk03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk03.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk03.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk03.Location = new System.Drawing.Point(88, 94);
            this.btnPeyk03.Name = "btnPeyk03";
            this.btnPeyk03.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk03.TabIndex = 13;
            this.btnPeyk03.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk03.Click += new System.EventHandler(this.btnPeyk03_Click);
            this.btnPeyk03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnPeyk08
            // 
            this.btnPeyk08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk08.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk08.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk08.Location = new System.Drawing.Point(3, 150);
            this.btnPeyk08.Name = "btnPeyk08";
            this.btnPeyk08.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk08.TabIndex = 13;
            this.btnPeyk08.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk08.Click += new System.EventHandler(this.btnPeyk08_Click);
            this.btnPeyk08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // btnPeyk04
            // 
            this.btnPeyk04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPeyk04.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPeyk04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeyk04.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPeyk04.Location = new System.Drawing.Point(3, 94);
            this.btnPeyk04.Name = "btnPeyk04";
            this.btnPeyk04.Size = new System.Drawing.Size(80, 50);
            this.btnPeyk04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPeyk04.TabIndex = 13;
            this.btnPeyk04.Tooltip = "انتخاب و مدیریت میزهاCtrl+T";
            this.btnPeyk04.Click += new System.EventHandler(this.btnPeyk04_Click);
            this.btnPeyk04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            // 
            // cmbUser
            // 
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(147, 37);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(80, 28);
            this.cmbUser.TabIndex = 6;
            this.cmbUser.SelectedIndexChanged += new System.EventHandler(this.cmbPaykSearch_SelectedIndexChanged);
            this.cmbUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPaykSearch_KeyDown);
            // 
            // cmbPaykSearch
            // 
            this.cmbPaykSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaykSearch.FormattingEnabled = true;
            this.cmbPaykSearch.Location = new System.Drawing.Point(230, 37);
            this.cmbPaykSearch.Name = "cmbPaykSearch";
            this.cmbPaykSearch.Size = new System.Drawing.Size(90, 28);
            this.cmbPaykSearch.TabIndex = 6;
            this.cmbPaykSearch.SelectedIndexChanged += new System.EventHandler(this.cmbPaykSearch_SelectedIndexChanged);
            this.cmbPaykSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPaykSearch_KeyDown);
            // 
            // GridViewFactor
            // 
            this.GridViewFactor.AllowUserToAddRows = false;
            this.GridViewFactor.AllowUserToDeleteRows = false;
            this.GridViewFactor.AllowUserToOrderColumns = true;
            this.GridViewFactor.ColumnHeadersHeight = 27;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewFactor.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewFactor.EnableHeadersVisualStyles = false;
            this.GridViewFactor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridViewFactor.Location = new System.Drawing.Point(3, 70);
            this.GridViewFactor.Name = "GridViewFactor";
            this.GridViewFactor.ReadOnly = true;
            this.GridViewFactor.RowHeadersWidth = 25;
            this.GridViewFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewFactor.Size = new System.Drawing.Size(467, 454);
            this.GridViewFactor.TabIndex = 0;
            this.GridViewFactor.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridViewFactor_CellMouseDown);
            this.GridViewFactor.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridViewFactor_CellMouseUp);
            this.GridViewFactor.SelectionChanged += new System.EventHandler(this.GridViewFactor_Click);
            this.GridViewFactor.Click += new System.EventHandler(this.GridViewFactor_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnRefresh.Location = new System.Drawing.Point(3, 38);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(32, 27);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Tooltip = "بروزرسانی اطلاعات نمایش فاکتورها براساس فیلترهای انتخابی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnHide1
            // 
            this.btnHide1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHide1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHide1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide1.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHide1.Image = ((System.Drawing.Image)(resources.GetObject("btnHide1.Image")));
            this.btnHide1.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnHide1.Location = new System.Drawing.Point(3, 5);
            this.btnHide1.Name = "btnHide1";
            this.btnHide1.Size = new System.Drawing.Size(32, 27);
            this.btnHide1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHide1.TabIndex = 1;
            this.btnHide1.Tooltip = "بستن فرم نمایش لیست فاکتورهای ثبت شده";
            this.btnHide1.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnHide
            // 
            this.btnHide.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHide.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHide.Image = ((System.Drawing.Image)(resources.GetObject("btnHide.Image")));
            this.btnHide.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnHide.Location = new System.Drawing.Point(3, 527);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(32, 30);
            this.btnHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHide.TabIndex = 1;
            this.btnHide.Tooltip = "بستن فرم نمایش لیست فاکتورهای ثبت شده";
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // txtDateTa
            // 
            this.txtDateTa.Location = new System.Drawing.Point(212, 4);
            this.txtDateTa.Name = "txtDateTa";
            this.txtDateTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateTa.TabIndex = 0;
            this.txtDateTa.UsePersianFormat = true;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX27)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(331, 38);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(51, 23);
            this.labelX27.TabIndex = 4;
            this.labelX27.Text = "پیک/کاربر";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX17)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(326, 5);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(10, 23);
            this.labelX17.TabIndex = 4;
            this.labelX17.Text = "تا";
            // 
            // txtDateAz
            // 
            this.txtDateAz.Location = new System.Drawing.Point(340, 3);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateAz.TabIndex = 0;
            this.txtDateAz.UsePersianFormat = true;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX16)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(454, 4);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(10, 23);
            this.labelX16.TabIndex = 4;
            this.labelX16.Text = "از";
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.FocusHighlightEnabled = true;
            this.txtName.Location = new System.Drawing.Point(41, 48);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(30, 27);
            this.txtName.TabIndex = 3;
            this.txtName.Visible = false;
            this.txtName.WatermarkText = "فیلتر نام مشتری";
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameMoshtari_KeyDown);
            // 
            // txtNumFact
            // 
            // 
            // 
            // 
            this.txtNumFact.Border.Class = "TextBoxBorder";
            this.txtNumFact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumFact.FocusHighlightEnabled = true;
            this.txtNumFact.Location = new System.Drawing.Point(387, 37);
            this.txtNumFact.Name = "txtNumFact";
            this.txtNumFact.PreventEnterBeep = true;
            this.txtNumFact.Size = new System.Drawing.Size(61, 27);
            this.txtNumFact.TabIndex = 1;
            this.txtNumFact.WatermarkFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNumFact.WatermarkText = "فیلتر فاکتور";
            this.txtNumFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumFact_KeyDown);
            this.txtNumFact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumFact_KeyPress);
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.Khaki;
            // 
            // 
            // 
            this.lblSum.Border.Class = "TextBoxBorder";
            this.lblSum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum.Location = new System.Drawing.Point(41, 527);
            this.lblSum.Name = "lblSum";
            this.lblSum.PreventEnterBeep = true;
            this.lblSum.ReadOnly = true;
            this.lblSum.Size = new System.Drawing.Size(132, 30);
            this.lblSum.TabIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.PaleGreen;
            // 
            // 
            // 
            this.lblCount.Border.Class = "TextBoxBorder";
            this.lblCount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCount.Location = new System.Drawing.Point(384, 527);
            this.lblCount.Name = "lblCount";
            this.lblCount.PreventEnterBeep = true;
            this.lblCount.ReadOnly = true;
            this.lblCount.Size = new System.Drawing.Size(48, 30);
            this.lblCount.TabIndex = 5;
            this.lblCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCode
            // 
            // 
            // 
            // 
            this.txtCode.Border.Class = "TextBoxBorder";
            this.txtCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCode.FocusHighlightEnabled = true;
            this.txtCode.Location = new System.Drawing.Point(147, 5);
            this.txtCode.Name = "txtCode";
            this.txtCode.PreventEnterBeep = true;
            this.txtCode.Size = new System.Drawing.Size(59, 27);
            this.txtCode.TabIndex = 1;
            this.txtCode.WatermarkText = "کدمشتری";
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTel_KeyDown);
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            // 
            // txtTel
            // 
            // 
            // 
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.FocusHighlightEnabled = true;
            this.txtTel.Location = new System.Drawing.Point(41, 5);
            this.txtTel.Name = "txtTel";
            this.txtTel.PreventEnterBeep = true;
            this.txtTel.Size = new System.Drawing.Size(103, 27);
            this.txtTel.TabIndex = 5;
            this.txtTel.WatermarkFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTel.WatermarkText = "فیلتر مشخصات مشتری";
            this.txtTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTel_KeyDown);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX19)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(179, 530);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(57, 23);
            this.labelX19.TabIndex = 4;
            this.labelX19.Text = "مبلغ کل";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX18)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(438, 532);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(29, 23);
            this.labelX18.TabIndex = 4;
            this.labelX18.Text = "تعداد";
            // 
            // grpCur
            // 
            this.grpCur.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpCur.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpCur.Controls.Add(this.labelX26);
            this.grpCur.Controls.Add(this.labelX25);
            this.grpCur.Controls.Add(this.CurRound);
            this.grpCur.Controls.Add(this.txtDarsadTakhfif);
            this.grpCur.Controls.Add(this.CurTakhfif);
            this.grpCur.Controls.Add(this.CurMaliyat);
            this.grpCur.Controls.Add(this.CurSayerAdd);
            this.grpCur.Controls.Add(this.CurHamle);
            this.grpCur.Controls.Add(this.CurPakage);
            this.grpCur.Controls.Add(this.SumCurMenuTotal);
            this.grpCur.Controls.Add(this.CurServies);
            this.grpCur.Controls.Add(this.labelX24);
            this.grpCur.Controls.Add(this.labelX23);
            this.grpCur.Controls.Add(this.labelX22);
            this.grpCur.Controls.Add(this.labelX32);
            this.grpCur.Controls.Add(this.labelX21);
            this.grpCur.Controls.Add(this.labelX20);
            // 
            // 
            // 
            this.grpCur.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpCur.Location = new System.Drawing.Point(524, 334);
            this.grpCur.Name = "grpCur";
            this.grpCur.Size = new System.Drawing.Size(142, 233);
            this.grpCur.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpCur.Style.BackColorGradientAngle = 90;
            this.grpCur.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpCur.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpCur.Style.BorderBottomWidth = 1;
            this.grpCur.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpCur.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpCur.Style.BorderLeftWidth = 1;
            this.grpCur.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpCur.Style.BorderRightWidth = 1;
            this.grpCur.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpCur.Style.BorderTopWidth = 1;
            this.grpCur.Style.CornerDiameter = 4;
            this.grpCur.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpCur.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpCur.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpCur.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpCur.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpCur.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpCur.TabIndex = 16;
            this.grpCur.Visible = false;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX26)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX26.Location = new System.Drawing.Point(98, 199);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(35, 18);
            this.labelX26.TabIndex = 0;
            this.labelX26.Text = "رند";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX25)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX25.Location = new System.Drawing.Point(98, 170);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(35, 18);
            this.labelX25.TabIndex = 0;
            this.labelX25.Text = "تخفیف";
            // 
            // CurRound
            // 
            // 
            // 
            // 
            this.CurRound.Border.Class = "TextBoxBorder";
            this.CurRound.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurRound.Enabled = false;
            this.CurRound.FocusHighlightEnabled = true;
            this.CurRound.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CurRound.Location = new System.Drawing.Point(2, 199);
            this.CurRound.Name = "CurRound";
            this.CurRound.PreventEnterBeep = true;
            this.CurRound.ReadOnly = true;
            this.CurRound.Size = new System.Drawing.Size(91, 26);
            this.CurRound.TabIndex = 5;
            this.CurRound.TextChanged += new System.EventHandler(this.CurRound_TextChanged);
            this.CurRound.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            // 
            // txtDarsadTakhfif
            // 
            // 
            // 
            // 
            this.txtDarsadTakhfif.Border.Class = "TextBoxBorder";
            this.txtDarsadTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDarsadTakhfif.FocusHighlightEnabled = true;
            this.txtDarsadTakhfif.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDarsadTakhfif.Location = new System.Drawing.Point(72, 170);
            this.txtDarsadTakhfif.MaxLength = 2;
            this.txtDarsadTakhfif.Name = "txtDarsadTakhfif";
            this.txtDarsadTakhfif.Size = new System.Drawing.Size(21, 26);
            this.txtDarsadTakhfif.TabIndex = 5;
            this.txtDarsadTakhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDarsadTakhfif_KeyDown);
            this.txtDarsadTakhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.txtDarsadTakhfif.Leave += new System.EventHandler(this.CurServies_Leave);
            // 
            // CurTakhfif
            // 
            // 
            // 
            // 
            this.CurTakhfif.Border.Class = "TextBoxBorder";
            this.CurTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurTakhfif.FocusHighlightEnabled = true;
            this.CurTakhfif.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CurTakhfif.Location = new System.Drawing.Point(2, 170);
            this.CurTakhfif.Name = "CurTakhfif";
            this.CurTakhfif.Size = new System.Drawing.Size(69, 26);
            this.CurTakhfif.TabIndex = 5;
            this.CurTakhfif.TextChanged += new System.EventHandler(this.CurTakhfif_TextChanged);
            this.CurTakhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurTakhfif_KeyDown);
            this.CurTakhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.CurTakhfif.Leave += new System.EventHandler(this.CurServies_Leave);
            // 
            // CurMaliyat
            // 
            // 
            // 
            // 
            this.CurMaliyat.Border.Class = "TextBoxBorder";
            this.CurMaliyat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurMaliyat.Enabled = false;
            this.CurMaliyat.FocusHighlightEnabled = true;
            this.CurMaliyat.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CurMaliyat.Location = new System.Drawing.Point(2, 143);
            this.CurMaliyat.Name = "CurMaliyat";
            this.CurMaliyat.PreventEnterBeep = true;
            this.CurMaliyat.ReadOnly = true;
            this.CurMaliyat.Size = new System.Drawing.Size(91, 26);
            this.CurMaliyat.TabIndex = 5;
            this.CurMaliyat.TextChanged += new System.EventHandler(this.CurMaliyat_TextChanged);
            this.CurMaliyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            // 
            // CurSayerAdd
            // 
            // 
            // 
            // 
            this.CurSayerAdd.Border.Class = "TextBoxBorder";
            this.CurSayerAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurSayerAdd.FocusHighlightEnabled = true;
            this.CurSayerAdd.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CurSayerAdd.Location = new System.Drawing.Point(2, 116);
            this.CurSayerAdd.Name = "CurSayerAdd";
            this.CurSayerAdd.Size = new System.Drawing.Size(91, 26);
            this.CurSayerAdd.TabIndex = 5;
            this.CurSayerAdd.TextChanged += new System.EventHandler(this.CurSayerAdd_TextChanged);
            this.CurSayerAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurSayerAdd_KeyDown);
            this.CurSayerAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.CurSayerAdd.Leave += new System.EventHandler(this.CurServies_Leave);
            // 
            // CurHamle
            // 
            // 
            // 
            // 
            this.CurHamle.Border.Class = "TextBoxBorder";
            this.CurHamle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurHamle.FocusHighlightEnabled = true;
            this.CurHamle.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CurHamle.Location = new System.Drawing.Point(2, 61);
            this.CurHamle.Name = "CurHamle";
            this.CurHamle.Size = new System.Drawing.Size(91, 26);
            this.CurHamle.TabIndex = 5;
            this.CurHamle.TextChanged += new System.EventHandler(this.CurHamle_TextChanged);
            this.CurHamle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurHamle_KeyDown);
            this.CurHamle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.CurHamle.Leave += new System.EventHandler(this.CurServies_Leave);
            // 
            // CurPakage
            // 
            // 
            // 
            // 
            this.CurPakage.Border.Class = "TextBoxBorder";
            this.CurPakage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurPakage.FocusHighlightEnabled = true;
            this.CurPakage.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CurPakage.Location = new System.Drawing.Point(2, 88);
            this.CurPakage.Name = "CurPakage";
            this.CurPakage.Size = new System.Drawing.Size(91, 26);
            this.CurPakage.TabIndex = 5;
            this.CurPakage.TextChanged += new System.EventHandler(this.CurPakage_TextChanged);
            this.CurPakage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurPakage_KeyDown);
            this.CurPakage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.CurPakage.Leave += new System.EventHandler(this.CurServies_Leave);
            // 
            // SumCurMenuTotal
            // 
            // 
            // 
            // 
            this.SumCurMenuTotal.Border.Class = "TextBoxBorder";
            this.SumCurMenuTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SumCurMenuTotal.FocusHighlightEnabled = true;
            this.SumCurMenuTotal.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SumCurMenuTotal.Location = new System.Drawing.Point(2, 5);
            this.SumCurMenuTotal.Name = "SumCurMenuTotal";
            this.SumCurMenuTotal.ReadOnly = true;
            this.SumCurMenuTotal.Size = new System.Drawing.Size(91, 26);
            this.SumCurMenuTotal.TabIndex = 5;
            this.SumCurMenuTotal.TextChanged += new System.EventHandler(this.SumCurMenuTotal_TextChanged);
            // 
            // CurServies
            // 
            // 
            // 
            // 
            this.CurServies.Border.Class = "TextBoxBorder";
            this.CurServies.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurServies.FocusHighlightEnabled = true;
            this.CurServies.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CurServies.Location = new System.Drawing.Point(2, 33);
            this.CurServies.Name = "CurServies";
            this.CurServies.ReadOnly = true;
            this.CurServies.Size = new System.Drawing.Size(91, 26);
            this.CurServies.TabIndex = 5;
            this.CurServies.TextChanged += new System.EventHandler(this.CurServies_TextChanged);
            this.CurServies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurServies_KeyDown);
            this.CurServies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeMoshtari_KeyPress);
            this.CurServies.Leave += new System.EventHandler(this.CurServies_Leave);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX24)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX24.Location = new System.Drawing.Point(98, 143);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(35, 18);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "مالیات";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX23)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX23.Location = new System.Drawing.Point(98, 116);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(35, 18);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "سایر";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX22)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX22.Location = new System.Drawing.Point(98, 88);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(35, 18);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = "پک";
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX32)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX32.Location = new System.Drawing.Point(98, 9);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(35, 18);
            this.labelX32.TabIndex = 0;
            this.labelX32.Text = "جمع کل";
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX21)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX21.Location = new System.Drawing.Point(98, 61);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(35, 18);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "حمل";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.BaseItemControl)(this.labelX20)).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }

        #endregion
    }
}
