namespace BrameZa
{
    partial class FrmTahvilKarFast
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.txtDateTa = new Atf.UI.DateTimeSelector();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.chkSearchT = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtSearchSef = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchMar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridListKar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GridSelect = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtDateErja = new Atf.UI.DateTimeSelector();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.chkTasviyeh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnCodeMar = new DevComponents.DotNetBar.ButtonX();
            this.btnCodeSef = new DevComponents.DotNetBar.ButtonX();
            this.btnCodePer = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCurTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurVahed = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.R_txtTedadMarhaleh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.R_IdSefareshSub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.IdTahvilKar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.R_txtCurMarhaleh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtR_Tedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSumAnjam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameMar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeMar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameSef = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeSef = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNamePer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodePer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListKar)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnRefresh);
            this.groupPanel1.Controls.Add(this.txtDateTa);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.txtDateAz);
            this.groupPanel1.Controls.Add(this.chkSearchT);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.txtSearchSef);
            this.groupPanel1.Controls.Add(this.txtSearchMar);
            this.groupPanel1.Controls.Add(this.txtSearchPer);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(615, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(481, 99);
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
            this.groupPanel1.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRefresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRefresh.Location = new System.Drawing.Point(3, 51);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(109, 41);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 106;
            this.btnRefresh.Text = "اعمال فیلتر";
            this.btnRefresh.Tooltip = "چاپ قبض هزینه";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtDateTa
            // 
            this.txtDateTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateTa.Location = new System.Drawing.Point(313, 32);
            this.txtDateTa.Name = "txtDateTa";
            this.txtDateTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateTa.TabIndex = 0;
            this.txtDateTa.UsePersianFormat = true;
            this.txtDateTa.Enter += new System.EventHandler(this.txtTedad_Enter);
            this.txtDateTa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateErja_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(427, 32);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(47, 27);
            this.labelX10.TabIndex = 15;
            this.labelX10.Text = "تا تاریخ";
            // 
            // txtDateAz
            // 
            this.txtDateAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateAz.Location = new System.Drawing.Point(313, 3);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateAz.TabIndex = 0;
            this.txtDateAz.UsePersianFormat = true;
            this.txtDateAz.Enter += new System.EventHandler(this.txtTedad_Enter);
            this.txtDateAz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateErja_KeyPress);
            // 
            // chkSearchT
            // 
            this.chkSearchT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSearchT.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSearchT.Location = new System.Drawing.Point(293, 66);
            this.chkSearchT.Name = "chkSearchT";
            this.chkSearchT.Size = new System.Drawing.Size(128, 23);
            this.chkSearchT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSearchT.TabIndex = 14;
            this.chkSearchT.Text = "نمایش تسویه شده ها";
            this.chkSearchT.CheckedChanged += new System.EventHandler(this.chkSearchT_CheckedChanged);
            // 
            // labelX9
            // 
            this.labelX9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(427, 3);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(47, 27);
            this.labelX9.TabIndex = 15;
            this.labelX9.Text = "از تاریخ";
            // 
            // txtSearchSef
            // 
            this.txtSearchSef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchSef.Border.Class = "TextBoxBorder";
            this.txtSearchSef.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchSef.FocusHighlightEnabled = true;
            this.txtSearchSef.Location = new System.Drawing.Point(3, 3);
            this.txtSearchSef.Name = "txtSearchSef";
            this.txtSearchSef.PreventEnterBeep = true;
            this.txtSearchSef.Size = new System.Drawing.Size(149, 27);
            this.txtSearchSef.TabIndex = 1;
            this.txtSearchSef.WatermarkText = "فیلتر سفارش";
            this.txtSearchSef.TextChanged += new System.EventHandler(this.txtSearchPer_TextChanged);
            this.txtSearchSef.Enter += new System.EventHandler(this.txtCodeKar_Enter);
            // 
            // txtSearchMar
            // 
            this.txtSearchMar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchMar.Border.Class = "TextBoxBorder";
            this.txtSearchMar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchMar.FocusHighlightEnabled = true;
            this.txtSearchMar.Location = new System.Drawing.Point(158, 33);
            this.txtSearchMar.Name = "txtSearchMar";
            this.txtSearchMar.PreventEnterBeep = true;
            this.txtSearchMar.Size = new System.Drawing.Size(149, 27);
            this.txtSearchMar.TabIndex = 1;
            this.txtSearchMar.WatermarkText = "فیلتر مرحله";
            this.txtSearchMar.TextChanged += new System.EventHandler(this.txtSearchPer_TextChanged);
            this.txtSearchMar.Enter += new System.EventHandler(this.txtCodeKar_Enter);
            // 
            // txtSearchPer
            // 
            this.txtSearchPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchPer.Border.Class = "TextBoxBorder";
            this.txtSearchPer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchPer.FocusHighlightEnabled = true;
            this.txtSearchPer.Location = new System.Drawing.Point(158, 3);
            this.txtSearchPer.Name = "txtSearchPer";
            this.txtSearchPer.PreventEnterBeep = true;
            this.txtSearchPer.Size = new System.Drawing.Size(149, 27);
            this.txtSearchPer.TabIndex = 1;
            this.txtSearchPer.WatermarkText = "فیلتر پرسنل";
            this.txtSearchPer.TextChanged += new System.EventHandler(this.txtSearchPer_TextChanged);
            this.txtSearchPer.Enter += new System.EventHandler(this.txtCodeKar_Enter);
            // 
            // GridListKar
            // 
            this.GridListKar.AllowUserToAddRows = false;
            this.GridListKar.AllowUserToDeleteRows = false;
            this.GridListKar.AllowUserToOrderColumns = true;
            this.GridListKar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridListKar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridListKar.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridListKar.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridListKar.Location = new System.Drawing.Point(615, 103);
            this.GridListKar.Name = "GridListKar";
            this.GridListKar.ReadOnly = true;
            this.GridListKar.RowHeadersWidth = 25;
            this.GridListKar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridListKar.Size = new System.Drawing.Size(481, 390);
            this.GridListKar.TabIndex = 2;
            this.GridListKar.Click += new System.EventHandler(this.GridListKar_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.GridSelect);
            this.groupPanel2.Controls.Add(this.txtDateErja);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.chkTasviyeh);
            this.groupPanel2.Controls.Add(this.btnNew);
            this.groupPanel2.Controls.Add(this.btnSave);
            this.groupPanel2.Controls.Add(this.btnDel);
            this.groupPanel2.Controls.Add(this.btnExit);
            this.groupPanel2.Controls.Add(this.btnCodeMar);
            this.groupPanel2.Controls.Add(this.btnCodeSef);
            this.groupPanel2.Controls.Add(this.btnCodePer);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.txtCurTotal);
            this.groupPanel2.Controls.Add(this.txtCurVahed);
            this.groupPanel2.Controls.Add(this.R_txtTedadMarhaleh);
            this.groupPanel2.Controls.Add(this.R_IdSefareshSub);
            this.groupPanel2.Controls.Add(this.IdTahvilKar);
            this.groupPanel2.Controls.Add(this.R_txtCurMarhaleh);
            this.groupPanel2.Controls.Add(this.txtR_Tedad);
            this.groupPanel2.Controls.Add(this.txtSumAnjam);
            this.groupPanel2.Controls.Add(this.txtTedad);
            this.groupPanel2.Controls.Add(this.txtNameMar);
            this.groupPanel2.Controls.Add(this.txtCodeMar);
            this.groupPanel2.Controls.Add(this.txtNameSef);
            this.groupPanel2.Controls.Add(this.txtCodeSef);
            this.groupPanel2.Controls.Add(this.txtNamePer);
            this.groupPanel2.Controls.Add(this.txtCodePer);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(2, 2);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(607, 491);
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
            this.groupPanel2.TabIndex = 0;
            // 
            // GridSelect
            // 
            this.GridSelect.AllowUserToAddRows = false;
            this.GridSelect.AllowUserToDeleteRows = false;
            this.GridSelect.AllowUserToOrderColumns = true;
            this.GridSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.GridSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSelect.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridSelect.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridSelect.Location = new System.Drawing.Point(4, 203);
            this.GridSelect.Name = "GridSelect";
            this.GridSelect.ReadOnly = true;
            this.GridSelect.RowHeadersWidth = 25;
            this.GridSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridSelect.Size = new System.Drawing.Size(591, 237);
            this.GridSelect.TabIndex = 2;
            this.GridSelect.Visible = false;
            this.GridSelect.Click += new System.EventHandler(this.GridSelect_Click);
            // 
            // txtDateErja
            // 
            this.txtDateErja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateErja.Location = new System.Drawing.Point(398, 3);
            this.txtDateErja.Name = "txtDateErja";
            this.txtDateErja.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateErja.Size = new System.Drawing.Size(118, 28);
            this.txtDateErja.TabIndex = 0;
            this.txtDateErja.UsePersianFormat = true;
            this.txtDateErja.Enter += new System.EventHandler(this.txtTedad_Enter);
            this.txtDateErja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateErja_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(522, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 27);
            this.labelX7.TabIndex = 15;
            this.labelX7.Text = "تاریخ تحویلی";
            // 
            // chkTasviyeh
            // 
            this.chkTasviyeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTasviyeh.BackColor = System.Drawing.Color.Transparent;
            this.chkTasviyeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTasviyeh.Enabled = false;
            this.chkTasviyeh.Location = new System.Drawing.Point(120, 203);
            this.chkTasviyeh.Name = "chkTasviyeh";
            this.chkTasviyeh.Size = new System.Drawing.Size(118, 23);
            this.chkTasviyeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTasviyeh.TabIndex = 14;
            this.chkTasviyeh.Text = "کار تسویه شد";
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(560, 446);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 36);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 9;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(509, 446);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 8;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(122, 445);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 36);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 10;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(3, 445);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 11;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCodeMar
            // 
            this.btnCodeMar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCodeMar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodeMar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCodeMar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCodeMar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCodeMar.Image = global::BrameZa.Properties.Resources.add_event_icon;
            this.btnCodeMar.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCodeMar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnCodeMar.Location = new System.Drawing.Point(398, 103);
            this.btnCodeMar.Name = "btnCodeMar";
            this.btnCodeMar.Size = new System.Drawing.Size(31, 27);
            this.btnCodeMar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCodeMar.TabIndex = 6;
            this.btnCodeMar.Tooltip = "با انتخاب این کلید لیست مربوطه نمایش داده خواهد شد";
            this.btnCodeMar.Click += new System.EventHandler(this.txtCodeMar_Enter);
            // 
            // btnCodeSef
            // 
            this.btnCodeSef.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCodeSef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodeSef.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCodeSef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCodeSef.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCodeSef.Image = global::BrameZa.Properties.Resources.add_event_icon;
            this.btnCodeSef.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCodeSef.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnCodeSef.Location = new System.Drawing.Point(398, 70);
            this.btnCodeSef.Name = "btnCodeSef";
            this.btnCodeSef.Size = new System.Drawing.Size(31, 27);
            this.btnCodeSef.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCodeSef.TabIndex = 4;
            this.btnCodeSef.Tooltip = "با انتخاب این کلید لیست مربوطه نمایش داده خواهد شد";
            this.btnCodeSef.Click += new System.EventHandler(this.txtCodeSef_Enter);
            // 
            // btnCodePer
            // 
            this.btnCodePer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCodePer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCodePer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCodePer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCodePer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCodePer.Image = global::BrameZa.Properties.Resources.add_event_icon;
            this.btnCodePer.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCodePer.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnCodePer.Location = new System.Drawing.Point(398, 37);
            this.btnCodePer.Name = "btnCodePer";
            this.btnCodePer.Size = new System.Drawing.Size(31, 27);
            this.btnCodePer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCodePer.TabIndex = 2;
            this.btnCodePer.Tooltip = "با انتخاب این کلید لیست مربوطه نمایش داده خواهد شد";
            this.btnCodePer.Click += new System.EventHandler(this.txtCodeKar_Enter);
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(522, 70);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "انتخاب سفارش";
            // 
            // labelX8
            // 
            this.labelX8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(251, 170);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(109, 23);
            this.labelX8.TabIndex = 4;
            this.labelX8.Text = "مبلغ کل کار";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(522, 169);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "مبلغ واحد";
            // 
            // labelX12
            // 
            this.labelX12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(201, 135);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(55, 23);
            this.labelX12.TabIndex = 4;
            this.labelX12.Text = "کل کار";
            // 
            // labelX11
            // 
            this.labelX11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(352, 135);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 4;
            this.labelX11.Text = "جمع انجام شده";
            // 
            // labelX5
            // 
            this.labelX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(522, 136);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "کار انجام شده";
            // 
            // labelX4
            // 
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(522, 103);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "مرحله کار";
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(522, 69);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "پرسنل";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(522, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "انتخاب پرسنل";
            // 
            // txtCurTotal
            // 
            this.txtCurTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurTotal.Border.Class = "TextBoxBorder";
            this.txtCurTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTotal.Enabled = false;
            this.txtCurTotal.FocusHighlightEnabled = true;
            this.txtCurTotal.Location = new System.Drawing.Point(111, 170);
            this.txtCurTotal.Name = "txtCurTotal";
            this.txtCurTotal.PreventEnterBeep = true;
            this.txtCurTotal.Size = new System.Drawing.Size(134, 27);
            this.txtCurTotal.TabIndex = 5;
            this.txtCurTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurTotal.TextChanged += new System.EventHandler(this.txtCurTotal_TextChanged);
            // 
            // txtCurVahed
            // 
            this.txtCurVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurVahed.Border.Class = "TextBoxBorder";
            this.txtCurVahed.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurVahed.Enabled = false;
            this.txtCurVahed.FocusHighlightEnabled = true;
            this.txtCurVahed.Location = new System.Drawing.Point(398, 169);
            this.txtCurVahed.Name = "txtCurVahed";
            this.txtCurVahed.PreventEnterBeep = true;
            this.txtCurVahed.Size = new System.Drawing.Size(118, 27);
            this.txtCurVahed.TabIndex = 7;
            this.txtCurVahed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurVahed.TextChanged += new System.EventHandler(this.txtCurVahed_TextChanged);
            // 
            // R_txtTedadMarhaleh
            // 
            this.R_txtTedadMarhaleh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.R_txtTedadMarhaleh.Border.Class = "TextBoxBorder";
            this.R_txtTedadMarhaleh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.R_txtTedadMarhaleh.FocusHighlightEnabled = true;
            this.R_txtTedadMarhaleh.Location = new System.Drawing.Point(3, 4);
            this.R_txtTedadMarhaleh.Name = "R_txtTedadMarhaleh";
            this.R_txtTedadMarhaleh.PreventEnterBeep = true;
            this.R_txtTedadMarhaleh.Size = new System.Drawing.Size(57, 27);
            this.R_txtTedadMarhaleh.TabIndex = 6;
            this.R_txtTedadMarhaleh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // R_IdSefareshSub
            // 
            this.R_IdSefareshSub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.R_IdSefareshSub.Border.Class = "TextBoxBorder";
            this.R_IdSefareshSub.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.R_IdSefareshSub.FocusHighlightEnabled = true;
            this.R_IdSefareshSub.Location = new System.Drawing.Point(3, 131);
            this.R_IdSefareshSub.Name = "R_IdSefareshSub";
            this.R_IdSefareshSub.PreventEnterBeep = true;
            this.R_IdSefareshSub.Size = new System.Drawing.Size(35, 27);
            this.R_IdSefareshSub.TabIndex = 6;
            this.R_IdSefareshSub.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IdTahvilKar
            // 
            this.IdTahvilKar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IdTahvilKar.Border.Class = "TextBoxBorder";
            this.IdTahvilKar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IdTahvilKar.FocusHighlightEnabled = true;
            this.IdTahvilKar.Location = new System.Drawing.Point(110, 3);
            this.IdTahvilKar.Name = "IdTahvilKar";
            this.IdTahvilKar.PreventEnterBeep = true;
            this.IdTahvilKar.Size = new System.Drawing.Size(35, 27);
            this.IdTahvilKar.TabIndex = 6;
            this.IdTahvilKar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // R_txtCurMarhaleh
            // 
            this.R_txtCurMarhaleh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.R_txtCurMarhaleh.Border.Class = "TextBoxBorder";
            this.R_txtCurMarhaleh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.R_txtCurMarhaleh.FocusHighlightEnabled = true;
            this.R_txtCurMarhaleh.Location = new System.Drawing.Point(3, 35);
            this.R_txtCurMarhaleh.Name = "R_txtCurMarhaleh";
            this.R_txtCurMarhaleh.PreventEnterBeep = true;
            this.R_txtCurMarhaleh.Size = new System.Drawing.Size(57, 27);
            this.R_txtCurMarhaleh.TabIndex = 6;
            this.R_txtCurMarhaleh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtR_Tedad
            // 
            this.txtR_Tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtR_Tedad.Border.Class = "TextBoxBorder";
            this.txtR_Tedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR_Tedad.Enabled = false;
            this.txtR_Tedad.FocusHighlightEnabled = true;
            this.txtR_Tedad.Location = new System.Drawing.Point(111, 135);
            this.txtR_Tedad.Name = "txtR_Tedad";
            this.txtR_Tedad.PreventEnterBeep = true;
            this.txtR_Tedad.Size = new System.Drawing.Size(84, 27);
            this.txtR_Tedad.TabIndex = 7;
            this.txtR_Tedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtR_Tedad.Enter += new System.EventHandler(this.txtTedad_Enter);
            this.txtR_Tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            this.txtR_Tedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedad_KeyPress);
            this.txtR_Tedad.Leave += new System.EventHandler(this.txtTedad_Leave);
            // 
            // txtSumAnjam
            // 
            this.txtSumAnjam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumAnjam.Border.Class = "TextBoxBorder";
            this.txtSumAnjam.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSumAnjam.Enabled = false;
            this.txtSumAnjam.FocusHighlightEnabled = true;
            this.txtSumAnjam.Location = new System.Drawing.Point(262, 135);
            this.txtSumAnjam.Name = "txtSumAnjam";
            this.txtSumAnjam.PreventEnterBeep = true;
            this.txtSumAnjam.Size = new System.Drawing.Size(84, 27);
            this.txtSumAnjam.TabIndex = 7;
            this.txtSumAnjam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSumAnjam.Enter += new System.EventHandler(this.txtTedad_Enter);
            this.txtSumAnjam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            this.txtSumAnjam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedad_KeyPress);
            this.txtSumAnjam.Leave += new System.EventHandler(this.txtTedad_Leave);
            // 
            // txtTedad
            // 
            this.txtTedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTedad.Border.Class = "TextBoxBorder";
            this.txtTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedad.FocusHighlightEnabled = true;
            this.txtTedad.Location = new System.Drawing.Point(432, 136);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.PreventEnterBeep = true;
            this.txtTedad.Size = new System.Drawing.Size(84, 27);
            this.txtTedad.TabIndex = 7;
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTedad.Enter += new System.EventHandler(this.txtTedad_Enter);
            this.txtTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTedad_KeyDown);
            this.txtTedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTedad_KeyPress);
            this.txtTedad.Leave += new System.EventHandler(this.txtTedad_Leave);
            // 
            // txtNameMar
            // 
            this.txtNameMar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameMar.Border.Class = "TextBoxBorder";
            this.txtNameMar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameMar.Enabled = false;
            this.txtNameMar.FocusHighlightEnabled = true;
            this.txtNameMar.Location = new System.Drawing.Point(111, 102);
            this.txtNameMar.Name = "txtNameMar";
            this.txtNameMar.PreventEnterBeep = true;
            this.txtNameMar.Size = new System.Drawing.Size(281, 27);
            this.txtNameMar.TabIndex = 7;
            // 
            // txtCodeMar
            // 
            this.txtCodeMar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeMar.Border.Class = "TextBoxBorder";
            this.txtCodeMar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMar.FocusHighlightEnabled = true;
            this.txtCodeMar.Location = new System.Drawing.Point(432, 103);
            this.txtCodeMar.Name = "txtCodeMar";
            this.txtCodeMar.PreventEnterBeep = true;
            this.txtCodeMar.Size = new System.Drawing.Size(84, 27);
            this.txtCodeMar.TabIndex = 5;
            this.txtCodeMar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeMar.Enter += new System.EventHandler(this.txtCodeMar_Enter);
            // 
            // txtNameSef
            // 
            this.txtNameSef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameSef.Border.Class = "TextBoxBorder";
            this.txtNameSef.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameSef.Enabled = false;
            this.txtNameSef.FocusHighlightEnabled = true;
            this.txtNameSef.Location = new System.Drawing.Point(111, 69);
            this.txtNameSef.Name = "txtNameSef";
            this.txtNameSef.PreventEnterBeep = true;
            this.txtNameSef.Size = new System.Drawing.Size(281, 27);
            this.txtNameSef.TabIndex = 7;
            // 
            // txtCodeSef
            // 
            this.txtCodeSef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodeSef.Border.Class = "TextBoxBorder";
            this.txtCodeSef.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeSef.FocusHighlightEnabled = true;
            this.txtCodeSef.Location = new System.Drawing.Point(432, 70);
            this.txtCodeSef.Name = "txtCodeSef";
            this.txtCodeSef.PreventEnterBeep = true;
            this.txtCodeSef.Size = new System.Drawing.Size(84, 27);
            this.txtCodeSef.TabIndex = 3;
            this.txtCodeSef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodeSef.Enter += new System.EventHandler(this.txtCodeSef_Enter);
            // 
            // txtNamePer
            // 
            this.txtNamePer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNamePer.Border.Class = "TextBoxBorder";
            this.txtNamePer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNamePer.Enabled = false;
            this.txtNamePer.FocusHighlightEnabled = true;
            this.txtNamePer.Location = new System.Drawing.Point(111, 36);
            this.txtNamePer.Name = "txtNamePer";
            this.txtNamePer.PreventEnterBeep = true;
            this.txtNamePer.Size = new System.Drawing.Size(281, 27);
            this.txtNamePer.TabIndex = 7;
            // 
            // txtCodePer
            // 
            this.txtCodePer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodePer.Border.Class = "TextBoxBorder";
            this.txtCodePer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodePer.FocusHighlightEnabled = true;
            this.txtCodePer.Location = new System.Drawing.Point(432, 37);
            this.txtCodePer.Name = "txtCodePer";
            this.txtCodePer.PreventEnterBeep = true;
            this.txtCodePer.Size = new System.Drawing.Size(84, 27);
            this.txtCodePer.TabIndex = 1;
            this.txtCodePer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodePer.Enter += new System.EventHandler(this.txtCodeKar_Enter);
            // 
            // FrmTahvilKarFast
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1100, 498);
            this.Controls.Add(this.GridListKar);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmTahvilKarFast";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم تحویل کار از پرسنل به صورت سریع";
            this.Load += new System.EventHandler(this.FrmTahvilKarFast_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListKar)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSelect)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridListKar;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnCodeMar;
        private DevComponents.DotNetBar.ButtonX btnCodeSef;
        private DevComponents.DotNetBar.ButtonX btnCodePer;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameMar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameSef;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeSef;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNamePer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodePer;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurTotal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurVahed;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTasviyeh;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridSelect;
        private DevComponents.DotNetBar.Controls.TextBoxX R_txtTedadMarhaleh;
        private DevComponents.DotNetBar.Controls.TextBoxX R_txtCurMarhaleh;
        private Atf.UI.DateTimeSelector txtDateErja;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX IdTahvilKar;
        private Atf.UI.DateTimeSelector txtDateTa;
        private DevComponents.DotNetBar.LabelX labelX10;
        private Atf.UI.DateTimeSelector txtDateAz;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSearchT;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchSef;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchMar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchPer;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtR_Tedad;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSumAnjam;
        private DevComponents.DotNetBar.Controls.TextBoxX R_IdSefareshSub;
    }
}
