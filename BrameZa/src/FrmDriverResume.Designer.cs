namespace BrameZa
{
    partial class FrmDriverResume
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.NumGhabz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.txtCodeDriver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeMoshtarek = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtNumGhabz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtSearchMoshatri = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchDriver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtDescResume = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdResumeDriver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbTypeResume = new System.Windows.Forms.ComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnSelectCompany = new System.Windows.Forms.Button();
            this.btnSelectPeyk = new System.Windows.Forms.Button();
            this.txtNameMoshtarek = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameDriver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PnlGrid = new DevComponents.DotNetBar.PanelEx();
            this.GridAshkhas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridPeyk = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtDateResume = new Atf.UI.DateTimeSelector();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.PnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAshkhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPeyk)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumGhabz});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(3, 245);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 21;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(564, 280);
            this.GridView.TabIndex = 0;
            this.GridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseClick);
            // 
            // NumGhabz
            // 
            this.NumGhabz.DataPropertyName = "NumGhabz";
            this.NumGhabz.HeaderText = "NumGhabz";
            this.NumGhabz.Name = "NumGhabz";
            this.NumGhabz.ReadOnly = true;
            this.NumGhabz.Visible = false;
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Location = new System.Drawing.Point(135, 161);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(58, 63);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "جدید";
            this.btnNew.TextColor = System.Drawing.Color.Black;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Location = new System.Drawing.Point(72, 161);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 63);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "ثبت";
            this.btnSave.TextColor = System.Drawing.Color.Black;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(41, 41);
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDel.Location = new System.Drawing.Point(9, 161);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(58, 63);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 10;
            this.btnDel.Text = "حذف";
            this.btnDel.TextColor = System.Drawing.Color.Black;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtCodeDriver
            // 
            this.txtCodeDriver.Border.Class = "TextBoxBorder";
            this.txtCodeDriver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeDriver.FocusHighlightEnabled = true;
            this.txtCodeDriver.Location = new System.Drawing.Point(388, 40);
            this.txtCodeDriver.Name = "txtCodeDriver";
            this.txtCodeDriver.PreventEnterBeep = true;
            this.txtCodeDriver.Size = new System.Drawing.Size(72, 27);
            this.txtCodeDriver.TabIndex = 3;
            this.txtCodeDriver.Enter += new System.EventHandler(this.txtCodeDriver_Enter);
            this.txtCodeDriver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeDriver_KeyDown);
            this.txtCodeDriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeDriver_KeyPress);
            this.txtCodeDriver.Leave += new System.EventHandler(this.txtCodeDriver_Leave);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(463, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 23);
            this.labelX1.TabIndex = 24;
            this.labelX1.Text = "کد و نام پرسنل";
            // 
            // txtCodeMoshtarek
            // 
            this.txtCodeMoshtarek.Border.Class = "TextBoxBorder";
            this.txtCodeMoshtarek.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMoshtarek.FocusHighlightEnabled = true;
            this.txtCodeMoshtarek.Location = new System.Drawing.Point(388, 73);
            this.txtCodeMoshtarek.Name = "txtCodeMoshtarek";
            this.txtCodeMoshtarek.PreventEnterBeep = true;
            this.txtCodeMoshtarek.Size = new System.Drawing.Size(72, 27);
            this.txtCodeMoshtarek.TabIndex = 5;
            this.txtCodeMoshtarek.Enter += new System.EventHandler(this.txtCodeMoshtarek_Enter);
            this.txtCodeMoshtarek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeMoshtarek_KeyDown);
            this.txtCodeMoshtarek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeMoshtarek_KeyPress);
            this.txtCodeMoshtarek.Leave += new System.EventHandler(this.txtCodeMoshtarek_Leave);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(463, 74);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(91, 23);
            this.labelX2.TabIndex = 27;
            this.labelX2.Text = "کد و نام مشتری";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtDateResume);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.txtNumGhabz);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.txtDescResume);
            this.panelEx1.Controls.Add(this.txtIdResumeDriver);
            this.panelEx1.Controls.Add(this.cmbTypeResume);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.btnSelectCompany);
            this.panelEx1.Controls.Add(this.btnSelectPeyk);
            this.panelEx1.Controls.Add(this.txtNameMoshtarek);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txtCodeMoshtarek);
            this.panelEx1.Controls.Add(this.txtNameDriver);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.txtCodeDriver);
            this.panelEx1.Controls.Add(this.btnDel);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnNew);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(3, 8);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(564, 231);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(83, 9);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(65, 23);
            this.labelX6.TabIndex = 40;
            this.labelX6.Text = "شماره قبض";
            // 
            // txtNumGhabz
            // 
            this.txtNumGhabz.Border.Class = "TextBoxBorder";
            this.txtNumGhabz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumGhabz.FocusHighlightEnabled = true;
            this.txtNumGhabz.Location = new System.Drawing.Point(8, 8);
            this.txtNumGhabz.Name = "txtNumGhabz";
            this.txtNumGhabz.PreventEnterBeep = true;
            this.txtNumGhabz.Size = new System.Drawing.Size(72, 27);
            this.txtNumGhabz.TabIndex = 2;
            this.txtNumGhabz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumGhabz_KeyPress);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtSearchMoshatri);
            this.panelEx2.Controls.Add(this.txtSearchDriver);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(199, 183);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(358, 41);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 38;
            // 
            // txtSearchMoshatri
            // 
            this.txtSearchMoshatri.Border.Class = "TextBoxBorder";
            this.txtSearchMoshatri.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchMoshatri.Location = new System.Drawing.Point(3, 7);
            this.txtSearchMoshatri.Name = "txtSearchMoshatri";
            this.txtSearchMoshatri.PreventEnterBeep = true;
            this.txtSearchMoshatri.Size = new System.Drawing.Size(167, 27);
            this.txtSearchMoshatri.TabIndex = 1;
            this.txtSearchMoshatri.WatermarkText = "جستجو براساس نام مشتری";
            this.txtSearchMoshatri.TextChanged += new System.EventHandler(this.txtSearchMoshatri_TextChanged);
            // 
            // txtSearchDriver
            // 
            this.txtSearchDriver.Border.Class = "TextBoxBorder";
            this.txtSearchDriver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchDriver.Location = new System.Drawing.Point(176, 7);
            this.txtSearchDriver.Name = "txtSearchDriver";
            this.txtSearchDriver.PreventEnterBeep = true;
            this.txtSearchDriver.Size = new System.Drawing.Size(176, 27);
            this.txtSearchDriver.TabIndex = 0;
            this.txtSearchDriver.WatermarkText = "جستجو براساس نام راننده";
            this.txtSearchDriver.TextChanged += new System.EventHandler(this.txtSearchDriver_TextChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(466, 107);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(91, 23);
            this.labelX5.TabIndex = 37;
            this.labelX5.Text = "شرح";
            // 
            // txtDescResume
            // 
            this.txtDescResume.Border.Class = "TextBoxBorder";
            this.txtDescResume.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescResume.FocusHighlightEnabled = true;
            this.txtDescResume.Location = new System.Drawing.Point(9, 107);
            this.txtDescResume.MaxLength = 500;
            this.txtDescResume.Multiline = true;
            this.txtDescResume.Name = "txtDescResume";
            this.txtDescResume.PreventEnterBeep = true;
            this.txtDescResume.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescResume.Size = new System.Drawing.Size(451, 48);
            this.txtDescResume.TabIndex = 7;
            this.txtDescResume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescResume_KeyPress);
            // 
            // txtIdResumeDriver
            // 
            this.txtIdResumeDriver.Border.Class = "TextBoxBorder";
            this.txtIdResumeDriver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdResumeDriver.Location = new System.Drawing.Point(548, 152);
            this.txtIdResumeDriver.Name = "txtIdResumeDriver";
            this.txtIdResumeDriver.PreventEnterBeep = true;
            this.txtIdResumeDriver.Size = new System.Drawing.Size(3, 27);
            this.txtIdResumeDriver.TabIndex = 35;
            // 
            // cmbTypeResume
            // 
            this.cmbTypeResume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeResume.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbTypeResume.FormattingEnabled = true;
            this.cmbTypeResume.Items.AddRange(new object[] {
            "توبیخ",
            "تشویق"});
            this.cmbTypeResume.Location = new System.Drawing.Point(169, 8);
            this.cmbTypeResume.Name = "cmbTypeResume";
            this.cmbTypeResume.Size = new System.Drawing.Size(106, 28);
            this.cmbTypeResume.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(281, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(61, 23);
            this.labelX4.TabIndex = 33;
            this.labelX4.Text = "نوع عملکرد";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(463, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(91, 23);
            this.labelX3.TabIndex = 31;
            this.labelX3.Text = "تاریخ";
            // 
            // btnSelectCompany
            // 
            this.btnSelectCompany.BackgroundImage = global::BrameZa.Properties.Resources.user11_50;
            this.btnSelectCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectCompany.Location = new System.Drawing.Point(356, 73);
            this.btnSelectCompany.Name = "btnSelectCompany";
            this.btnSelectCompany.Size = new System.Drawing.Size(30, 27);
            this.btnSelectCompany.TabIndex = 30;
            this.btnSelectCompany.UseVisualStyleBackColor = true;
            // 
            // btnSelectPeyk
            // 
            this.btnSelectPeyk.BackgroundImage = global::BrameZa.Properties.Resources.Payk64_64;
            this.btnSelectPeyk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectPeyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPeyk.Location = new System.Drawing.Point(356, 40);
            this.btnSelectPeyk.Name = "btnSelectPeyk";
            this.btnSelectPeyk.Size = new System.Drawing.Size(30, 27);
            this.btnSelectPeyk.TabIndex = 29;
            this.btnSelectPeyk.UseVisualStyleBackColor = true;
            // 
            // txtNameMoshtarek
            // 
            this.txtNameMoshtarek.Border.Class = "TextBoxBorder";
            this.txtNameMoshtarek.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameMoshtarek.FocusHighlightEnabled = true;
            this.txtNameMoshtarek.Location = new System.Drawing.Point(9, 74);
            this.txtNameMoshtarek.Name = "txtNameMoshtarek";
            this.txtNameMoshtarek.PreventEnterBeep = true;
            this.txtNameMoshtarek.Size = new System.Drawing.Size(347, 27);
            this.txtNameMoshtarek.TabIndex = 6;
            this.txtNameMoshtarek.TextChanged += new System.EventHandler(this.txtNameMoshtarek_TextChanged);
            this.txtNameMoshtarek.Enter += new System.EventHandler(this.txtNameMoshtarek_Enter);
            this.txtNameMoshtarek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameMoshtarek_KeyDown);
            this.txtNameMoshtarek.Leave += new System.EventHandler(this.txtNameMoshtarek_Leave);
            // 
            // txtNameDriver
            // 
            this.txtNameDriver.Border.Class = "TextBoxBorder";
            this.txtNameDriver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameDriver.FocusHighlightEnabled = true;
            this.txtNameDriver.Location = new System.Drawing.Point(9, 41);
            this.txtNameDriver.Name = "txtNameDriver";
            this.txtNameDriver.PreventEnterBeep = true;
            this.txtNameDriver.Size = new System.Drawing.Size(347, 27);
            this.txtNameDriver.TabIndex = 4;
            this.txtNameDriver.TextChanged += new System.EventHandler(this.txtNameDriver_TextChanged);
            this.txtNameDriver.Enter += new System.EventHandler(this.txtNameDriver_Enter);
            this.txtNameDriver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameDriver_KeyDown);
            this.txtNameDriver.Leave += new System.EventHandler(this.txtNameDriver_Leave);
            // 
            // PnlGrid
            // 
            this.PnlGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.PnlGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PnlGrid.Controls.Add(this.GridAshkhas);
            this.PnlGrid.Controls.Add(this.GridPeyk);
            this.PnlGrid.DisabledBackColor = System.Drawing.Color.Empty;
            this.PnlGrid.Location = new System.Drawing.Point(147, 206);
            this.PnlGrid.Name = "PnlGrid";
            this.PnlGrid.Size = new System.Drawing.Size(275, 112);
            this.PnlGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PnlGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PnlGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PnlGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PnlGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PnlGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PnlGrid.Style.GradientAngle = 90;
            this.PnlGrid.TabIndex = 88;
            // 
            // GridAshkhas
            // 
            this.GridAshkhas.AllowUserToAddRows = false;
            this.GridAshkhas.AllowUserToDeleteRows = false;
            this.GridAshkhas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridAshkhas.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridAshkhas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridAshkhas.Location = new System.Drawing.Point(8, 28);
            this.GridAshkhas.Name = "GridAshkhas";
            this.GridAshkhas.ReadOnly = true;
            this.GridAshkhas.RowHeadersWidth = 20;
            this.GridAshkhas.Size = new System.Drawing.Size(192, 104);
            this.GridAshkhas.TabIndex = 2;
            this.GridAshkhas.Visible = false;
            // 
            // GridPeyk
            // 
            this.GridPeyk.AllowUserToAddRows = false;
            this.GridPeyk.AllowUserToDeleteRows = false;
            this.GridPeyk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridPeyk.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridPeyk.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridPeyk.Location = new System.Drawing.Point(140, 0);
            this.GridPeyk.Name = "GridPeyk";
            this.GridPeyk.ReadOnly = true;
            this.GridPeyk.RowHeadersWidth = 20;
            this.GridPeyk.Size = new System.Drawing.Size(168, 164);
            this.GridPeyk.TabIndex = 1;
            // 
            // txtDateResume
            // 
            this.txtDateResume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateResume.Location = new System.Drawing.Point(348, 8);
            this.txtDateResume.Name = "txtDateResume";
            this.txtDateResume.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateResume.Size = new System.Drawing.Size(112, 28);
            this.txtDateResume.TabIndex = 0;
            this.txtDateResume.UsePersianFormat = true;
            // 
            // FrmDriverResume
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(569, 525);
            this.Controls.Add(this.PnlGrid);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmDriverResume";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم ثبت عملکرد";
            this.Load += new System.EventHandler(this.FrmDriverResume_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.PnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAshkhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPeyk)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeDriver;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMoshtarek;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameMoshtarek;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameDriver;
        private System.Windows.Forms.Button btnSelectPeyk;
        private System.Windows.Forms.Button btnSelectCompany;
        private System.Windows.Forms.ComboBox cmbTypeResume;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescResume;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdResumeDriver;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchMoshatri;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchDriver;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumGhabz;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumGhabz;
        private DevComponents.DotNetBar.PanelEx PnlGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridAshkhas;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridPeyk;
        private Atf.UI.DateTimeSelector txtDateResume;
    }
}
