namespace BrameZa
{
    partial class FrmHedyeh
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtDateHedyeh = new Atf.UI.DateTimeSelector();
            this.txtNameDriver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearckMoshtari = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeDriver = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbNameHedyeh = new System.Windows.Forms.ComboBox();
            this.btnSelectCompany = new System.Windows.Forms.Button();
            this.btnSelectPeyk = new System.Windows.Forms.Button();
            this.txtNameMoshtarek = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurHedyeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtDescHedyeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeMoshtarek = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtidHedyeh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PnlGrid = new DevComponents.DotNetBar.PanelEx();
            this.GridAshkhas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridPeyk = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.PnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAshkhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPeyk)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtDateHedyeh);
            this.panelEx1.Controls.Add(this.txtNameDriver);
            this.panelEx1.Controls.Add(this.txtSearchPer);
            this.panelEx1.Controls.Add(this.txtSearckMoshtari);
            this.panelEx1.Controls.Add(this.txtCodeDriver);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.cmbNameHedyeh);
            this.panelEx1.Controls.Add(this.btnSelectCompany);
            this.panelEx1.Controls.Add(this.btnSelectPeyk);
            this.panelEx1.Controls.Add(this.txtNameMoshtarek);
            this.panelEx1.Controls.Add(this.txtCurHedyeh);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtDescHedyeh);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.txtCodeMoshtarek);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.txtidHedyeh);
            this.panelEx1.Controls.Add(this.btnDel);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnNew);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(3, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(665, 281);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Click += new System.EventHandler(this.txtDescHedyeh_Enter);
            // 
            // txtDateHedyeh
            // 
            this.txtDateHedyeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateHedyeh.Location = new System.Drawing.Point(431, 9);
            this.txtDateHedyeh.Name = "txtDateHedyeh";
            this.txtDateHedyeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateHedyeh.Size = new System.Drawing.Size(112, 28);
            this.txtDateHedyeh.TabIndex = 37;
            this.txtDateHedyeh.UsePersianFormat = true;
            this.txtDateHedyeh.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            // 
            // txtNameDriver
            // 
            this.txtNameDriver.Border.Class = "TextBoxBorder";
            this.txtNameDriver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameDriver.Location = new System.Drawing.Point(29, 177);
            this.txtNameDriver.Name = "txtNameDriver";
            this.txtNameDriver.PreventEnterBeep = true;
            this.txtNameDriver.Size = new System.Drawing.Size(400, 27);
            this.txtNameDriver.TabIndex = 7;
            this.txtNameDriver.TextChanged += new System.EventHandler(this.txtNameDriver_TextChanged);
            this.txtNameDriver.Enter += new System.EventHandler(this.txtNameDriver_Enter);
            this.txtNameDriver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameDriver_KeyDown);
            // 
            // txtSearchPer
            // 
            this.txtSearchPer.Border.Class = "TextBoxBorder";
            this.txtSearchPer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchPer.Location = new System.Drawing.Point(276, 248);
            this.txtSearchPer.Name = "txtSearchPer";
            this.txtSearchPer.Size = new System.Drawing.Size(180, 27);
            this.txtSearchPer.TabIndex = 6;
            this.txtSearchPer.WatermarkText = "جستجو براساس نام پرسنل";
            this.txtSearchPer.TextChanged += new System.EventHandler(this.txtSearchPer_TextChanged);
            this.txtSearchPer.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            // 
            // txtSearckMoshtari
            // 
            this.txtSearckMoshtari.Border.Class = "TextBoxBorder";
            this.txtSearckMoshtari.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearckMoshtari.Location = new System.Drawing.Point(460, 248);
            this.txtSearckMoshtari.Name = "txtSearckMoshtari";
            this.txtSearckMoshtari.Size = new System.Drawing.Size(184, 27);
            this.txtSearckMoshtari.TabIndex = 6;
            this.txtSearckMoshtari.WatermarkText = "جستجو براساس نام مشترک";
            this.txtSearckMoshtari.TextChanged += new System.EventHandler(this.txtSearckMoshtari_TextChanged);
            this.txtSearckMoshtari.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            // 
            // txtCodeDriver
            // 
            this.txtCodeDriver.Border.Class = "TextBoxBorder";
            this.txtCodeDriver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeDriver.Location = new System.Drawing.Point(460, 176);
            this.txtCodeDriver.Name = "txtCodeDriver";
            this.txtCodeDriver.PreventEnterBeep = true;
            this.txtCodeDriver.Size = new System.Drawing.Size(84, 27);
            this.txtCodeDriver.TabIndex = 6;
            this.txtCodeDriver.TextChanged += new System.EventHandler(this.txtCodeDriver_TextChanged);
            this.txtCodeDriver.Enter += new System.EventHandler(this.txtCodeDriver_Enter);
            this.txtCodeDriver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeDriver_KeyDown);
            this.txtCodeDriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeDriver_KeyPress);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(549, 180);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(101, 20);
            this.labelX6.TabIndex = 36;
            this.labelX6.Text = "کد و نام پرسنل";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(549, 143);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(101, 20);
            this.labelX5.TabIndex = 35;
            this.labelX5.Text = "نوع هدیه";
            // 
            // cmbNameHedyeh
            // 
            this.cmbNameHedyeh.DisplayMember = "DescItem";
            this.cmbNameHedyeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNameHedyeh.FormattingEnabled = true;
            this.cmbNameHedyeh.Location = new System.Drawing.Point(353, 143);
            this.cmbNameHedyeh.Name = "cmbNameHedyeh";
            this.cmbNameHedyeh.Size = new System.Drawing.Size(189, 28);
            this.cmbNameHedyeh.TabIndex = 5;
            this.cmbNameHedyeh.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            this.cmbNameHedyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNameHedyeh_KeyPress);
            // 
            // btnSelectCompany
            // 
            this.btnSelectCompany.BackgroundImage = global::BrameZa.Properties.Resources.user11_50;
            this.btnSelectCompany.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectCompany.Location = new System.Drawing.Point(430, 43);
            this.btnSelectCompany.Name = "btnSelectCompany";
            this.btnSelectCompany.Size = new System.Drawing.Size(30, 27);
            this.btnSelectCompany.TabIndex = 33;
            this.btnSelectCompany.UseVisualStyleBackColor = true;
            this.btnSelectCompany.Click += new System.EventHandler(this.btnSelectCompany_Click);
            // 
            // btnSelectPeyk
            // 
            this.btnSelectPeyk.BackgroundImage = global::BrameZa.Properties.Resources.Payk64_64;
            this.btnSelectPeyk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectPeyk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPeyk.Location = new System.Drawing.Point(430, 176);
            this.btnSelectPeyk.Name = "btnSelectPeyk";
            this.btnSelectPeyk.Size = new System.Drawing.Size(30, 27);
            this.btnSelectPeyk.TabIndex = 32;
            this.btnSelectPeyk.UseVisualStyleBackColor = true;
            this.btnSelectPeyk.Click += new System.EventHandler(this.btnSelectPeyk_Click);
            // 
            // txtNameMoshtarek
            // 
            this.txtNameMoshtarek.Border.Class = "TextBoxBorder";
            this.txtNameMoshtarek.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameMoshtarek.Location = new System.Drawing.Point(29, 43);
            this.txtNameMoshtarek.Name = "txtNameMoshtarek";
            this.txtNameMoshtarek.PreventEnterBeep = true;
            this.txtNameMoshtarek.Size = new System.Drawing.Size(400, 27);
            this.txtNameMoshtarek.TabIndex = 2;
            this.txtNameMoshtarek.TextChanged += new System.EventHandler(this.txtNameMoshtarek_TextChanged);
            this.txtNameMoshtarek.Enter += new System.EventHandler(this.txtNameMoshtarek_Enter);
            this.txtNameMoshtarek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameMoshtarek_KeyDown);
            // 
            // txtCurHedyeh
            // 
            this.txtCurHedyeh.Border.Class = "TextBoxBorder";
            this.txtCurHedyeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurHedyeh.Location = new System.Drawing.Point(435, 109);
            this.txtCurHedyeh.Name = "txtCurHedyeh";
            this.txtCurHedyeh.PreventEnterBeep = true;
            this.txtCurHedyeh.Size = new System.Drawing.Size(108, 27);
            this.txtCurHedyeh.TabIndex = 4;
            this.txtCurHedyeh.TextChanged += new System.EventHandler(this.txtCurHedyeh_TextChanged);
            this.txtCurHedyeh.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            this.txtCurHedyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurHedyeh_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(549, 112);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(101, 20);
            this.labelX4.TabIndex = 29;
            this.labelX4.Text = "مبلغ هدیه";
            // 
            // txtDescHedyeh
            // 
            this.txtDescHedyeh.Border.Class = "TextBoxBorder";
            this.txtDescHedyeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescHedyeh.Location = new System.Drawing.Point(29, 76);
            this.txtDescHedyeh.Name = "txtDescHedyeh";
            this.txtDescHedyeh.PreventEnterBeep = true;
            this.txtDescHedyeh.Size = new System.Drawing.Size(514, 27);
            this.txtDescHedyeh.TabIndex = 3;
            this.txtDescHedyeh.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            this.txtDescHedyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescHedyeh_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(549, 79);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(101, 20);
            this.labelX3.TabIndex = 27;
            this.labelX3.Text = "شرح هدیه";
            // 
            // txtCodeMoshtarek
            // 
            this.txtCodeMoshtarek.Border.Class = "TextBoxBorder";
            this.txtCodeMoshtarek.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeMoshtarek.Location = new System.Drawing.Point(461, 43);
            this.txtCodeMoshtarek.Name = "txtCodeMoshtarek";
            this.txtCodeMoshtarek.PreventEnterBeep = true;
            this.txtCodeMoshtarek.Size = new System.Drawing.Size(82, 27);
            this.txtCodeMoshtarek.TabIndex = 1;
            this.txtCodeMoshtarek.TextChanged += new System.EventHandler(this.txtCodeMoshtarek_TextChanged);
            this.txtCodeMoshtarek.Enter += new System.EventHandler(this.txtCodeMoshtarek_Enter);
            this.txtCodeMoshtarek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeMoshtarek_KeyDown);
            this.txtCodeMoshtarek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeMoshtarek_KeyPress);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(549, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(101, 20);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "کد و نام مشتری";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(549, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(101, 20);
            this.labelX1.TabIndex = 23;
            this.labelX1.Text = "تاریخ هدیه";
            // 
            // txtidHedyeh
            // 
            this.txtidHedyeh.Border.Class = "TextBoxBorder";
            this.txtidHedyeh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtidHedyeh.Location = new System.Drawing.Point(152, 8);
            this.txtidHedyeh.Name = "txtidHedyeh";
            this.txtidHedyeh.PreventEnterBeep = true;
            this.txtidHedyeh.Size = new System.Drawing.Size(30, 27);
            this.txtidHedyeh.TabIndex = 22;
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
            this.btnDel.Location = new System.Drawing.Point(29, 210);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(58, 63);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 21;
            this.btnDel.Text = "حذف";
            this.btnDel.TextColor = System.Drawing.Color.Black;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.btnDel.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Location = new System.Drawing.Point(92, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 63);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "ثبت";
            this.btnSave.TextColor = System.Drawing.Color.Black;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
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
            this.btnNew.Location = new System.Drawing.Point(155, 210);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(58, 63);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "جدید";
            this.btnNew.TextColor = System.Drawing.Color.Black;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnNew.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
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
            this.GridView.Location = new System.Drawing.Point(3, 292);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 20;
            this.GridView.Size = new System.Drawing.Size(664, 238);
            this.GridView.TabIndex = 1;
            this.GridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellClick);
            this.GridView.Enter += new System.EventHandler(this.txtDescHedyeh_Enter);
            // 
            // PnlGrid
            // 
            this.PnlGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.PnlGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PnlGrid.Controls.Add(this.GridAshkhas);
            this.PnlGrid.Controls.Add(this.GridPeyk);
            this.PnlGrid.DisabledBackColor = System.Drawing.Color.Empty;
            this.PnlGrid.Location = new System.Drawing.Point(198, 276);
            this.PnlGrid.Name = "PnlGrid";
            this.PnlGrid.Size = new System.Drawing.Size(275, 112);
            this.PnlGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PnlGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PnlGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PnlGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PnlGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PnlGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PnlGrid.Style.GradientAngle = 90;
            this.PnlGrid.TabIndex = 86;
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
            this.GridAshkhas.Click += new System.EventHandler(this.GridAshkhas_Click);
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
            this.GridPeyk.Click += new System.EventHandler(this.GridPeyk_Click);
            // 
            // FrmHedyeh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(671, 532);
            this.Controls.Add(this.PnlGrid);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmHedyeh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم ثبت و مدیریت هدایا";
            this.Load += new System.EventHandler(this.FrmHedyeh_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.PnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAshkhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPeyk)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameMoshtarek;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurHedyeh;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescHedyeh;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeMoshtarek;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtidHedyeh;
        private System.Windows.Forms.Button btnSelectCompany;
        private System.Windows.Forms.Button btnSelectPeyk;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameDriver;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeDriver;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ComboBox cmbNameHedyeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn idHedyehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateHedyehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeMoshtarekDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameMoshtarekDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descHedyehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn curHedyehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameHedyehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDriverDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchPer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearckMoshtari;
        private DevComponents.DotNetBar.PanelEx PnlGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridAshkhas;
        private System.Windows.Forms.DataGridViewTextBoxColumn idMoshtarekDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateEshterakDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn telphoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mantaghehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nahiyehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descMoshtarekDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isGoodDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isBadDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTavoladDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeMelliDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeEkhesadiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isRakedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descForUserDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn takhfifDarsadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addDarsadDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridPeyk;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateEnterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateExitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telDariverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeMelliDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numGavahiDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pelakCarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelCarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsadDriverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkTarhCarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkZojCarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberKartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pathPhotoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pathSoundDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtShNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtNumBimehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtNameFaterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtDateTavalodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtSaderehDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtZamenDataGridViewTextBoxColumn;
        private Atf.UI.DateTimeSelector txtDateHedyeh;
    }
}
