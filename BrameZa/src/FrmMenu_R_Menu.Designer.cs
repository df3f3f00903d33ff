namespace BrameZa
{
    partial class FrmMenu_R_Menu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu_R_Menu));
            this.grpSelect = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.R_IdMenu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DasteGhaza = new System.Windows.Forms.ComboBox();
            this.NameMenu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeMenu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TedadMenu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameRep = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.gridListMenu = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridGhararSub = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.IdR_Ghaza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_IdGhaza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_IdGhazaSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_NameGhaza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEdit = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.btnDelMenu = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.FlagEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonXColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.dataGridViewButtonXColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.grpSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGhararSub)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSelect
            // 
            this.grpSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSelect.Controls.Add(this.btnSave);
            this.grpSelect.Controls.Add(this.btnExit);
            this.grpSelect.Controls.Add(this.R_IdMenu);
            this.grpSelect.Controls.Add(this.DasteGhaza);
            this.grpSelect.Controls.Add(this.NameMenu);
            this.grpSelect.Controls.Add(this.CodeMenu);
            this.grpSelect.Controls.Add(this.TedadMenu);
            this.grpSelect.Controls.Add(this.txtNameRep);
            this.grpSelect.Controls.Add(this.labelX1);
            this.grpSelect.Controls.Add(this.labelX2);
            this.grpSelect.Controls.Add(this.btnAdd);
            this.grpSelect.Controls.Add(this.gridListMenu);
            this.grpSelect.Controls.Add(this.GridGhararSub);
            this.grpSelect.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpSelect.Location = new System.Drawing.Point(4, 5);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(601, 503);
            this.grpSelect.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSelect.Style.BackColorGradientAngle = 90;
            this.grpSelect.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSelect.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderBottomWidth = 1;
            this.grpSelect.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSelect.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderLeftWidth = 1;
            this.grpSelect.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderRightWidth = 1;
            this.grpSelect.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSelect.Style.BorderTopWidth = 1;
            this.grpSelect.Style.CornerDiameter = 4;
            this.grpSelect.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSelect.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpSelect.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSelect.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSelect.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSelect.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSelect.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(555, 457);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 21;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(5, 457);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 23;
            // 
            // R_IdMenu
            // 
            this.R_IdMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.R_IdMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.R_IdMenu.FocusHighlightEnabled = true;
            this.R_IdMenu.Location = new System.Drawing.Point(352, 2);
            this.R_IdMenu.Name = "R_IdMenu";
            this.R_IdMenu.Size = new System.Drawing.Size(30, 21);
            this.R_IdMenu.TabIndex = 20;
            // 
            // DasteGhaza
            // 
            this.DasteGhaza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DasteGhaza.FormattingEnabled = true;
            this.DasteGhaza.Location = new System.Drawing.Point(3, 3);
            this.DasteGhaza.Name = "DasteGhaza";
            this.DasteGhaza.Size = new System.Drawing.Size(191, 28);
            this.DasteGhaza.TabIndex = 1;
            this.DasteGhaza.SelectedIndexChanged += new System.EventHandler(this.DasteGhaza_SelectedIndexChanged);
            this.DasteGhaza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DasteGhaza_KeyDown);
            // 
            // NameMenu
            // 
            this.NameMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NameMenu.Border.Class = "TextBoxBorder";
            this.NameMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameMenu.Enabled = false;
            this.NameMenu.FocusHighlightEnabled = true;
            this.NameMenu.Location = new System.Drawing.Point(148, 257);
            this.NameMenu.Name = "NameMenu";
            this.NameMenu.Size = new System.Drawing.Size(256, 27);
            this.NameMenu.TabIndex = 18;
            this.NameMenu.WatermarkText = "نام منوی انتخابی";
            // 
            // CodeMenu
            // 
            this.CodeMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CodeMenu.Border.Class = "TextBoxBorder";
            this.CodeMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeMenu.FocusHighlightEnabled = true;
            this.CodeMenu.Location = new System.Drawing.Point(388, -3);
            this.CodeMenu.Name = "CodeMenu";
            this.CodeMenu.Size = new System.Drawing.Size(30, 27);
            this.CodeMenu.TabIndex = 3;
            // 
            // TedadMenu
            // 
            this.TedadMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TedadMenu.Border.Class = "TextBoxBorder";
            this.TedadMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TedadMenu.FocusHighlightEnabled = true;
            this.TedadMenu.Location = new System.Drawing.Point(410, 258);
            this.TedadMenu.Name = "TedadMenu";
            this.TedadMenu.Size = new System.Drawing.Size(65, 27);
            this.TedadMenu.TabIndex = 3;
            this.TedadMenu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TedadMenu.WatermarkText = "تعداد";
            // 
            // txtNameRep
            // 
            this.txtNameRep.Border.Class = "TextBoxBorder";
            this.txtNameRep.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameRep.FocusHighlightEnabled = true;
            this.txtNameRep.Location = new System.Drawing.Point(197, 4);
            this.txtNameRep.Name = "txtNameRep";
            this.txtNameRep.Size = new System.Drawing.Size(149, 27);
            this.txtNameRep.TabIndex = 0;
            this.txtNameRep.WatermarkText = "فیلتر براساس نام منو";
            this.txtNameRep.TextChanged += new System.EventHandler(this.txtNameRep_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(395, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(192, 20);
            this.labelX1.TabIndex = 19;
            this.labelX1.Text = "نام منو را از لیست زیر انتخاب کنید";
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(481, 257);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(107, 23);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "تعداد منوی مرتبط";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Image = global::BrameZa.Properties.Resources.wucltux_dll_10_09___Copy;
            this.btnAdd.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnAdd.Location = new System.Drawing.Point(4, 254);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(138, 33);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "اضافه کردن به لیست";
            this.btnAdd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnAdd.Tooltip = "فراخوانی فرم ثبت اشخاص و اشتراکCtrl+M";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridListMenu
            // 
            this.gridListMenu.AllowUserToAddRows = false;
            this.gridListMenu.AllowUserToDeleteRows = false;
            this.gridListMenu.AllowUserToOrderColumns = true;
            this.gridListMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridListMenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridListMenu.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridListMenu.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridListMenu.Location = new System.Drawing.Point(3, 37);
            this.gridListMenu.Name = "gridListMenu";
            this.gridListMenu.ReadOnly = true;
            this.gridListMenu.RowHeadersWidth = 25;
            this.gridListMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridListMenu.Size = new System.Drawing.Size(589, 214);
            this.gridListMenu.TabIndex = 2;
            this.gridListMenu.Click += new System.EventHandler(this.gridListMenu_Click);
            this.gridListMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridListMenu_KeyDown);
            // 
            // GridGhararSub
            // 
            this.GridGhararSub.AllowUserToAddRows = false;
            this.GridGhararSub.AllowUserToDeleteRows = false;
            this.GridGhararSub.AllowUserToOrderColumns = true;
            this.GridGhararSub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GridGhararSub.ColumnHeadersHeight = 25;
            this.GridGhararSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridGhararSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdR_Ghaza,
            this.R_IdGhaza,
            this.R_IdGhazaSub,
            this.R_NameGhaza,
            this.Tedad,
            this.btnEdit,
            this.btnDelMenu,
            this.FlagEdit,
            this.FlagDel});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridGhararSub.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridGhararSub.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridGhararSub.Location = new System.Drawing.Point(4, 289);
            this.GridGhararSub.Name = "GridGhararSub";
            this.GridGhararSub.ReadOnly = true;
            this.GridGhararSub.RowHeadersWidth = 25;
            this.GridGhararSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridGhararSub.Size = new System.Drawing.Size(589, 162);
            this.GridGhararSub.TabIndex = 5;
            this.GridGhararSub.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridGhararSub_CellMouseClick);
            this.GridGhararSub.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGhararSub_CellMouseEnter);
            // 
            // IdR_Ghaza
            // 
            this.IdR_Ghaza.HeaderText = "آی دی";
            this.IdR_Ghaza.Name = "IdR_Ghaza";
            this.IdR_Ghaza.ReadOnly = true;
            this.IdR_Ghaza.Visible = false;
            // 
            // R_IdGhaza
            // 
            this.R_IdGhaza.HeaderText = "کد منو";
            this.R_IdGhaza.Name = "R_IdGhaza";
            this.R_IdGhaza.ReadOnly = true;
            this.R_IdGhaza.Visible = false;
            // 
            // R_IdGhazaSub
            // 
            this.R_IdGhazaSub.HeaderText = "کد زیرمنو";
            this.R_IdGhazaSub.Name = "R_IdGhazaSub";
            this.R_IdGhazaSub.ReadOnly = true;
            this.R_IdGhazaSub.Visible = false;
            // 
            // R_NameGhaza
            // 
            this.R_NameGhaza.HeaderText = "نام منو";
            this.R_NameGhaza.Name = "R_NameGhaza";
            this.R_NameGhaza.ReadOnly = true;
            this.R_NameGhaza.Width = 300;
            // 
            // Tedad
            // 
            this.Tedad.HeaderText = "تعداد ";
            this.Tedad.Name = "Tedad";
            this.Tedad.ReadOnly = true;
            this.Tedad.Width = 130;
            // 
            // btnEdit
            // 
            this.btnEdit.HeaderText = "";
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ReadOnly = true;
            this.btnEdit.Text = null;
            this.btnEdit.Visible = false;
            this.btnEdit.Width = 40;
            // 
            // btnDelMenu
            // 
            this.btnDelMenu.HeaderText = "";
            this.btnDelMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnDelMenu.Image")));
            this.btnDelMenu.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btnDelMenu.Name = "btnDelMenu";
            this.btnDelMenu.ReadOnly = true;
            this.btnDelMenu.Text = null;
            this.btnDelMenu.Width = 40;
            // 
            // FlagEdit
            // 
            this.FlagEdit.HeaderText = "Edit";
            this.FlagEdit.Name = "FlagEdit";
            this.FlagEdit.ReadOnly = true;
            this.FlagEdit.Visible = false;
            // 
            // FlagDel
            // 
            this.FlagDel.HeaderText = "Del";
            this.FlagDel.Name = "FlagDel";
            this.FlagDel.ReadOnly = true;
            this.FlagDel.Visible = false;
            // 
            // dataGridViewButtonXColumn1
            // 
            this.dataGridViewButtonXColumn1.HeaderText = "";
            this.dataGridViewButtonXColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewButtonXColumn1.Image")));
            this.dataGridViewButtonXColumn1.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.dataGridViewButtonXColumn1.Name = "dataGridViewButtonXColumn1";
            this.dataGridViewButtonXColumn1.Text = null;
            this.dataGridViewButtonXColumn1.Width = 40;
            // 
            // dataGridViewButtonXColumn2
            // 
            this.dataGridViewButtonXColumn2.HeaderText = "";
            this.dataGridViewButtonXColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewButtonXColumn2.Image")));
            this.dataGridViewButtonXColumn2.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.dataGridViewButtonXColumn2.Name = "dataGridViewButtonXColumn2";
            this.dataGridViewButtonXColumn2.Text = null;
            this.dataGridViewButtonXColumn2.Width = 40;
            // 
            // FrmMenu_R_Menu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(611, 514);
            this.Controls.Add(this.grpSelect);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMenu_R_Menu";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم ارتباط منوها با یکدیگر";
            this.Load += new System.EventHandler(this.FrmMenu_R_Menu_Load);
            this.grpSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridListMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGhararSub)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel grpSelect;
        private DevComponents.DotNetBar.Controls.TextBoxX R_IdMenu;
        private System.Windows.Forms.ComboBox DasteGhaza;
        private DevComponents.DotNetBar.Controls.TextBoxX NameMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX TedadMenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameRep;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridListMenu;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridGhararSub;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn dataGridViewButtonXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn dataGridViewButtonXColumn2;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdR_Ghaza;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdGhaza;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_IdGhazaSub;
        private System.Windows.Forms.DataGridViewTextBoxColumn R_NameGhaza;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tedad;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnEdit;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn btnDelMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagDel;
    }
}
