namespace BrameZa
{
    partial class OpticFrmCurDaryafti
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrameZa.OpticFrmCurDaryafti));
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnAddCur = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveCur = new DevComponents.DotNetBar.ButtonX();
            this.GridCur = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdCurFish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDateCur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCurDaryaft1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbVajeh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbKartKhan1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtKart1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelRadif = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.FlagDelRow = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.txtKart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMoshkhaseh = new DevComponents.DotNetBar.LabelX();
            this.txtCurDaryaft = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.cmbKartKhan = new System.Windows.Forms.ComboBox();
            this.cmbVajeh = new System.Windows.Forms.ComboBox();
            this.lblKart = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblDesc = new DevComponents.DotNetBar.LabelX();
            this.lblSumPardakht = new DevComponents.DotNetBar.LabelX();
            this.txtCurMandeh = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblNumber = new DevComponents.DotNetBar.LabelX();
            this.lblMandeh = new DevComponents.DotNetBar.LabelX();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCur)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnAddCur);
            this.panelEx3.Controls.Add(this.btnSaveCur);
            this.panelEx3.Controls.Add(this.GridCur);
            this.panelEx3.Controls.Add(this.txtKart);
            this.panelEx3.Controls.Add(this.lblMoshkhaseh);
            this.panelEx3.Controls.Add(this.txtCurDaryaft);
            this.panelEx3.Controls.Add(this.labelX32);
            this.panelEx3.Controls.Add(this.cmbKartKhan);
            this.panelEx3.Controls.Add(this.cmbVajeh);
            this.panelEx3.Controls.Add(this.lblKart);
            this.panelEx3.Controls.Add(this.labelX36);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Location = new System.Drawing.Point(5, 130);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(544, 366);
            // 
            // 
            // 
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 3;
            // 
            // btnAddCur
            // 
            this.btnAddCur.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddCur.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCur.Image = global::BrameZa.Properties.Resources.wucltux_dll_10_09;
            this.btnAddCur.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnAddCur.Location = new System.Drawing.Point(55, 53);
            this.btnAddCur.Name = "btnAddCur";
            this.btnAddCur.Size = new System.Drawing.Size(40, 39);
            this.btnAddCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddCur.TabIndex = 14;
            this.btnAddCur.Click += new System.EventHandler(this.btnAddCur_Click);
            // 
            // btnSaveCur
            // 
            this.btnSaveCur.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCur.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveCur.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSaveCur.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSaveCur.Location = new System.Drawing.Point(9, 53);
            this.btnSaveCur.Name = "btnSaveCur";
            this.btnSaveCur.Size = new System.Drawing.Size(40, 39);
            this.btnSaveCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveCur.TabIndex = 4;
            this.btnSaveCur.Click += new System.EventHandler(this.btnSaveCur_Click);
            // 
            // GridCur
            // 
            this.GridCur.AllowUserToAddRows = false;
            this.GridCur.AllowUserToDeleteRows = false;
            this.GridCur.AllowUserToOrderColumns = true;
            this.GridCur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.GridCur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridCur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdCurFish,
            this.txtDateCur,
            this.txtCurDaryaft1,
            this.cmbVajeh1,
            this.cmbKartKhan1,
            this.txtKart1,
            this.btnDelRadif,
            this.FlagDelRow});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridCur.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridCur.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridCur.Location = new System.Drawing.Point(9, 98);
            this.GridCur.Name = "GridCur";
            this.GridCur.ReadOnly = true;
            this.GridCur.RowHeadersWidth = 20;
            this.GridCur.Size = new System.Drawing.Size(529, 260);
            this.GridCur.TabIndex = 4;
            this.GridCur.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridCur_CellMouseClick);
            this.GridCur.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCur_CellMouseEnter);
            this.GridCur.Click += new System.EventHandler(this.GridCur_Click);
            // 
            // IdCurFish
            // 
            this.IdCurFish.HeaderText = "IdCur";
            this.IdCurFish.Name = "IdCurFish";
            this.IdCurFish.ReadOnly = true;
            this.IdCurFish.Visible = false;
            this.IdCurFish.Width = 20;
            // 
            // txtDateCur
            // 
            this.txtDateCur.HeaderText = "تاریخ";
            this.txtDateCur.Name = "txtDateCur";
            this.txtDateCur.ReadOnly = true;
            this.txtDateCur.Width = 120;
            // 
            // txtCurDaryaft1
            // 
            dataGridViewCellStyle3.NullValue = null;
            this.txtCurDaryaft1.DefaultCellStyle = dataGridViewCellStyle3;
            this.txtCurDaryaft1.HeaderText = "مبلغ دریافتی";
            this.txtCurDaryaft1.Name = "txtCurDaryaft1";
            this.txtCurDaryaft1.ReadOnly = true;
            this.txtCurDaryaft1.Width = 120;
            // 
            // cmbVajeh1
            // 
            this.cmbVajeh1.HeaderText = "نوع وجه";
            this.cmbVajeh1.Name = "cmbVajeh1";
            this.cmbVajeh1.ReadOnly = true;
            this.cmbVajeh1.Width = 130;
            // 
            // cmbKartKhan1
            // 
            this.cmbKartKhan1.HeaderText = "نام کارتخوان";
            this.cmbKartKhan1.Name = "cmbKartKhan1";
            this.cmbKartKhan1.ReadOnly = true;
            this.cmbKartKhan1.Visible = false;
            this.cmbKartKhan1.Width = 120;
            // 
            // txtKart1
            // 
            this.txtKart1.HeaderText = "مشخصه";
            this.txtKart1.Name = "txtKart1";
            this.txtKart1.ReadOnly = true;
            this.txtKart1.Visible = false;
            // 
            // btnDelRadif
            // 
            this.btnDelRadif.HeaderText = "";
            this.btnDelRadif.Image = ((System.Drawing.Image)(resources.GetObject("btnDelRadif.Image")));
            this.btnDelRadif.ImageFixedSize = new System.Drawing.Size(12, 12);
            this.btnDelRadif.Name = "btnDelRadif";
            this.btnDelRadif.ReadOnly = true;
            this.btnDelRadif.Text = null;
            this.btnDelRadif.Width = 30;
            // 
            // FlagDelRow
            // 
            this.FlagDelRow.Checked = true;
            this.FlagDelRow.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.FlagDelRow.CheckValue = "N";
            this.FlagDelRow.HeaderText = "خط حذف شده";
            this.FlagDelRow.Name = "FlagDelRow";
            this.FlagDelRow.ReadOnly = true;
            this.FlagDelRow.Visible = false;
            // 
            // txtKart
            // 
            this.txtKart.Border.Class = "TextBoxBorder";
            this.txtKart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKart.Location = new System.Drawing.Point(105, 52);
            this.txtKart.Name = "txtKart";
            this.txtKart.PreventEnterBeep = true;
            this.txtKart.Size = new System.Drawing.Size(117, 27);
            this.txtKart.TabIndex = 3;
            this.txtKart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKart_KeyDown);
            // 
            // lblMoshkhaseh
            // 
            // 
            // 
            // 
            this.lblMoshkhaseh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoshkhaseh.Location = new System.Drawing.Point(228, 53);
            this.lblMoshkhaseh.Name = "lblMoshkhaseh";
            this.lblMoshkhaseh.Size = new System.Drawing.Size(51, 23);
            this.lblMoshkhaseh.TabIndex = 2;
            this.lblMoshkhaseh.Text = "مشخصه";
            this.lblMoshkhaseh.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCurDaryaft
            // 
            this.txtCurDaryaft.Border.Class = "TextBoxBorder";
            this.txtCurDaryaft.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDaryaft.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurDaryaft.Location = new System.Drawing.Point(306, 14);
            this.txtCurDaryaft.Name = "txtCurDaryaft";
            this.txtCurDaryaft.PreventEnterBeep = true;
            this.txtCurDaryaft.Size = new System.Drawing.Size(158, 30);
            this.txtCurDaryaft.TabIndex = 0;
            this.txtCurDaryaft.TextChanged += new System.EventHandler(this.txtCurDaryaft_TextChanged);
            this.txtCurDaryaft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurDaryaft_KeyDown);
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelX32.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX32.Location = new System.Drawing.Point(469, 15);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(67, 23);
            this.labelX32.TabIndex = 2;
            this.labelX32.Text = "مبلغ دریافتی";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbKartKhan
            // 
            this.cmbKartKhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKartKhan.FormattingEnabled = true;
            this.cmbKartKhan.Location = new System.Drawing.Point(9, 14);
            this.cmbKartKhan.Name = "cmbKartKhan";
            this.cmbKartKhan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbKartKhan.Size = new System.Drawing.Size(213, 28);
            this.cmbKartKhan.TabIndex = 1;
            this.cmbKartKhan.Enter += new System.EventHandler(this.cmbKartKhan_Enter);
            this.cmbKartKhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKartKhan_KeyDown);
            // 
            // cmbVajeh
            // 
            this.cmbVajeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVajeh.FormattingEnabled = true;
            this.cmbVajeh.Location = new System.Drawing.Point(306, 52);
            this.cmbVajeh.Name = "cmbVajeh";
            this.cmbVajeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbVajeh.Size = new System.Drawing.Size(158, 28);
            this.cmbVajeh.TabIndex = 1;
            this.cmbVajeh.SelectedIndexChanged += new System.EventHandler(this.cmbVajeh_SelectedIndexChanged);
            this.cmbVajeh.Enter += new System.EventHandler(this.cmbVajeh_Enter);
            this.cmbVajeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVajeh_KeyDown);
            // 
            // lblKart
            // 
            // 
            // 
            // 
            this.lblKart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblKart.Location = new System.Drawing.Point(228, 16);
            this.lblKart.Name = "lblKart";
            this.lblKart.Size = new System.Drawing.Size(73, 23);
            this.lblKart.TabIndex = 2;
            this.lblKart.Text = "نام کارتخوان";
            this.lblKart.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX36
            // 
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(472, 52);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(67, 23);
            this.labelX36.TabIndex = 2;
            this.labelX36.Text = "نوع وجه";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblDesc);
            this.groupPanel1.Controls.Add(this.lblSumPardakht);
            this.groupPanel1.Controls.Add(this.txtCurMandeh);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.lblNumber);
            this.groupPanel1.Controls.Add(this.lblMandeh);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(5, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(544, 121);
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
            this.groupPanel1.TabIndex = 4;
            // 
            // lblDesc
            // 
            // 
            // 
            // 
            this.lblDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDesc.Location = new System.Drawing.Point(4, 6);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(386, 39);
            this.lblDesc.TabIndex = 0;
            // 
            // lblSumPardakht
            // 
            this.lblSumPardakht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblSumPardakht.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSumPardakht.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumPardakht.Location = new System.Drawing.Point(293, 64);
            this.lblSumPardakht.Name = "lblSumPardakht";
            this.lblSumPardakht.Size = new System.Drawing.Size(161, 39);
            this.lblSumPardakht.TabIndex = 0;
            // 
            // txtCurMandeh
            // 
            this.txtCurMandeh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.txtCurMandeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurMandeh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurMandeh.Location = new System.Drawing.Point(4, 64);
            this.txtCurMandeh.Name = "txtCurMandeh";
            this.txtCurMandeh.Size = new System.Drawing.Size(161, 39);
            this.txtCurMandeh.TabIndex = 0;
            this.txtCurMandeh.TextChanged += new System.EventHandler(this.txtCurMandeh_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(460, 72);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(73, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "جمع پرداختی";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblNumber
            // 
            // 
            // 
            // 
            this.lblNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNumber.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNumber.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNumber.Location = new System.Drawing.Point(396, 6);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(137, 39);
            this.lblNumber.TabIndex = 0;
            this.lblNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblMandeh
            // 
            this.lblMandeh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblMandeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMandeh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMandeh.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMandeh.Location = new System.Drawing.Point(171, 72);
            this.lblMandeh.Name = "lblMandeh";
            this.lblMandeh.Size = new System.Drawing.Size(105, 23);
            this.lblMandeh.TabIndex = 2;
            this.lblMandeh.Text = "مانده قابل پرداخت";
            this.lblMandeh.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblMandeh.Click += new System.EventHandler(this.lblMandeh_Click);
            // 
            // OpticFrmCurDaryafti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(553, 498);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.panelEx3);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpticFrmCurDaryafti";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت مبالغ دریافتی";
            this.Load += new System.EventHandler(this.FrmCurDaryafti_Load);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCur)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnSaveCur;
        private DevComponents.DotNetBar.LabelX lblSumPardakht;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridCur;
        private DevComponents.DotNetBar.LabelX lblNumber;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKart;
        private DevComponents.DotNetBar.LabelX lblMoshkhaseh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurDaryaft;
        private DevComponents.DotNetBar.LabelX labelX32;
        private System.Windows.Forms.ComboBox cmbVajeh;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblDesc;
        private System.Windows.Forms.ComboBox cmbKartKhan;
        private DevComponents.DotNetBar.LabelX lblKart;
        private bool FlagEditRecCur = false;
        private int rowId = 0;
        private double ValMablaghGrid = 0;
        private DevComponents.DotNetBar.LabelX lblMandeh;
        private DevComponents.DotNetBar.LabelX txtCurMandeh;
        private DevComponents.DotNetBar.ButtonX btnAddCur;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCurFish;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtDateCur;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtCurDaryaft1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbVajeh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbKartKhan1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtKart1;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnDelRadif;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn FlagDelRow;
    }
}
