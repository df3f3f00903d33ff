namespace BrameZa
{
    partial class FrmLaundryRepRozTahvil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLaundryRepRozTahvil));
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.GridViewFactor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GridFactorRiz = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdFactorSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_IdFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Num_Factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Date_Factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_Id_Khadamat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameKhadamat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_IdGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurVahed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TedadCover = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagAmadeh = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.FlagPardakht = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.CodePrivateBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescRadif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagDelRow = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.FlagEditRow = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            this.chkOnlyOneRow = new DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFactor)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorRiz)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDateAz
            // 
            this.txtDateAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateAz.Location = new System.Drawing.Point(827, 5);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateAz.TabIndex = 47;
            this.txtDateAz.UsePersianFormat = true;
            // 
            // labelX19
            // 
            this.labelX19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(939, 5);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(34, 23);
            this.labelX19.TabIndex = 49;
            this.labelX19.Text = "تاریخ";
            // 
            // GridViewFactor
            // 
            this.GridViewFactor.AllowUserToAddRows = false;
            this.GridViewFactor.AllowUserToDeleteRows = false;
            this.GridViewFactor.AllowUserToOrderColumns = true;
            this.GridViewFactor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridViewFactor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewFactor.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewFactor.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridViewFactor.Location = new System.Drawing.Point(434, 39);
            this.GridViewFactor.Name = "GridViewFactor";
            this.GridViewFactor.ReadOnly = true;
            this.GridViewFactor.RowHeadersWidth = 25;
            this.GridViewFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewFactor.Size = new System.Drawing.Size(540, 453);
            this.GridViewFactor.TabIndex = 46;
            this.GridViewFactor.SelectionChanged += new System.EventHandler(this.GridViewFactor_Click);
            this.GridViewFactor.Click += new System.EventHandler(this.GridViewFactor_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(96, 29);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 48;
            this.btnRefresh.Text = "اعمال فیلتر";
            this.btnRefresh.Tooltip = "بروزرسانی اطلاعات نمایش فاکتورها براساس فیلترهای انتخابی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.GridFactorRiz);
            this.groupPanel1.Controls.Add(this.btnRefresh);
            this.groupPanel1.Controls.Add(this.GridViewFactor);
            this.groupPanel1.Controls.Add(this.txtDateAz);
            this.groupPanel1.Controls.Add(this.labelX19);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(4, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(983, 501);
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
            this.groupPanel1.TabIndex = 50;
            // 
            // GridFactorRiz
            // 
            this.GridFactorRiz.AllowUserToAddRows = false;
            this.GridFactorRiz.AllowUserToDeleteRows = false;
            this.GridFactorRiz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFactorRiz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridFactorRiz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdFactorSub,
            this.R_IdFactor,
            this.R_Num_Factor,
            this.R_Date_Factor,
            this.Radif,
            this.R_Id_Khadamat,
            this.NameKhadamat,
            this.R_IdGroup,
            this.NameGroup,
            this.Tedad,
            this.CurVahed,
            this.CurTotal,
            this.CurTakhfif,
            this.TedadLabel,
            this.TedadCover,
            this.FlagAmadeh,
            this.FlagPardakht,
            this.CodePrivateBarcode,
            this.DescColor,
            this.DescRadif,
            this.FlagDelRow,
            this.FlagEditRow,
            this.chkOnlyOneRow});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFactorRiz.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridFactorRiz.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridFactorRiz.Location = new System.Drawing.Point(3, 39);
            this.GridFactorRiz.Name = "GridFactorRiz";
            this.GridFactorRiz.ReadOnly = true;
            this.GridFactorRiz.RowHeadersWidth = 25;
            this.GridFactorRiz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridFactorRiz.Size = new System.Drawing.Size(425, 453);
            this.GridFactorRiz.TabIndex = 50;
            // 
            // IdFactorSub
            // 
            this.IdFactorSub.HeaderText = "IdFactorSub";
            this.IdFactorSub.Name = "IdFactorSub";
            this.IdFactorSub.ReadOnly = true;
            this.IdFactorSub.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdFactorSub.Visible = false;
            // 
            // R_IdFactor
            // 
            this.R_IdFactor.HeaderText = "R_IdFactor";
            this.R_IdFactor.Name = "R_IdFactor";
            this.R_IdFactor.ReadOnly = true;
            this.R_IdFactor.Visible = false;
            // 
            // R_Num_Factor
            // 
            this.R_Num_Factor.HeaderText = "R_Num_Factor";
            this.R_Num_Factor.Name = "R_Num_Factor";
            this.R_Num_Factor.ReadOnly = true;
            this.R_Num_Factor.Visible = false;
            // 
            // R_Date_Factor
            // 
            this.R_Date_Factor.HeaderText = "R_Date_Factor";
            this.R_Date_Factor.Name = "R_Date_Factor";
            this.R_Date_Factor.ReadOnly = true;
            this.R_Date_Factor.Visible = false;
            // 
            // Radif
            // 
            this.Radif.HeaderText = "Radif";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            this.Radif.Visible = false;
            // 
            // R_Id_Khadamat
            // 
            this.R_Id_Khadamat.HeaderText = "R_Id_Khadamat";
            this.R_Id_Khadamat.Name = "R_Id_Khadamat";
            this.R_Id_Khadamat.ReadOnly = true;
            this.R_Id_Khadamat.Visible = false;
            // 
            // NameKhadamat
            // 
            this.NameKhadamat.HeaderText = "شرح خدمات";
            this.NameKhadamat.Name = "NameKhadamat";
            this.NameKhadamat.ReadOnly = true;
            this.NameKhadamat.Width = 150;
            // 
            // R_IdGroup
            // 
            this.R_IdGroup.HeaderText = "R_IdGroup";
            this.R_IdGroup.Name = "R_IdGroup";
            this.R_IdGroup.ReadOnly = true;
            this.R_IdGroup.Visible = false;
            // 
            // NameGroup
            // 
            this.NameGroup.HeaderText = "دسته بندی";
            this.NameGroup.Name = "NameGroup";
            this.NameGroup.ReadOnly = true;
            // 
            // Tedad
            // 
            this.Tedad.HeaderText = "تعداد";
            this.Tedad.Name = "Tedad";
            this.Tedad.ReadOnly = true;
            this.Tedad.Width = 50;
            // 
            // CurVahed
            // 
            this.CurVahed.HeaderText = "فی واحد";
            this.CurVahed.Name = "CurVahed";
            this.CurVahed.ReadOnly = true;
            this.CurVahed.Visible = false;
            // 
            // CurTotal
            // 
            this.CurTotal.HeaderText = "مبلغ کل";
            this.CurTotal.Name = "CurTotal";
            this.CurTotal.ReadOnly = true;
            this.CurTotal.Visible = false;
            this.CurTotal.Width = 120;
            // 
            // CurTakhfif
            // 
            this.CurTakhfif.HeaderText = "CurTakhfif";
            this.CurTakhfif.Name = "CurTakhfif";
            this.CurTakhfif.ReadOnly = true;
            this.CurTakhfif.Visible = false;
            // 
            // TedadLabel
            // 
            this.TedadLabel.HeaderText = "TedadLabel";
            this.TedadLabel.Name = "TedadLabel";
            this.TedadLabel.ReadOnly = true;
            this.TedadLabel.Visible = false;
            // 
            // TedadCover
            // 
            this.TedadCover.HeaderText = "TedadCover";
            this.TedadCover.Name = "TedadCover";
            this.TedadCover.ReadOnly = true;
            this.TedadCover.Visible = false;
            // 
            // FlagAmadeh
            // 
            this.FlagAmadeh.Checked = true;
            this.FlagAmadeh.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.FlagAmadeh.CheckValue = "N";
            this.FlagAmadeh.HeaderText = "آماده";
            this.FlagAmadeh.Name = "FlagAmadeh";
            this.FlagAmadeh.ReadOnly = true;
            this.FlagAmadeh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FlagAmadeh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FlagAmadeh.Width = 40;
            // 
            // FlagPardakht
            // 
            this.FlagPardakht.Checked = true;
            this.FlagPardakht.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.FlagPardakht.CheckValue = "N";
            this.FlagPardakht.HeaderText = "FlagPardakht";
            this.FlagPardakht.Name = "FlagPardakht";
            this.FlagPardakht.ReadOnly = true;
            this.FlagPardakht.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FlagPardakht.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FlagPardakht.Visible = false;
            // 
            // CodePrivateBarcode
            // 
            this.CodePrivateBarcode.HeaderText = "CodePrivateBarcode";
            this.CodePrivateBarcode.Name = "CodePrivateBarcode";
            this.CodePrivateBarcode.ReadOnly = true;
            this.CodePrivateBarcode.Visible = false;
            // 
            // DescColor
            // 
            this.DescColor.HeaderText = "رنگ";
            this.DescColor.Name = "DescColor";
            this.DescColor.ReadOnly = true;
            this.DescColor.Width = 150;
            // 
            // DescRadif
            // 
            this.DescRadif.HeaderText = "توضیحات";
            this.DescRadif.Name = "DescRadif";
            this.DescRadif.ReadOnly = true;
            this.DescRadif.Width = 150;
            // 
            // FlagDelRow
            // 
            this.FlagDelRow.Checked = true;
            this.FlagDelRow.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.FlagDelRow.CheckValue = "N";
            this.FlagDelRow.HeaderText = "FlagDelRow";
            this.FlagDelRow.Name = "FlagDelRow";
            this.FlagDelRow.ReadOnly = true;
            this.FlagDelRow.Visible = false;
            // 
            // FlagEditRow
            // 
            this.FlagEditRow.Checked = true;
            this.FlagEditRow.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.FlagEditRow.CheckValue = "N";
            this.FlagEditRow.HeaderText = "FlagEditRow";
            this.FlagEditRow.Name = "FlagEditRow";
            this.FlagEditRow.ReadOnly = true;
            this.FlagEditRow.Visible = false;
            // 
            // chkOnlyOneRow
            // 
            this.chkOnlyOneRow.Checked = true;
            this.chkOnlyOneRow.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkOnlyOneRow.CheckValue = "N";
            this.chkOnlyOneRow.HeaderText = "chkOnlyOneRow";
            this.chkOnlyOneRow.Name = "chkOnlyOneRow";
            this.chkOnlyOneRow.ReadOnly = true;
            this.chkOnlyOneRow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chkOnlyOneRow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chkOnlyOneRow.Visible = false;
            // 
            // FrmLaundryRepRozTahvil
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(989, 509);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLaundryRepRozTahvil";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم گزارش تحویلی ها روز";
            this.Load += new System.EventHandler(this.FrmLaundryRepRozTahvil_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFactor)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorRiz)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Atf.UI.DateTimeSelector txtDateAz;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridViewFactor;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactorRiz;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdFactorSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_Num_Factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_Date_Factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_Id_Khadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameKhadamat;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurVahed;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn TedadCover;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn FlagAmadeh;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn FlagPardakht;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodePrivateBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescRadif;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn FlagDelRow;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn FlagEditRow;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn chkOnlyOneRow;
    }
}
