namespace BrameZa
{
    partial class FrmCodeEslah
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCodeEslah));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabTotal = new System.Windows.Forms.TabControl();
            this.tabCol = new System.Windows.Forms.TabPage();
            this.btnCol = new DevComponents.DotNetBar.ButtonX();
            this.lblCol2 = new DevComponents.DotNetBar.LabelX();
            this.lblCol1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbCol2 = new System.Windows.Forms.ComboBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbCol1 = new System.Windows.Forms.ComboBox();
            this.tabMoeen = new System.Windows.Forms.TabPage();
            this.tabSh = new System.Windows.Forms.TabPage();
            this.GridCode = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmdDel = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbSelectTabagheh = new System.Windows.Forms.ComboBox();
            this.btnTabagheh = new DevComponents.DotNetBar.ButtonX();
            this.lblCodeCol = new DevComponents.DotNetBar.LabelX();
            this.lblCodeTabagheh = new DevComponents.DotNetBar.LabelX();
            this.lblCodeMoeen = new DevComponents.DotNetBar.LabelX();
            this.lblT = new DevComponents.DotNetBar.LabelX();
            this.cmbSelectMoeen = new System.Windows.Forms.ComboBox();
            this.cmbSelectSh = new System.Windows.Forms.ComboBox();
            this.lblMoeen = new DevComponents.DotNetBar.LabelX();
            this.lblCol = new DevComponents.DotNetBar.LabelX();
            this.lblM = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lblDesc = new DevComponents.DotNetBar.LabelX();
            this.tabTotal.SuspendLayout();
            this.tabCol.SuspendLayout();
            this.tabSh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCode)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTotal
            // 
            this.tabTotal.Controls.Add(this.tabCol);
            this.tabTotal.Controls.Add(this.tabMoeen);
            this.tabTotal.Controls.Add(this.tabSh);
            this.tabTotal.Location = new System.Drawing.Point(12, 2);
            this.tabTotal.Name = "tabTotal";
            this.tabTotal.SelectedIndex = 0;
            this.tabTotal.Size = new System.Drawing.Size(756, 471);
            this.tabTotal.TabIndex = 0;
            this.tabTotal.SelectedIndexChanged += new System.EventHandler(this.tabTotal_SelectedIndexChanged);
            // 
            // tabCol
            // 
            this.tabCol.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.tabCol.Controls.Add(this.btnCol);
            this.tabCol.Controls.Add(this.lblCol2);
            this.tabCol.Controls.Add(this.lblCol1);
            this.tabCol.Controls.Add(this.labelX2);
            this.tabCol.Controls.Add(this.labelX3);
            this.tabCol.Controls.Add(this.cmbCol2);
            this.tabCol.Controls.Add(this.labelX1);
            this.tabCol.Controls.Add(this.cmbCol1);
            this.tabCol.Location = new System.Drawing.Point(4, 23);
            this.tabCol.Name = "tabCol";
            this.tabCol.Padding = new System.Windows.Forms.Padding(3);
            this.tabCol.Size = new System.Drawing.Size(748, 444);
            this.tabCol.TabIndex = 0;
            this.tabCol.Text = "مدیریت کد کل";
            // 
            // btnCol
            // 
            this.btnCol.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCol.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCol.Image = Properties.Resources._0457;
            this.btnCol.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCol.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnCol.Location = new System.Drawing.Point(468, 202);
            this.btnCol.Name = "btnCol";
            this.btnCol.Size = new System.Drawing.Size(262, 41);
            this.btnCol.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCol.TabIndex = 3;
            this.btnCol.Text = "عملیات انتقال انجام شود";
            this.btnCol.Click += new System.EventHandler(this.btnCol_Click);
            // 
            // lblCol2
            // 
            this.lblCol2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol2.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCol2.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblCol2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol2.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCol2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol2.BackgroundStyle.BorderRightWidth = 1;
            this.lblCol2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol2.BackgroundStyle.BorderTopWidth = 1;
            this.lblCol2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCol2.Location = new System.Drawing.Point(468, 159);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.Size = new System.Drawing.Size(262, 23);
            this.lblCol2.TabIndex = 2;
            // 
            // lblCol1
            // 
            this.lblCol1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol1.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCol1.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblCol1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol1.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCol1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol1.BackgroundStyle.BorderRightWidth = 1;
            this.lblCol1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCol1.BackgroundStyle.BorderTopWidth = 1;
            this.lblCol1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCol1.Location = new System.Drawing.Point(468, 56);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.Size = new System.Drawing.Size(262, 23);
            this.lblCol1.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(6, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(436, 108);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = resources.GetString("labelX2.Text");
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.WordWrap = true;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(472, 107);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(258, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "کد کل مقصد که باید جایگزین کد میداء شود";
            // 
            // cmbCol2
            // 
            this.cmbCol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCol2.FormattingEnabled = true;
            this.cmbCol2.Location = new System.Drawing.Point(641, 131);
            this.cmbCol2.Name = "cmbCol2";
            this.cmbCol2.Size = new System.Drawing.Size(89, 22);
            this.cmbCol2.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(468, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(258, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "کد کل مبداء که باید تغییر نمایید";
            // 
            // cmbCol1
            // 
            this.cmbCol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCol1.FormattingEnabled = true;
            this.cmbCol1.Location = new System.Drawing.Point(641, 28);
            this.cmbCol1.Name = "cmbCol1";
            this.cmbCol1.Size = new System.Drawing.Size(89, 22);
            this.cmbCol1.TabIndex = 0;
            // 
            // tabMoeen
            // 
            this.tabMoeen.Location = new System.Drawing.Point(4, 23);
            this.tabMoeen.Name = "tabMoeen";
            this.tabMoeen.Padding = new System.Windows.Forms.Padding(3);
            this.tabMoeen.Size = new System.Drawing.Size(748, 444);
            this.tabMoeen.TabIndex = 1;
            this.tabMoeen.Text = "مدیریت کد معین";
            this.tabMoeen.UseVisualStyleBackColor = true;
            // 
            // tabSh
            // 
            this.tabSh.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.tabSh.Controls.Add(this.GridCode);
            this.tabSh.Controls.Add(this.cmdDel);
            this.tabSh.Controls.Add(this.groupPanel1);
            this.tabSh.Controls.Add(this.lblDesc);
            this.tabSh.Location = new System.Drawing.Point(4, 23);
            this.tabSh.Name = "tabSh";
            this.tabSh.Padding = new System.Windows.Forms.Padding(3);
            this.tabSh.Size = new System.Drawing.Size(748, 444);
            this.tabSh.TabIndex = 3;
            this.tabSh.Text = "مدیریت شناور یک";
            // 
            // GridCode
            // 
            this.GridCode.AllowUserToAddRows = false;
            this.GridCode.AllowUserToDeleteRows = false;
            this.GridCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridCode.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridCode.Location = new System.Drawing.Point(7, 170);
            this.GridCode.Name = "GridCode";
            this.GridCode.ReadOnly = true;
            this.GridCode.RowHeadersWidth = 20;
            this.GridCode.Size = new System.Drawing.Size(735, 232);
            this.GridCode.TabIndex = 13;
            this.GridCode.Visible = false;
            // 
            // cmdDel
            // 
            this.cmdDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cmdDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDel.Image = Properties.Resources._1147;
            this.cmdDel.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.cmdDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.cmdDel.Location = new System.Drawing.Point(7, 406);
            this.cmdDel.Name = "cmdDel";
            this.cmdDel.Size = new System.Drawing.Size(217, 32);
            this.cmdDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmdDel.TabIndex = 11;
            this.cmdDel.Text = "حذف طبقه و شناور انتخابی از اسناد";
            this.cmdDel.Visible = false;
            this.cmdDel.Click += new System.EventHandler(this.cmdDel_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbSelectTabagheh);
            this.groupPanel1.Controls.Add(this.btnTabagheh);
            this.groupPanel1.Controls.Add(this.lblCodeCol);
            this.groupPanel1.Controls.Add(this.lblCodeTabagheh);
            this.groupPanel1.Controls.Add(this.lblCodeMoeen);
            this.groupPanel1.Controls.Add(this.lblT);
            this.groupPanel1.Controls.Add(this.cmbSelectMoeen);
            this.groupPanel1.Controls.Add(this.cmbSelectSh);
            this.groupPanel1.Controls.Add(this.lblMoeen);
            this.groupPanel1.Controls.Add(this.lblCol);
            this.groupPanel1.Controls.Add(this.lblM);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(6, 6);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(736, 157);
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
            this.groupPanel1.TabIndex = 12;
            this.groupPanel1.Text = "حذف اتصال طبقه از معین";
            // 
            // cmbSelectTabagheh
            // 
            this.cmbSelectTabagheh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectTabagheh.FormattingEnabled = true;
            this.cmbSelectTabagheh.Location = new System.Drawing.Point(443, 94);
            this.cmbSelectTabagheh.Name = "cmbSelectTabagheh";
            this.cmbSelectTabagheh.Size = new System.Drawing.Size(274, 22);
            this.cmbSelectTabagheh.TabIndex = 5;
            this.cmbSelectTabagheh.SelectedIndexChanged += new System.EventHandler(this.cmbSelectTabagheh_SelectedIndexChanged);
            // 
            // btnTabagheh
            // 
            this.btnTabagheh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTabagheh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTabagheh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTabagheh.Image = Properties.Resources._0457;
            this.btnTabagheh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnTabagheh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnTabagheh.Location = new System.Drawing.Point(13, 90);
            this.btnTabagheh.Name = "btnTabagheh";
            this.btnTabagheh.Size = new System.Drawing.Size(262, 41);
            this.btnTabagheh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTabagheh.TabIndex = 11;
            this.btnTabagheh.Text = "عملیات حذف طبقه انجام شود";
            this.btnTabagheh.Click += new System.EventHandler(this.btnTabagheh_Click);
            // 
            // lblCodeCol
            // 
            this.lblCodeCol.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCodeCol.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblCodeCol.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCodeCol.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderRightWidth = 1;
            this.lblCodeCol.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeCol.BackgroundStyle.BorderTopWidth = 1;
            this.lblCodeCol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCodeCol.Location = new System.Drawing.Point(184, 60);
            this.lblCodeCol.Name = "lblCodeCol";
            this.lblCodeCol.Size = new System.Drawing.Size(44, 23);
            this.lblCodeCol.TabIndex = 10;
            this.lblCodeCol.Visible = false;
            // 
            // lblCodeTabagheh
            // 
            this.lblCodeTabagheh.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeTabagheh.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCodeTabagheh.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblCodeTabagheh.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeTabagheh.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCodeTabagheh.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeTabagheh.BackgroundStyle.BorderRightWidth = 1;
            this.lblCodeTabagheh.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeTabagheh.BackgroundStyle.BorderTopWidth = 1;
            this.lblCodeTabagheh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCodeTabagheh.Location = new System.Drawing.Point(13, 3);
            this.lblCodeTabagheh.Name = "lblCodeTabagheh";
            this.lblCodeTabagheh.Size = new System.Drawing.Size(72, 23);
            this.lblCodeTabagheh.TabIndex = 10;
            this.lblCodeTabagheh.Visible = false;
            // 
            // lblCodeMoeen
            // 
            this.lblCodeMoeen.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeMoeen.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCodeMoeen.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblCodeMoeen.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeMoeen.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCodeMoeen.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeMoeen.BackgroundStyle.BorderRightWidth = 1;
            this.lblCodeMoeen.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCodeMoeen.BackgroundStyle.BorderTopWidth = 1;
            this.lblCodeMoeen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCodeMoeen.Location = new System.Drawing.Point(13, 60);
            this.lblCodeMoeen.Name = "lblCodeMoeen";
            this.lblCodeMoeen.Size = new System.Drawing.Size(72, 23);
            this.lblCodeMoeen.TabIndex = 10;
            this.lblCodeMoeen.Visible = false;
            // 
            // lblT
            // 
            this.lblT.BackColor = System.Drawing.Color.Transparent;
            this.lblT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblT.Location = new System.Drawing.Point(459, 65);
            this.lblT.Name = "lblT";
            this.lblT.Size = new System.Drawing.Size(258, 23);
            this.lblT.TabIndex = 8;
            this.lblT.Text = "طبقه مورد نظر را انتخاب نمایید";
            // 
            // cmbSelectMoeen
            // 
            this.cmbSelectMoeen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectMoeen.FormattingEnabled = true;
            this.cmbSelectMoeen.Location = new System.Drawing.Point(13, 32);
            this.cmbSelectMoeen.Name = "cmbSelectMoeen";
            this.cmbSelectMoeen.Size = new System.Drawing.Size(262, 22);
            this.cmbSelectMoeen.TabIndex = 5;
            this.cmbSelectMoeen.SelectedIndexChanged += new System.EventHandler(this.cmbSelectMoeen_SelectedIndexChanged);
            // 
            // cmbSelectSh
            // 
            this.cmbSelectSh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectSh.FormattingEnabled = true;
            this.cmbSelectSh.Location = new System.Drawing.Point(563, 31);
            this.cmbSelectSh.Name = "cmbSelectSh";
            this.cmbSelectSh.Size = new System.Drawing.Size(154, 22);
            this.cmbSelectSh.TabIndex = 5;
            this.cmbSelectSh.SelectedIndexChanged += new System.EventHandler(this.cmbSelectSh_SelectedIndexChanged);
            // 
            // lblMoeen
            // 
            this.lblMoeen.BackColor = System.Drawing.Color.Transparent;
            this.lblMoeen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMoeen.Location = new System.Drawing.Point(91, 61);
            this.lblMoeen.Name = "lblMoeen";
            this.lblMoeen.Size = new System.Drawing.Size(41, 23);
            this.lblMoeen.TabIndex = 8;
            this.lblMoeen.Text = "معین";
            this.lblMoeen.Visible = false;
            // 
            // lblCol
            // 
            this.lblCol.BackColor = System.Drawing.Color.Transparent;
            this.lblCol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCol.Location = new System.Drawing.Point(234, 60);
            this.lblCol.Name = "lblCol";
            this.lblCol.Size = new System.Drawing.Size(41, 23);
            this.lblCol.TabIndex = 8;
            this.lblCol.Text = "کل";
            this.lblCol.Visible = false;
            // 
            // lblM
            // 
            this.lblM.BackColor = System.Drawing.Color.Transparent;
            this.lblM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblM.Location = new System.Drawing.Point(17, 2);
            this.lblM.Name = "lblM";
            this.lblM.Size = new System.Drawing.Size(258, 23);
            this.lblM.TabIndex = 8;
            this.lblM.Text = "معین مورد نظر را انتخاب نماید";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(459, 2);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(258, 23);
            this.labelX9.TabIndex = 8;
            this.labelX9.Text = "شناور مورد نظر را انتخاب نمایید";
            // 
            // lblDesc
            // 
            this.lblDesc.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderBottomWidth = 1;
            this.lblDesc.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblDesc.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderLeftWidth = 1;
            this.lblDesc.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderRightWidth = 1;
            this.lblDesc.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblDesc.BackgroundStyle.BorderTopWidth = 1;
            this.lblDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDesc.Location = new System.Drawing.Point(269, 408);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(473, 27);
            this.lblDesc.TabIndex = 10;
            this.lblDesc.Visible = false;
            // 
            // FrmCodeEslah
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(772, 485);
            this.Controls.Add(this.tabTotal);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCodeEslah";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فرم اصلاح و انتقال و حذف کدینگ";
            this.Load += new System.EventHandler(this.FrmCodeEslah_Load);
            this.tabTotal.ResumeLayout(false);
            this.tabCol.ResumeLayout(false);
            this.tabSh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCode)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabTotal;
        private System.Windows.Forms.TabPage tabCol;
        private System.Windows.Forms.TabPage tabMoeen;
        private System.Windows.Forms.TabPage tabSh;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ComboBox cmbCol1;
        private DevComponents.DotNetBar.LabelX lblCol1;
        private DevComponents.DotNetBar.LabelX lblCol2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.ComboBox cmbCol2;
        private DevComponents.DotNetBar.ButtonX btnCol;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnTabagheh;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.ComboBox cmbSelectSh;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.ComboBox cmbSelectTabagheh;
        private DevComponents.DotNetBar.LabelX lblT;
        private DevComponents.DotNetBar.LabelX lblCodeMoeen;
        private System.Windows.Forms.ComboBox cmbSelectMoeen;
        private DevComponents.DotNetBar.LabelX lblM;
        private DevComponents.DotNetBar.LabelX lblCodeCol;
        private DevComponents.DotNetBar.LabelX lblMoeen;
        private DevComponents.DotNetBar.LabelX lblCol;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridCode;
        private DevComponents.DotNetBar.ButtonX cmdDel;
        private DevComponents.DotNetBar.LabelX lblDesc;
        private DevComponents.DotNetBar.LabelX lblCodeTabagheh;
    }
}
