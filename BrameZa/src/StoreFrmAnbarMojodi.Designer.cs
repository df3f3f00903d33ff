namespace BrameZa
{
    partial class StoreFrmAnbarMojodi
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
            this.GridMojodi = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlFilter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkOnlyManfi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWithManfi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.TypeKala = new System.Windows.Forms.ComboBox();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.chkSelect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbDateChap = new Atf.UI.DateTimeSelector();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnBazsazi = new DevComponents.DotNetBar.ButtonX();
            this.chkOnlySefr = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWithSefr = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmdFilter = new DevComponents.DotNetBar.ButtonX();
            this.txtSearchCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.GridAnbar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblCount = new DevComponents.DotNetBar.PanelEx();
            this.pnlEnteghal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbAnbar = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAnbarName = new DevComponents.DotNetBar.LabelX();
            this.cmbYearTa = new System.Windows.Forms.ComboBox();
            this.cmbYearAz = new System.Windows.Forms.ComboBox();
            this.lblYearTa = new DevComponents.DotNetBar.LabelX();
            this.txtDateSanad = new Atf.UI.DateTimeSelector();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblYearAz = new DevComponents.DotNetBar.LabelX();
            this.btnDelEnteghal = new DevComponents.DotNetBar.ButtonX();
            this.btnSodorSanad = new DevComponents.DotNetBar.ButtonX();
            this.btnEnteghal = new DevComponents.DotNetBar.ButtonX();
            this.btnFilterEnteghal = new DevComponents.DotNetBar.ButtonX();
            this.txtCodeAnbar = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.GridMojodi)).BeginInit();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAnbar)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.pnlEnteghal.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridMojodi
            // 
            this.GridMojodi.AllowUserToAddRows = false;
            this.GridMojodi.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.GridMojodi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridMojodi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridMojodi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridMojodi.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridMojodi.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridMojodi.Location = new System.Drawing.Point(2, 1);
            this.GridMojodi.Name = "GridMojodi";
            this.GridMojodi.RowHeadersWidth = 25;
            this.GridMojodi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridMojodi.Size = new System.Drawing.Size(709, 478);
            this.GridMojodi.TabIndex = 0;
            this.GridMojodi.DoubleClick += new System.EventHandler(this.GridMojodi_DoubleClick);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pnlFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFilter.Controls.Add(this.chkOnlyManfi);
            this.pnlFilter.Controls.Add(this.chkWithManfi);
            this.pnlFilter.Controls.Add(this.TypeKala);
            this.pnlFilter.Controls.Add(this.labelX15);
            this.pnlFilter.Controls.Add(this.chkSelect);
            this.pnlFilter.Controls.Add(this.cmbDateChap);
            this.pnlFilter.Controls.Add(this.labelX11);
            this.pnlFilter.Controls.Add(this.btnPrint);
            this.pnlFilter.Controls.Add(this.btnBazsazi);
            this.pnlFilter.Controls.Add(this.chkOnlySefr);
            this.pnlFilter.Controls.Add(this.chkWithSefr);
            this.pnlFilter.Controls.Add(this.cmdFilter);
            this.pnlFilter.Controls.Add(this.txtSearchCode);
            this.pnlFilter.Controls.Add(this.txtSearchDesc);
            this.pnlFilter.Controls.Add(this.labelX3);
            this.pnlFilter.Controls.Add(this.labelX2);
            this.pnlFilter.Controls.Add(this.labelX1);
            this.pnlFilter.Controls.Add(this.GridAnbar);
            this.pnlFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlFilter.Location = new System.Drawing.Point(717, 1);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(314, 521);
            this.pnlFilter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlFilter.Style.BackColorGradientAngle = 90;
            this.pnlFilter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlFilter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFilter.Style.BorderBottomWidth = 1;
            this.pnlFilter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlFilter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFilter.Style.BorderLeftWidth = 1;
            this.pnlFilter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFilter.Style.BorderRightWidth = 1;
            this.pnlFilter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFilter.Style.BorderTopWidth = 1;
            this.pnlFilter.Style.CornerDiameter = 4;
            this.pnlFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlFilter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlFilter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlFilter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlFilter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlFilter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlFilter.TabIndex = 1;
            // 
            // chkOnlyManfi
            // 
            this.chkOnlyManfi.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlyManfi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlyManfi.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.chkOnlyManfi.Location = new System.Drawing.Point(3, 169);
            this.chkOnlyManfi.Name = "chkOnlyManfi";
            this.chkOnlyManfi.Size = new System.Drawing.Size(300, 20);
            this.chkOnlyManfi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOnlyManfi.TabIndex = 31;
            this.chkOnlyManfi.Text = "فقط نمایش کالاها با موجودی منفی";
            this.chkOnlyManfi.CheckedChanged += new System.EventHandler(this.chkWithManfi_CheckedChanged);
            // 
            // chkWithManfi
            // 
            this.chkWithManfi.BackColor = System.Drawing.Color.Transparent;
            this.chkWithManfi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWithManfi.Checked = true;
            this.chkWithManfi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithManfi.CheckValue = "Y";
            this.chkWithManfi.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.chkWithManfi.Location = new System.Drawing.Point(3, 146);
            this.chkWithManfi.Name = "chkWithManfi";
            this.chkWithManfi.Size = new System.Drawing.Size(300, 20);
            this.chkWithManfi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWithManfi.TabIndex = 32;
            this.chkWithManfi.Text = "شامل کالاها با موجودی منفی";
            this.chkWithManfi.CheckedChanged += new System.EventHandler(this.chkWithManfi_CheckedChanged);
            // 
            // TypeKala
            // 
            this.TypeKala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeKala.FormattingEnabled = true;
            this.TypeKala.Location = new System.Drawing.Point(3, 66);
            this.TypeKala.MaxLength = 50;
            this.TypeKala.Name = "TypeKala";
            this.TypeKala.Size = new System.Drawing.Size(216, 28);
            this.TypeKala.TabIndex = 29;
            this.TypeKala.SelectedIndexChanged += new System.EventHandler(this.TypeKala_SelectedIndexChanged);
            this.TypeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TypeKala_KeyDown);
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(224, 67);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(79, 23);
            this.labelX15.TabIndex = 30;
            this.labelX15.Text = "دسته بندی";
            // 
            // chkSelect
            // 
            this.chkSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkSelect.BackColor = System.Drawing.Color.Transparent;
            this.chkSelect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSelect.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.chkSelect.Location = new System.Drawing.Point(3, 438);
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Size = new System.Drawing.Size(106, 22);
            this.chkSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSelect.TabIndex = 23;
            this.chkSelect.Text = "چاپ انتخاب شده ها";
            // 
            // cmbDateChap
            // 
            this.cmbDateChap.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmbDateChap.Location = new System.Drawing.Point(115, 486);
            this.cmbDateChap.Name = "cmbDateChap";
            this.cmbDateChap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbDateChap.Size = new System.Drawing.Size(115, 28);
            this.cmbDateChap.TabIndex = 22;
            this.cmbDateChap.UsePersianFormat = true;
            // 
            // labelX11
            // 
            this.labelX11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(234, 487);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(67, 27);
            this.labelX11.TabIndex = 21;
            this.labelX11.Text = "تاریخ گزارش";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnPrint.Image = global::BrameZa.Properties.Resources.printer_icon;
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPrint.Location = new System.Drawing.Point(3, 466);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 48);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "چاپ ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnBazsazi
            // 
            this.btnBazsazi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBazsazi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnBazsazi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBazsazi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBazsazi.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnBazsazi.Image = global::BrameZa.Properties.Resources.wsecedit_dll_05_13;
            this.btnBazsazi.ImageFixedSize = new System.Drawing.Size(84, 84);
            this.btnBazsazi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBazsazi.Location = new System.Drawing.Point(197, 361);
            this.btnBazsazi.Name = "btnBazsazi";
            this.btnBazsazi.Size = new System.Drawing.Size(106, 113);
            this.btnBazsazi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBazsazi.TabIndex = 20;
            this.btnBazsazi.Text = "بازسازی موجودی";
            this.btnBazsazi.Click += new System.EventHandler(this.btnBazsazi_Click);
            // 
            // chkOnlySefr
            // 
            this.chkOnlySefr.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlySefr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlySefr.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.chkOnlySefr.Location = new System.Drawing.Point(3, 123);
            this.chkOnlySefr.Name = "chkOnlySefr";
            this.chkOnlySefr.Size = new System.Drawing.Size(300, 19);
            this.chkOnlySefr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOnlySefr.TabIndex = 5;
            this.chkOnlySefr.Text = "فقط کالاها با موجودی صفر";
            this.chkOnlySefr.CheckedChanged += new System.EventHandler(this.chkWithManfi_CheckedChanged);
            // 
            // chkWithSefr
            // 
            this.chkWithSefr.BackColor = System.Drawing.Color.Transparent;
            this.chkWithSefr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWithSefr.Checked = true;
            this.chkWithSefr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWithSefr.CheckValue = "Y";
            this.chkWithSefr.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.chkWithSefr.Location = new System.Drawing.Point(3, 100);
            this.chkWithSefr.Name = "chkWithSefr";
            this.chkWithSefr.Size = new System.Drawing.Size(300, 19);
            this.chkWithSefr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWithSefr.TabIndex = 5;
            this.chkWithSefr.Text = "نمایش کالاها با موجودی صفر";
            this.chkWithSefr.CheckedChanged += new System.EventHandler(this.chkWithSefr_CheckedChanged);
            // 
            // cmdFilter
            // 
            this.cmdFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cmdFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFilter.Image = global::BrameZa.Properties.Resources.refresh1;
            this.cmdFilter.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.cmdFilter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.cmdFilter.Location = new System.Drawing.Point(3, 361);
            this.cmdFilter.Name = "cmdFilter";
            this.cmdFilter.Size = new System.Drawing.Size(100, 37);
            this.cmdFilter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmdFilter.TabIndex = 4;
            this.cmdFilter.Text = "اعمال فیلتر";
            this.cmdFilter.Click += new System.EventHandler(this.cmdFilter_Click);
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchCode.FocusHighlightEnabled = true;
            this.txtSearchCode.Location = new System.Drawing.Point(3, 33);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(216, 27);
            this.txtSearchCode.TabIndex = 3;
            this.txtSearchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchCode_KeyDown);
            // 
            // txtSearchDesc
            // 
            this.txtSearchDesc.Border.Class = "TextBoxBorder";
            this.txtSearchDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchDesc.FocusHighlightEnabled = true;
            this.txtSearchDesc.Location = new System.Drawing.Point(3, 3);
            this.txtSearchDesc.Name = "txtSearchDesc";
            this.txtSearchDesc.PreventEnterBeep = true;
            this.txtSearchDesc.Size = new System.Drawing.Size(216, 27);
            this.txtSearchDesc.TabIndex = 3;
            this.txtSearchDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchDesc_KeyDown);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, 198);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(300, 16);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "انتخاب انبار";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(225, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(78, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "کد کالا";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(225, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(78, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "شرح کالا";
            // 
            // GridAnbar
            // 
            this.GridAnbar.AllowUserToAddRows = false;
            this.GridAnbar.AllowUserToDeleteRows = false;
            this.GridAnbar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.GridAnbar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridAnbar.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridAnbar.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridAnbar.Location = new System.Drawing.Point(3, 220);
            this.GridAnbar.Name = "GridAnbar";
            this.GridAnbar.RowHeadersWidth = 25;
            this.GridAnbar.Size = new System.Drawing.Size(300, 135);
            this.GridAnbar.TabIndex = 0;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lblCount);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(2, 485);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(709, 37);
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
            this.groupPanel2.TabIndex = 3;
            // 
            // lblCount
            // 
            this.lblCount.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblCount.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCount.DisabledBackColor = System.Drawing.Color.Empty;
            this.lblCount.Location = new System.Drawing.Point(7, 2);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(253, 28);
            this.lblCount.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblCount.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.lblCount.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lblCount.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblCount.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblCount.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblCount.Style.GradientAngle = 90;
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "تعداد کالای نمایش داده شده: 0 مورد";
            // 
            // pnlEnteghal
            // 
            this.pnlEnteghal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pnlEnteghal.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlEnteghal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlEnteghal.Controls.Add(this.cmbAnbar);
            this.pnlEnteghal.Controls.Add(this.lblAnbarName);
            this.pnlEnteghal.Controls.Add(this.cmbYearTa);
            this.pnlEnteghal.Controls.Add(this.cmbYearAz);
            this.pnlEnteghal.Controls.Add(this.lblYearTa);
            this.pnlEnteghal.Controls.Add(this.txtDateSanad);
            this.pnlEnteghal.Controls.Add(this.labelX4);
            this.pnlEnteghal.Controls.Add(this.lblYearAz);
            this.pnlEnteghal.Controls.Add(this.btnDelEnteghal);
            this.pnlEnteghal.Controls.Add(this.btnSodorSanad);
            this.pnlEnteghal.Controls.Add(this.btnEnteghal);
            this.pnlEnteghal.Controls.Add(this.btnFilterEnteghal);
            this.pnlEnteghal.Controls.Add(this.txtCodeAnbar);
            this.pnlEnteghal.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlEnteghal.Location = new System.Drawing.Point(289, 12);
            this.pnlEnteghal.Name = "pnlEnteghal";
            this.pnlEnteghal.Size = new System.Drawing.Size(314, 452);
            this.pnlEnteghal.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlEnteghal.Style.BackColorGradientAngle = 90;
            this.pnlEnteghal.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEnteghal.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlEnteghal.Style.BorderBottomWidth = 1;
            this.pnlEnteghal.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlEnteghal.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlEnteghal.Style.BorderLeftWidth = 1;
            this.pnlEnteghal.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlEnteghal.Style.BorderRightWidth = 1;
            this.pnlEnteghal.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlEnteghal.Style.BorderTopWidth = 1;
            this.pnlEnteghal.Style.CornerDiameter = 4;
            this.pnlEnteghal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlEnteghal.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlEnteghal.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEnteghal.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlEnteghal.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlEnteghal.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlEnteghal.TabIndex = 33;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "Text";
            this.cmbAnbar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.FocusHighlightEnabled = true;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.ItemHeight = 21;
            this.cmbAnbar.Location = new System.Drawing.Point(3, 71);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(178, 27);
            this.cmbAnbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAnbar.TabIndex = 23;
            this.cmbAnbar.Visible = false;
            this.cmbAnbar.SelectedIndexChanged += new System.EventHandler(this.cmbAnbar_SelectedIndexChanged);
            // 
            // lblAnbarName
            // 
            this.lblAnbarName.BackColor = System.Drawing.Color.Transparent;
            this.lblAnbarName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAnbarName.Location = new System.Drawing.Point(209, 71);
            this.lblAnbarName.Name = "lblAnbarName";
            this.lblAnbarName.Size = new System.Drawing.Size(96, 23);
            this.lblAnbarName.TabIndex = 24;
            this.lblAnbarName.Text = "انبار مورد نظر";
            this.lblAnbarName.Visible = false;
            // 
            // cmbYearTa
            // 
            this.cmbYearTa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYearTa.FormattingEnabled = true;
            this.cmbYearTa.Location = new System.Drawing.Point(93, 37);
            this.cmbYearTa.Name = "cmbYearTa";
            this.cmbYearTa.Size = new System.Drawing.Size(88, 28);
            this.cmbYearTa.TabIndex = 22;
            // 
            // cmbYearAz
            // 
            this.cmbYearAz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYearAz.FormattingEnabled = true;
            this.cmbYearAz.Location = new System.Drawing.Point(93, 3);
            this.cmbYearAz.Name = "cmbYearAz";
            this.cmbYearAz.Size = new System.Drawing.Size(88, 28);
            this.cmbYearAz.TabIndex = 22;
            // 
            // lblYearTa
            // 
            this.lblYearTa.BackColor = System.Drawing.Color.Transparent;
            this.lblYearTa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYearTa.Location = new System.Drawing.Point(235, 37);
            this.lblYearTa.Name = "lblYearTa";
            this.lblYearTa.Size = new System.Drawing.Size(70, 23);
            this.lblYearTa.TabIndex = 21;
            this.lblYearTa.Text = "انتقال به سال";
            // 
            // txtDateSanad
            // 
            this.txtDateSanad.Location = new System.Drawing.Point(66, 242);
            this.txtDateSanad.Name = "txtDateSanad";
            this.txtDateSanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateSanad.Size = new System.Drawing.Size(115, 28);
            this.txtDateSanad.TabIndex = 22;
            this.txtDateSanad.UsePersianFormat = true;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(201, 243);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(103, 27);
            this.labelX4.TabIndex = 21;
            this.labelX4.Text = "تاریخ صدور سند";
            // 
            // lblYearAz
            // 
            this.lblYearAz.BackColor = System.Drawing.Color.Transparent;
            this.lblYearAz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYearAz.Location = new System.Drawing.Point(187, 3);
            this.lblYearAz.Name = "lblYearAz";
            this.lblYearAz.Size = new System.Drawing.Size(118, 23);
            this.lblYearAz.TabIndex = 21;
            this.lblYearAz.Text = "انتقال موجودی از سال";
            // 
            // btnDelEnteghal
            // 
            this.btnDelEnteghal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelEnteghal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnDelEnteghal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelEnteghal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelEnteghal.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnDelEnteghal.Image = global::BrameZa.Properties.Resources.Change1;
            this.btnDelEnteghal.ImageFixedSize = new System.Drawing.Size(74, 74);
            this.btnDelEnteghal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelEnteghal.Location = new System.Drawing.Point(176, 330);
            this.btnDelEnteghal.Name = "btnDelEnteghal";
            this.btnDelEnteghal.Size = new System.Drawing.Size(129, 113);
            this.btnDelEnteghal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelEnteghal.TabIndex = 20;
            this.btnDelEnteghal.Text = "حذف عملیات انتقال";
            this.btnDelEnteghal.TextColor = System.Drawing.Color.Red;
            this.btnDelEnteghal.Visible = false;
            this.btnDelEnteghal.Click += new System.EventHandler(this.btnDelEnteghal_Click);
            // 
            // btnSodorSanad
            // 
            this.btnSodorSanad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSodorSanad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSodorSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSodorSanad.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnSodorSanad.Image = global::BrameZa.Properties.Resources.Folder_New_icon;
            this.btnSodorSanad.ImageFixedSize = new System.Drawing.Size(74, 74);
            this.btnSodorSanad.ImageTextSpacing = 15;
            this.btnSodorSanad.Location = new System.Drawing.Point(3, 155);
            this.btnSodorSanad.Name = "btnSodorSanad";
            this.btnSodorSanad.Size = new System.Drawing.Size(302, 81);
            this.btnSodorSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSodorSanad.TabIndex = 20;
            this.btnSodorSanad.Text = "صدور سند کسورات و اضافات";
            this.btnSodorSanad.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnSodorSanad.Visible = false;
            this.btnSodorSanad.Click += new System.EventHandler(this.btnSodorSanad_Click);
            // 
            // btnEnteghal
            // 
            this.btnEnteghal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnteghal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEnteghal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnteghal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnteghal.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnEnteghal.Image = global::BrameZa.Properties.Resources.wsecedit_dll_05_13;
            this.btnEnteghal.ImageFixedSize = new System.Drawing.Size(74, 74);
            this.btnEnteghal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEnteghal.Location = new System.Drawing.Point(3, 330);
            this.btnEnteghal.Name = "btnEnteghal";
            this.btnEnteghal.Size = new System.Drawing.Size(167, 113);
            this.btnEnteghal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnteghal.TabIndex = 20;
            this.btnEnteghal.Text = "انتقال موجودی به سال بعد";
            this.btnEnteghal.Visible = false;
            this.btnEnteghal.Click += new System.EventHandler(this.btnEnteghal_Click);
            // 
            // btnFilterEnteghal
            // 
            this.btnFilterEnteghal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFilterEnteghal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFilterEnteghal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilterEnteghal.Image = global::BrameZa.Properties.Resources.refresh1;
            this.btnFilterEnteghal.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnFilterEnteghal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnFilterEnteghal.Location = new System.Drawing.Point(3, 112);
            this.btnFilterEnteghal.Name = "btnFilterEnteghal";
            this.btnFilterEnteghal.Size = new System.Drawing.Size(302, 37);
            this.btnFilterEnteghal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFilterEnteghal.TabIndex = 4;
            this.btnFilterEnteghal.Text = "اعمال فیلتر";
            this.btnFilterEnteghal.Click += new System.EventHandler(this.btnFilterEnteghal_Click);
            // 
            // txtCodeAnbar
            // 
            this.txtCodeAnbar.Border.Class = "TextBoxBorder";
            this.txtCodeAnbar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeAnbar.FocusHighlightEnabled = true;
            this.txtCodeAnbar.Location = new System.Drawing.Point(3, 38);
            this.txtCodeAnbar.Name = "txtCodeAnbar";
            this.txtCodeAnbar.PreventEnterBeep = true;
            this.txtCodeAnbar.Size = new System.Drawing.Size(57, 27);
            this.txtCodeAnbar.TabIndex = 3;
            this.txtCodeAnbar.Visible = false;
            this.txtCodeAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchCode_KeyDown);
            // 
            // StoreFrmAnbarMojodi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1035, 524);
            this.Controls.Add(this.pnlEnteghal);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.GridMojodi);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.Name = "StoreFrmAnbarMojodi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت موجودی لحظه ای کالا";
            this.Load += new System.EventHandler(this.FrmAnbarMojodi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridMojodi)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAnbar)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.pnlEnteghal.ResumeLayout(false);
            this.pnlEnteghal.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX GridMojodi;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlFilter;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridAnbar;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchDesc;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX cmdFilter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlySefr;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWithSefr;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSelect;
        private Atf.UI.DateTimeSelector cmbDateChap;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnBazsazi;
        private System.Windows.Forms.ComboBox TypeKala;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyManfi;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWithManfi;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.PanelEx lblCount;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlEnteghal;
        private DevComponents.DotNetBar.ButtonX btnEnteghal;
        private DevComponents.DotNetBar.LabelX lblYearTa;
        private DevComponents.DotNetBar.LabelX lblYearAz;
        private System.Windows.Forms.ComboBox cmbYearTa;
        private System.Windows.Forms.ComboBox cmbYearAz;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAnbar;
        private DevComponents.DotNetBar.LabelX lblAnbarName;
        private DevComponents.DotNetBar.ButtonX btnFilterEnteghal;
        private DevComponents.DotNetBar.ButtonX btnDelEnteghal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeAnbar;
        private DevComponents.DotNetBar.ButtonX btnSodorSanad;
        private Atf.UI.DateTimeSelector txtDateSanad;
        private DevComponents.DotNetBar.LabelX labelX4;
    }
}
