namespace BrameZa
{
    partial class FrmRepNarMainSub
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkSelected = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSearchCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridCode = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlSh = new System.Windows.Forms.Panel();
            this.chkSh4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSh3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSh2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSh1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.chkTabagheh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMoeen = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCol = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCode)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.pnlSh.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkSelected);
            this.groupPanel1.Controls.Add(this.txtSearchCode);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(3, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(583, 37);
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
            // chkSelected
            // 
            this.chkSelected.BackColor = System.Drawing.Color.Transparent;
            this.chkSelected.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSelected.Location = new System.Drawing.Point(6, 3);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(108, 23);
            this.chkSelected.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSelected.TabIndex = 0;
            this.chkSelected.Text = "فقط انتخاب شده ها";
            this.chkSelected.CheckedChanged += new System.EventHandler(this.chkSelected_CheckedChanged);
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.FocusHighlightEnabled = true;
            this.txtSearchCode.Location = new System.Drawing.Point(120, 3);
            this.txtSearchCode.MaxLength = 6;
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(452, 27);
            this.txtSearchCode.TabIndex = 2;
            this.txtSearchCode.WatermarkText = "فیلتر کد و شرح";
            this.txtSearchCode.TextChanged += new System.EventHandler(this.txtSearchCode_TextChanged);
            // 
            // GridCode
            // 
            this.GridCode.AllowUserToAddRows = false;
            this.GridCode.AllowUserToDeleteRows = false;
            this.GridCode.AllowUserToOrderColumns = true;
            this.GridCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridCode.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridCode.Location = new System.Drawing.Point(3, 41);
            this.GridCode.Name = "GridCode";
            this.GridCode.RowHeadersWidth = 25;
            this.GridCode.Size = new System.Drawing.Size(583, 399);
            this.GridCode.TabIndex = 1;
            this.GridCode.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCode_CellContentClick);
            this.GridCode.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridCode_CellMouseUp);
            this.GridCode.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCode_CellValueChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.pnlSh);
            this.groupPanel2.Controls.Add(this.btnClose);
            this.groupPanel2.Controls.Add(this.btnSave);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(3, 444);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(583, 52);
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
            // pnlSh
            // 
            this.pnlSh.BackColor = System.Drawing.Color.Transparent;
            this.pnlSh.Controls.Add(this.chkCol);
            this.pnlSh.Controls.Add(this.chkMoeen);
            this.pnlSh.Controls.Add(this.chkTabagheh);
            this.pnlSh.Controls.Add(this.chkSh4);
            this.pnlSh.Controls.Add(this.chkSh3);
            this.pnlSh.Controls.Add(this.chkSh2);
            this.pnlSh.Controls.Add(this.chkSh1);
            this.pnlSh.Location = new System.Drawing.Point(51, 4);
            this.pnlSh.Name = "pnlSh";
            this.pnlSh.Size = new System.Drawing.Size(474, 40);
            this.pnlSh.TabIndex = 18;
            this.pnlSh.Visible = false;
            // 
            // chkSh4
            // 
            this.chkSh4.BackColor = System.Drawing.Color.Transparent;
            this.chkSh4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSh4.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSh4.Location = new System.Drawing.Point(179, 3);
            this.chkSh4.Name = "chkSh4";
            this.chkSh4.Size = new System.Drawing.Size(57, 23);
            this.chkSh4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSh4.TabIndex = 0;
            this.chkSh4.Text = "مراکز";
            this.chkSh4.CheckedChanged += new System.EventHandler(this.chkSh4_CheckedChanged);
            // 
            // chkSh3
            // 
            this.chkSh3.BackColor = System.Drawing.Color.Transparent;
            this.chkSh3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSh3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSh3.Location = new System.Drawing.Point(242, 3);
            this.chkSh3.Name = "chkSh3";
            this.chkSh3.Size = new System.Drawing.Size(72, 23);
            this.chkSh3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSh3.TabIndex = 0;
            this.chkSh3.Text = "شناور سه";
            this.chkSh3.CheckedChanged += new System.EventHandler(this.chkSh3_CheckedChanged);
            // 
            // chkSh2
            // 
            this.chkSh2.BackColor = System.Drawing.Color.Transparent;
            this.chkSh2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSh2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSh2.Location = new System.Drawing.Point(320, 3);
            this.chkSh2.Name = "chkSh2";
            this.chkSh2.Size = new System.Drawing.Size(71, 23);
            this.chkSh2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSh2.TabIndex = 0;
            this.chkSh2.Text = "شناور دو";
            this.chkSh2.CheckedChanged += new System.EventHandler(this.chkSh2_CheckedChanged);
            // 
            // chkSh1
            // 
            this.chkSh1.BackColor = System.Drawing.Color.Transparent;
            this.chkSh1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSh1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSh1.Location = new System.Drawing.Point(397, 3);
            this.chkSh1.Name = "chkSh1";
            this.chkSh1.Size = new System.Drawing.Size(74, 23);
            this.chkSh1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSh1.TabIndex = 0;
            this.chkSh1.Text = "شناور یک";
            this.chkSh1.CheckedChanged += new System.EventHandler(this.chkSh1_CheckedChanged);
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
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(42, 41);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 17;
            this.btnClose.Tooltip = "بستن فرم جاری";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save32_32;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Location = new System.Drawing.Point(530, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(42, 41);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 16;
            this.btnSave.Tooltip = "ثبت گزارش ساخته شده";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkTabagheh
            // 
            this.chkTabagheh.BackColor = System.Drawing.Color.Transparent;
            this.chkTabagheh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTabagheh.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkTabagheh.Location = new System.Drawing.Point(116, 3);
            this.chkTabagheh.Name = "chkTabagheh";
            this.chkTabagheh.Size = new System.Drawing.Size(57, 23);
            this.chkTabagheh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTabagheh.TabIndex = 0;
            this.chkTabagheh.Text = "طبقه";
            this.chkTabagheh.CheckedChanged += new System.EventHandler(this.chkTabagheh_CheckedChanged);
            // 
            // chkMoeen
            // 
            this.chkMoeen.BackColor = System.Drawing.Color.Transparent;
            this.chkMoeen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMoeen.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkMoeen.Location = new System.Drawing.Point(53, 3);
            this.chkMoeen.Name = "chkMoeen";
            this.chkMoeen.Size = new System.Drawing.Size(57, 23);
            this.chkMoeen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMoeen.TabIndex = 0;
            this.chkMoeen.Text = "معین";
            this.chkMoeen.CheckedChanged += new System.EventHandler(this.chkMoeen_CheckedChanged);
            // 
            // chkCol
            // 
            this.chkCol.BackColor = System.Drawing.Color.Transparent;
            this.chkCol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCol.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkCol.Location = new System.Drawing.Point(16, 3);
            this.chkCol.Name = "chkCol";
            this.chkCol.Size = new System.Drawing.Size(43, 23);
            this.chkCol.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCol.TabIndex = 0;
            this.chkCol.Text = "کل";
            this.chkCol.CheckedChanged += new System.EventHandler(this.chkCol_CheckedChanged);
            // 
            // FrmRepNarMainSub
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(590, 500);
            this.Controls.Add(this.GridCode);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepNarMainSub";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم انتخاب کدینگ مرور حساب";
            this.Load += new System.EventHandler(this.FrmRepNarMainSub_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCode)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.pnlSh.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridCode;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCode;
        private System.Windows.Forms.Panel pnlSh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSh4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSh3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSh2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSh1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSelected;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCol;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMoeen;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTabagheh;
    }
}
