namespace BrameZa
{
    partial class FrmReportAmlak
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFilter = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbTypeGharardad = new System.Windows.Forms.ComboBox();
            this.btnRepDesing = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnYear = new DevComponents.DotNetBar.ButtonX();
            this.btnMonth = new DevComponents.DotNetBar.ButtonX();
            this.btnToDay = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectPer = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectMalek = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectKharidar = new DevComponents.DotNetBar.ButtonX();
            this.txtNamePer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodePer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameMalek = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeMalek = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameKh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnPrinter = new DevComponents.DotNetBar.ButtonX();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.GridRepName = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.RepNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridRep = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSum11 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.lblSum10 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.lblSum09 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.lblSum08 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.lblSum07 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lblSum06 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.lblSum05 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.lblSum04 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblSum03 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblSum02 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblSum01 = new DevComponents.DotNetBar.LabelX();
            this.lbl01 = new DevComponents.DotNetBar.LabelX();
            this.pnlMenu = new DevComponents.DotNetBar.PanelEx();
            this.txtSearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridKhadamat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnHideMenu = new DevComponents.DotNetBar.ButtonX();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridRepName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridRep).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridKhadamat).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpFilter.Controls.Add(this.cmbTypeGharardad);
            this.grpFilter.Controls.Add(this.btnRepDesing);
            this.grpFilter.Controls.Add(this.btnRefresh);
            this.grpFilter.Controls.Add(this.btnYear);
            this.grpFilter.Controls.Add(this.btnMonth);
            this.grpFilter.Controls.Add(this.btnToDay);
            this.grpFilter.Controls.Add(this.btnSelectPer);
            this.grpFilter.Controls.Add(this.btnSelectMalek);
            this.grpFilter.Controls.Add(this.btnSelectKharidar);
            this.grpFilter.Controls.Add(this.txtNamePer);
            this.grpFilter.Controls.Add(this.txtCodePer);
            this.grpFilter.Controls.Add(this.txtNameMalek);
            this.grpFilter.Controls.Add(this.txtCodeMalek);
            this.grpFilter.Controls.Add(this.txtNameKh);
            this.grpFilter.Controls.Add(this.txtCodeKh);
            this.grpFilter.Controls.Add(this.txtDateFactorTa);
            this.grpFilter.Controls.Add(this.txtDateFactorAz);
            this.grpFilter.Controls.Add(this.labelX2);
            this.grpFilter.Controls.Add(this.labelX5);
            this.grpFilter.Controls.Add(this.labelX9);
            this.grpFilter.Controls.Add(this.btnPrinter);
            this.grpFilter.Controls.Add(this.lblCount);
            this.grpFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpFilter.Location = new System.Drawing.Point(4, 4);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(600, 157);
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
            this.grpFilter.TabIndex = 3;
            // 
            // cmbTypeGharardad
            // 
            this.cmbTypeGharardad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbTypeGharardad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeGharardad.FormattingEnabled = true;
            this.cmbTypeGharardad.Items.AddRange(new object[] {
            "مبایعه نامه",
            "اجاره نامه"});
            this.cmbTypeGharardad.Location = new System.Drawing.Point(405, 62);
            this.cmbTypeGharardad.Name = "cmbTypeGharardad";
            this.cmbTypeGharardad.Size = new System.Drawing.Size(133, 28);
            this.cmbTypeGharardad.TabIndex = 78;
            this.cmbTypeGharardad.SelectedIndexChanged += new System.EventHandler(this.cmbTypeGharardad_SelectedIndexChanged);
            // 
            // btnRepDesing
            // 
            this.btnRepDesing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepDesing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRepDesing.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRepDesing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepDesing.Image = Properties.Resources.Printer14;
            this.btnRepDesing.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRepDesing.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRepDesing.Location = new System.Drawing.Point(544, 110);
            this.btnRepDesing.Name = "btnRepDesing";
            this.btnRepDesing.Size = new System.Drawing.Size(47, 39);
            this.btnRepDesing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepDesing.TabIndex = 77;
            this.btnRepDesing.Tooltip = "نمایش فایل گزارش در حالت طراحی";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Enabled = false;
            this.btnRefresh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnRefresh.Image = Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnRefresh.Location = new System.Drawing.Point(3, 116);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 32);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 43;
            this.btnRefresh.Text = "نمایش اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnYear
            // 
            this.btnYear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnYear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYear.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnYear.Location = new System.Drawing.Point(355, 4);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(46, 52);
            this.btnYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYear.TabIndex = 40;
            this.btnYear.Text = "سال مالی";
            this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMonth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMonth.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnMonth.Location = new System.Drawing.Point(405, 33);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(41, 23);
            this.btnMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMonth.TabIndex = 41;
            this.btnMonth.Text = "ماه جاری";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnToDay
            // 
            this.btnToDay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToDay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnToDay.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnToDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToDay.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnToDay.Location = new System.Drawing.Point(405, 4);
            this.btnToDay.Name = "btnToDay";
            this.btnToDay.Size = new System.Drawing.Size(41, 23);
            this.btnToDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnToDay.TabIndex = 42;
            this.btnToDay.Text = "امروز";
            this.btnToDay.Click += new System.EventHandler(this.btnToDay_Click);
            // 
            // btnSelectPer
            // 
            this.btnSelectPer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectPer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectPer.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectPer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnSelectPer.Location = new System.Drawing.Point(296, 58);
            this.btnSelectPer.Name = "btnSelectPer";
            this.btnSelectPer.Size = new System.Drawing.Size(54, 20);
            this.btnSelectPer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectPer.TabIndex = 39;
            this.btnSelectPer.Text = "پرسنل";
            this.btnSelectPer.Click += new System.EventHandler(this.btnSelectPer_Click);
            // 
            // btnSelectMalek
            // 
            this.btnSelectMalek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectMalek.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectMalek.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectMalek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMalek.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnSelectMalek.Location = new System.Drawing.Point(297, 31);
            this.btnSelectMalek.Name = "btnSelectMalek";
            this.btnSelectMalek.Size = new System.Drawing.Size(54, 20);
            this.btnSelectMalek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectMalek.TabIndex = 39;
            this.btnSelectMalek.Text = "مالک";
            // 
            // btnSelectKharidar
            // 
            this.btnSelectKharidar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectKharidar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectKharidar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelectKharidar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectKharidar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnSelectKharidar.Location = new System.Drawing.Point(297, 4);
            this.btnSelectKharidar.Name = "btnSelectKharidar";
            this.btnSelectKharidar.Size = new System.Drawing.Size(54, 20);
            this.btnSelectKharidar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectKharidar.TabIndex = 39;
            this.btnSelectKharidar.Text = "مشتری";
            // 
            // txtNamePer
            // 
            this.txtNamePer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNamePer.Border.Class = "TextBoxBorder";
            this.txtNamePer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNamePer.Enabled = false;
            this.txtNamePer.FocusHighlightEnabled = true;
            this.txtNamePer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtNamePer.Location = new System.Drawing.Point(-4, 58);
            this.txtNamePer.Name = "txtNamePer";
            this.txtNamePer.PreventEnterBeep = true;
            this.txtNamePer.Size = new System.Drawing.Size(234, 21);
            this.txtNamePer.TabIndex = 38;
            this.txtNamePer.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtNamePer.WatermarkText = "نام";
            // 
            // txtCodePer
            // 
            this.txtCodePer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCodePer.Border.Class = "TextBoxBorder";
            this.txtCodePer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodePer.FocusHighlightEnabled = true;
            this.txtCodePer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtCodePer.Location = new System.Drawing.Point(231, 58);
            this.txtCodePer.Name = "txtCodePer";
            this.txtCodePer.PreventEnterBeep = true;
            this.txtCodePer.Size = new System.Drawing.Size(61, 21);
            this.txtCodePer.TabIndex = 37;
            this.txtCodePer.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtCodePer.WatermarkText = "کد";
            // 
            // txtNameMalek
            // 
            this.txtNameMalek.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNameMalek.Border.Class = "TextBoxBorder";
            this.txtNameMalek.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameMalek.Enabled = false;
            this.txtNameMalek.FocusHighlightEnabled = true;
            this.txtNameMalek.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtNameMalek.Location = new System.Drawing.Point(-3, 31);
            this.txtNameMalek.Name = "txtNameMalek";
            this.txtNameMalek.PreventEnterBeep = true;
            this.txtNameMalek.Size = new System.Drawing.Size(234, 21);
            this.txtNameMalek.TabIndex = 38;
            this.txtNameMalek.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtNameMalek.WatermarkText = "نام";
            // 
            // txtCodeMalek
            // 
            this.txtCodeMalek.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCodeMalek.Border.Class = "TextBoxBorder";
            this.txtCodeMalek.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMalek.FocusHighlightEnabled = true;
            this.txtCodeMalek.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtCodeMalek.Location = new System.Drawing.Point(232, 31);
            this.txtCodeMalek.Name = "txtCodeMalek";
            this.txtCodeMalek.PreventEnterBeep = true;
            this.txtCodeMalek.Size = new System.Drawing.Size(61, 21);
            this.txtCodeMalek.TabIndex = 37;
            this.txtCodeMalek.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtCodeMalek.WatermarkText = "کد";
            // 
            // txtNameKh
            // 
            this.txtNameKh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNameKh.Border.Class = "TextBoxBorder";
            this.txtNameKh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameKh.Enabled = false;
            this.txtNameKh.FocusHighlightEnabled = true;
            this.txtNameKh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtNameKh.Location = new System.Drawing.Point(-3, 4);
            this.txtNameKh.Name = "txtNameKh";
            this.txtNameKh.PreventEnterBeep = true;
            this.txtNameKh.Size = new System.Drawing.Size(234, 21);
            this.txtNameKh.TabIndex = 38;
            this.txtNameKh.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtNameKh.WatermarkText = "نام";
            // 
            // txtCodeKh
            // 
            this.txtCodeKh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCodeKh.Border.Class = "TextBoxBorder";
            this.txtCodeKh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKh.FocusHighlightEnabled = true;
            this.txtCodeKh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtCodeKh.Location = new System.Drawing.Point(232, 4);
            this.txtCodeKh.Name = "txtCodeKh";
            this.txtCodeKh.PreventEnterBeep = true;
            this.txtCodeKh.Size = new System.Drawing.Size(61, 21);
            this.txtCodeKh.TabIndex = 37;
            this.txtCodeKh.WatermarkFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtCodeKh.WatermarkText = "کد";
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDateFactorTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtDateFactorTa.Location = new System.Drawing.Point(450, 31);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorTa.TabIndex = 33;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDateFactorAz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.txtDateFactorAz.Location = new System.Drawing.Point(450, 3);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(90, 25);
            this.txtDateFactorAz.TabIndex = 34;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX2.Location = new System.Drawing.Point(544, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(47, 19);
            this.labelX2.TabIndex = 35;
            this.labelX2.Text = "نوع معامله";
            // 
            // labelX5
            // 
            this.labelX5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX5.Location = new System.Drawing.Point(546, 34);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(37, 19);
            this.labelX5.TabIndex = 35;
            this.labelX5.Text = "تا تاریخ";
            // 
            // labelX9
            // 
            this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX9.Location = new System.Drawing.Point(546, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(37, 23);
            this.labelX9.TabIndex = 36;
            this.labelX9.Text = "از تاریخ";
            // 
            // btnPrinter
            // 
            this.btnPrinter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrinter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrinter.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrinter.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btnPrinter.Image = Properties.Resources.Actions_document_print_icon;
            this.btnPrinter.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnPrinter.Location = new System.Drawing.Point(450, 110);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(88, 38);
            this.btnPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrinter.TabIndex = 44;
            this.btnPrinter.Text = "چاپ گزارش";
            this.btnPrinter.Visible = false;
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // 
            // lblCount
            // 
            this.lblCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCount.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Location = new System.Drawing.Point(212, 125);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(223, 23);
            this.lblCount.TabIndex = 45;
            // 
            // GridRepName
            // 
            this.GridRepName.AllowUserToAddRows = false;
            this.GridRepName.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.GridRepName.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridRepName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.GridRepName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridRepName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RepNumber,
            this.RepName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridRepName.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridRepName.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridRepName.Location = new System.Drawing.Point(609, 4);
            this.GridRepName.Name = "GridRepName";
            this.GridRepName.ReadOnly = true;
            this.GridRepName.RowHeadersVisible = false;
            this.GridRepName.RowHeadersWidth = 25;
            this.GridRepName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridRepName.Size = new System.Drawing.Size(370, 227);
            this.GridRepName.TabIndex = 2;
            this.GridRepName.Click += new System.EventHandler(this.GridRepName_Click);
            // 
            // RepNumber
            // 
            this.RepNumber.HeaderText = "شماره";
            this.RepNumber.Name = "RepNumber";
            this.RepNumber.ReadOnly = true;
            this.RepNumber.Width = 50;
            // 
            // RepName
            // 
            this.RepName.HeaderText = "نام گزارش";
            this.RepName.Name = "RepName";
            this.RepName.ReadOnly = true;
            this.RepName.Width = 300;
            // 
            // GridRep
            // 
            this.GridRep.AllowUserToAddRows = false;
            this.GridRep.AllowUserToDeleteRows = false;
            this.GridRep.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.GridRep.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridRep.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridRep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridRep.DefaultCellStyle = dataGridViewCellStyle4;
            this.GridRep.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridRep.Location = new System.Drawing.Point(4, 167);
            this.GridRep.Name = "GridRep";
            this.GridRep.ReadOnly = true;
            this.GridRep.RowHeadersWidth = 25;
            this.GridRep.Size = new System.Drawing.Size(600, 393);
            this.GridRep.TabIndex = 4;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lblSum11);
            this.groupPanel2.Controls.Add(this.labelX21);
            this.groupPanel2.Controls.Add(this.lblSum10);
            this.groupPanel2.Controls.Add(this.labelX19);
            this.groupPanel2.Controls.Add(this.lblSum09);
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.lblSum08);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.lblSum07);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.lblSum06);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.lblSum05);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.lblSum04);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.lblSum03);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.lblSum02);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.lblSum01);
            this.groupPanel2.Controls.Add(this.lbl01);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(609, 235);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(370, 325);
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
            this.groupPanel2.TabIndex = 5;
            // 
            // lblSum11
            // 
            this.lblSum11.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum11.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum11.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum11.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum11.Location = new System.Drawing.Point(5, 294);
            this.lblSum11.Name = "lblSum11";
            this.lblSum11.Size = new System.Drawing.Size(156, 23);
            this.lblSum11.TabIndex = 48;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX21.Location = new System.Drawing.Point(167, 294);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(193, 23);
            this.labelX21.TabIndex = 51;
            this.labelX21.Text = "جمع مشاور 4";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum10
            // 
            this.lblSum10.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum10.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum10.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum10.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum10.Location = new System.Drawing.Point(6, 265);
            this.lblSum10.Name = "lblSum10";
            this.lblSum10.Size = new System.Drawing.Size(156, 23);
            this.lblSum10.TabIndex = 48;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX19.Location = new System.Drawing.Point(168, 265);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(193, 23);
            this.labelX19.TabIndex = 51;
            this.labelX19.Text = "جمع مشاور 3";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum09
            // 
            this.lblSum09.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum09.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum09.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum09.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum09.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum09.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum09.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum09.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum09.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum09.Location = new System.Drawing.Point(6, 236);
            this.lblSum09.Name = "lblSum09";
            this.lblSum09.Size = new System.Drawing.Size(156, 23);
            this.lblSum09.TabIndex = 48;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX17.Location = new System.Drawing.Point(168, 236);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(193, 23);
            this.labelX17.TabIndex = 51;
            this.labelX17.Text = "جمع مشاور 2";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum08
            // 
            this.lblSum08.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum08.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum08.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum08.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum08.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum08.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum08.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum08.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum08.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum08.Location = new System.Drawing.Point(6, 207);
            this.lblSum08.Name = "lblSum08";
            this.lblSum08.Size = new System.Drawing.Size(156, 23);
            this.lblSum08.TabIndex = 48;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX15.Location = new System.Drawing.Point(168, 207);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(193, 23);
            this.labelX15.TabIndex = 51;
            this.labelX15.Text = "جمع مشاور 1";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum07
            // 
            this.lblSum07.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum07.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum07.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum07.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum07.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum07.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum07.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum07.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum07.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum07.Location = new System.Drawing.Point(6, 177);
            this.lblSum07.Name = "lblSum07";
            this.lblSum07.Size = new System.Drawing.Size(156, 23);
            this.lblSum07.TabIndex = 48;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX13.Location = new System.Drawing.Point(168, 177);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(193, 23);
            this.labelX13.TabIndex = 51;
            this.labelX13.Text = "جمع مدیر رنج";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum06
            // 
            this.lblSum06.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum06.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum06.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum06.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum06.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum06.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum06.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum06.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum06.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum06.Location = new System.Drawing.Point(6, 148);
            this.lblSum06.Name = "lblSum06";
            this.lblSum06.Size = new System.Drawing.Size(156, 23);
            this.lblSum06.TabIndex = 48;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX11.Location = new System.Drawing.Point(168, 148);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(193, 23);
            this.labelX11.TabIndex = 51;
            this.labelX11.Text = "جمع مدیر قرارداد";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum05
            // 
            this.lblSum05.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum05.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum05.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum05.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum05.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum05.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum05.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum05.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum05.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum05.Location = new System.Drawing.Point(6, 119);
            this.lblSum05.Name = "lblSum05";
            this.lblSum05.Size = new System.Drawing.Size(156, 23);
            this.lblSum05.TabIndex = 48;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX8.Location = new System.Drawing.Point(168, 119);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(193, 23);
            this.labelX8.TabIndex = 51;
            this.labelX8.Text = "جمع مدیر معاملات";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum04
            // 
            this.lblSum04.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum04.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum04.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum04.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum04.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum04.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum04.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum04.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum04.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum04.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum04.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum04.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum04.Location = new System.Drawing.Point(6, 90);
            this.lblSum04.Name = "lblSum04";
            this.lblSum04.Size = new System.Drawing.Size(156, 23);
            this.lblSum04.TabIndex = 48;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX6.Location = new System.Drawing.Point(168, 90);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(193, 23);
            this.labelX6.TabIndex = 51;
            this.labelX6.Text = "جمع کمسیون املاک";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum03
            // 
            this.lblSum03.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum03.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum03.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum03.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum03.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum03.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum03.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum03.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum03.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum03.Location = new System.Drawing.Point(6, 61);
            this.lblSum03.Name = "lblSum03";
            this.lblSum03.Size = new System.Drawing.Size(156, 23);
            this.lblSum03.TabIndex = 48;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX3.Location = new System.Drawing.Point(168, 61);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(193, 23);
            this.labelX3.TabIndex = 51;
            this.labelX3.Text = "جمع مبلغ مانده";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum02
            // 
            this.lblSum02.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum02.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum02.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum02.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum02.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum02.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum02.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum02.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum02.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum02.Location = new System.Drawing.Point(6, 32);
            this.lblSum02.Name = "lblSum02";
            this.lblSum02.Size = new System.Drawing.Size(156, 23);
            this.lblSum02.TabIndex = 48;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.labelX1.Location = new System.Drawing.Point(168, 32);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(193, 23);
            this.labelX1.TabIndex = 51;
            this.labelX1.Text = "جمع مبلغ دریافتی";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSum01
            // 
            this.lblSum01.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.lblSum01.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSum01.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblSum01.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSum01.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderRightWidth = 1;
            this.lblSum01.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSum01.BackgroundStyle.BorderTopWidth = 1;
            this.lblSum01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSum01.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lblSum01.Location = new System.Drawing.Point(6, 3);
            this.lblSum01.Name = "lblSum01";
            this.lblSum01.Size = new System.Drawing.Size(156, 23);
            this.lblSum01.TabIndex = 48;
            // 
            // lbl01
            // 
            this.lbl01.BackColor = System.Drawing.Color.Transparent;
            this.lbl01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.lbl01.Location = new System.Drawing.Point(168, 3);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(193, 23);
            this.lbl01.TabIndex = 51;
            this.lbl01.Text = "مبلغ کل قراردادها";
            this.lbl01.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pnlMenu
            // 
            this.pnlMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMenu.Controls.Add(this.txtSearch);
            this.pnlMenu.Controls.Add(this.GridKhadamat);
            this.pnlMenu.Controls.Add(this.btnHideMenu);
            this.pnlMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlMenu.Location = new System.Drawing.Point(304, 141);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(374, 280);
            this.pnlMenu.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMenu.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMenu.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMenu.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMenu.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMenu.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMenu.Style.GradientAngle = 90;
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Text = "panelEx3";
            this.pnlMenu.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.FocusHighlightEnabled = true;
            this.txtSearch.Location = new System.Drawing.Point(67, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PreventEnterBeep = true;
            this.txtSearch.Size = new System.Drawing.Size(304, 27);
            this.txtSearch.TabIndex = 53;
            this.txtSearch.WatermarkText = "جستجو بر اساس نام";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // GridKhadamat
            // 
            this.GridKhadamat.AllowUserToAddRows = false;
            this.GridKhadamat.AllowUserToDeleteRows = false;
            this.GridKhadamat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridKhadamat.DefaultCellStyle = dataGridViewCellStyle5;
            this.GridKhadamat.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.GridKhadamat.Location = new System.Drawing.Point(3, 33);
            this.GridKhadamat.Name = "GridKhadamat";
            this.GridKhadamat.ReadOnly = true;
            this.GridKhadamat.RowHeadersWidth = 25;
            this.GridKhadamat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridKhadamat.Size = new System.Drawing.Size(368, 244);
            this.GridKhadamat.TabIndex = 0;
            this.GridKhadamat.Click += new System.EventHandler(this.GridKhadamat_Click);
            // 
            // btnHideMenu
            // 
            this.btnHideMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHideMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnHideMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideMenu.Image = Properties.Resources._1119;
            this.btnHideMenu.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnHideMenu.Location = new System.Drawing.Point(3, 3);
            this.btnHideMenu.Name = "btnHideMenu";
            this.btnHideMenu.Size = new System.Drawing.Size(26, 25);
            this.btnHideMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHideMenu.TabIndex = 52;
            this.btnHideMenu.Tooltip = "خروج از فرم جاری Esc";
            this.btnHideMenu.Click += new System.EventHandler(this.btnHideMenu_Click);
            // 
            // FrmReportAmlak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(982, 562);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GridRep);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.GridRepName);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.Name = "FrmReportAmlak";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش های تخصصی نرم افزار املاک";
            this.Load += new System.EventHandler(this.FrmReportAmlak_Load);
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridRepName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridRep).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.GridKhadamat).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel grpFilter;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.ButtonX btnYear;
        private DevComponents.DotNetBar.ButtonX btnMonth;
        private DevComponents.DotNetBar.ButtonX btnToDay;
        private DevComponents.DotNetBar.ButtonX btnSelectKharidar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameKh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKh;
        private Atf.UI.DateTimeSelector txtDateFactorTa;
        private Atf.UI.DateTimeSelector txtDateFactorAz;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridRepName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RepNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn RepName;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridRep;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnRepDesing;
        private DevComponents.DotNetBar.LabelX lblSum01;
        private DevComponents.DotNetBar.LabelX lbl01;
        private DevComponents.DotNetBar.LabelX lblCount;
        private DevComponents.DotNetBar.ButtonX btnPrinter;
        private DevComponents.DotNetBar.ButtonX btnSelectPer;
        private DevComponents.DotNetBar.ButtonX btnSelectMalek;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNamePer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodePer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameMalek;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMalek;
        private DevComponents.DotNetBar.LabelX lblSum11;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX lblSum10;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX lblSum09;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX lblSum08;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX lblSum07;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX lblSum06;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX lblSum05;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX lblSum04;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblSum03;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblSum02;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx pnlMenu;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridKhadamat;
        private DevComponents.DotNetBar.ButtonX btnHideMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearch;
        private System.Windows.Forms.ComboBox cmbTypeGharardad;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
