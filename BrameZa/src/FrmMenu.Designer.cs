namespace BrameZa
{
    partial class FrmMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu));
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpMenu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.CurTamam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.imgMenu = new System.Windows.Forms.PictureBox();
            this.chkNoMaliyat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoTakhfif = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOtherMenu = new DevComponents.DotNetBar.ButtonX();
            this.btnMavad = new DevComponents.DotNetBar.ButtonX();
            this.NamayeshMenu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnImage = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btnOlaviyat = new DevComponents.DotNetBar.ButtonX();
            this.KeyMiyanbor = new System.Windows.Forms.ComboBox();
            this.GroupChap = new System.Windows.Forms.ComboBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.MablaghGhaza2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeKalaInAnbar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DarsadTakhfif = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MablaghBaste = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MablaghGhaza = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameKalaAnbar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMavad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameEn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameGhaza = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.IdGhaza = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeGhaza = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.OlaviyatGhaza = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ChkInAnbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.DasteGhaza = new System.Windows.Forms.ComboBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.DasteGhazaRep = new System.Windows.Forms.ComboBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.chkRakedRep = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtNameRep = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnDesc = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.CodeMenu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMenu)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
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
            this.GridView.Location = new System.Drawing.Point(473, 45);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(532, 453);
            this.GridView.TabIndex = 2;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // grpMenu
            // 
            this.grpMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpMenu.Controls.Add(this.CurTamam);
            this.grpMenu.Controls.Add(this.imgMenu);
            this.grpMenu.Controls.Add(this.chkNoMaliyat);
            this.grpMenu.Controls.Add(this.chkNoTakhfif);
            this.grpMenu.Controls.Add(this.btnOtherMenu);
            this.grpMenu.Controls.Add(this.btnMavad);
            this.grpMenu.Controls.Add(this.NamayeshMenu);
            this.grpMenu.Controls.Add(this.btnImage);
            this.grpMenu.Controls.Add(this.buttonX2);
            this.grpMenu.Controls.Add(this.btnOlaviyat);
            this.grpMenu.Controls.Add(this.KeyMiyanbor);
            this.grpMenu.Controls.Add(this.GroupChap);
            this.grpMenu.Controls.Add(this.labelX12);
            this.grpMenu.Controls.Add(this.labelX5);
            this.grpMenu.Controls.Add(this.labelX8);
            this.grpMenu.Controls.Add(this.labelX10);
            this.grpMenu.Controls.Add(this.labelX15);
            this.grpMenu.Controls.Add(this.labelX16);
            this.grpMenu.Controls.Add(this.labelX9);
            this.grpMenu.Controls.Add(this.labelX7);
            this.grpMenu.Controls.Add(this.labelX4);
            this.grpMenu.Controls.Add(this.labelX14);
            this.grpMenu.Controls.Add(this.labelX6);
            this.grpMenu.Controls.Add(this.labelX3);
            this.grpMenu.Controls.Add(this.labelX1);
            this.grpMenu.Controls.Add(this.MablaghGhaza2);
            this.grpMenu.Controls.Add(this.CodeKalaInAnbar);
            this.grpMenu.Controls.Add(this.DarsadTakhfif);
            this.grpMenu.Controls.Add(this.MablaghBaste);
            this.grpMenu.Controls.Add(this.BarCode);
            this.grpMenu.Controls.Add(this.MablaghGhaza);
            this.grpMenu.Controls.Add(this.NameKalaAnbar);
            this.grpMenu.Controls.Add(this.txtMavad);
            this.grpMenu.Controls.Add(this.NameEn);
            this.grpMenu.Controls.Add(this.NameGhaza);
            this.grpMenu.Controls.Add(this.IdGhaza);
            this.grpMenu.Controls.Add(this.CodeGhaza);
            this.grpMenu.Controls.Add(this.OlaviyatGhaza);
            this.grpMenu.Controls.Add(this.ChkInAnbar);
            this.grpMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpMenu.Enabled = false;
            this.grpMenu.Location = new System.Drawing.Point(3, 3);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(464, 433);
            this.grpMenu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpMenu.Style.BackColorGradientAngle = 90;
            this.grpMenu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpMenu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderBottomWidth = 1;
            this.grpMenu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpMenu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderLeftWidth = 1;
            this.grpMenu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderRightWidth = 1;
            this.grpMenu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMenu.Style.BorderTopWidth = 1;
            this.grpMenu.Style.CornerDiameter = 4;
            this.grpMenu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpMenu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpMenu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpMenu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpMenu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMenu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMenu.TabIndex = 0;
            // 
            // CurTamam
            // 
            this.CurTamam.Border.Class = "TextBoxBorder";
            this.CurTamam.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CurTamam.FocusHighlightEnabled = true;
            this.CurTamam.Location = new System.Drawing.Point(6, 167);
            this.CurTamam.Name = "CurTamam";
            this.CurTamam.PreventEnterBeep = true;
            this.CurTamam.Size = new System.Drawing.Size(118, 27);
            this.CurTamam.TabIndex = 8;
            this.CurTamam.TextChanged += new System.EventHandler(this.CurTamam_TextChanged);
            this.CurTamam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurTamam_KeyDown);
            this.CurTamam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatGhaza_KeyPress);
            // 
            // imgMenu
            // 
            this.imgMenu.BackColor = System.Drawing.Color.Transparent;
            this.imgMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgMenu.Location = new System.Drawing.Point(6, 253);
            this.imgMenu.Name = "imgMenu";
            this.imgMenu.Size = new System.Drawing.Size(140, 140);
            this.imgMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgMenu.TabIndex = 35;
            this.imgMenu.TabStop = false;
            // 
            // chkNoMaliyat
            // 
            this.chkNoMaliyat.BackColor = System.Drawing.Color.Transparent;
            this.chkNoMaliyat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoMaliyat.Location = new System.Drawing.Point(6, 214);
            this.chkNoMaliyat.Name = "chkNoMaliyat";
            this.chkNoMaliyat.Size = new System.Drawing.Size(159, 20);
            this.chkNoMaliyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoMaliyat.TabIndex = 12;
            this.chkNoMaliyat.Text = "فاقد مالیات بر ارزش افزوده";
            // 
            // chkNoTakhfif
            // 
            this.chkNoTakhfif.BackColor = System.Drawing.Color.Transparent;
            this.chkNoTakhfif.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoTakhfif.Location = new System.Drawing.Point(8, 194);
            this.chkNoTakhfif.Name = "chkNoTakhfif";
            this.chkNoTakhfif.Size = new System.Drawing.Size(157, 20);
            this.chkNoTakhfif.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNoTakhfif.TabIndex = 11;
            this.chkNoTakhfif.Text = "فاقد تخفیف در فروش";
            // 
            // btnOtherMenu
            // 
            this.btnOtherMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOtherMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOtherMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOtherMenu.Enabled = false;
            this.btnOtherMenu.Image = global::BrameZa.Properties.Resources.Change1;
            this.btnOtherMenu.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnOtherMenu.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnOtherMenu.Location = new System.Drawing.Point(263, 264);
            this.btnOtherMenu.Name = "btnOtherMenu";
            this.btnOtherMenu.Size = new System.Drawing.Size(110, 36);
            this.btnOtherMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOtherMenu.TabIndex = 3;
            this.btnOtherMenu.Text = "ارتباط با منوی دیگر";
            this.btnOtherMenu.Click += new System.EventHandler(this.btnOtherMenu_Click);
            // 
            // btnMavad
            // 
            this.btnMavad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMavad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMavad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMavad.Enabled = false;
            this.btnMavad.Image = global::BrameZa.Properties.Resources.Acc07;
            this.btnMavad.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMavad.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnMavad.Location = new System.Drawing.Point(150, 264);
            this.btnMavad.Name = "btnMavad";
            this.btnMavad.Size = new System.Drawing.Size(110, 36);
            this.btnMavad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMavad.TabIndex = 3;
            this.btnMavad.Text = "فرمول مواد متشکله";
            this.btnMavad.Click += new System.EventHandler(this.btnMavad_Click);
            // 
            // NamayeshMenu
            // 
            this.NamayeshMenu.BackColor = System.Drawing.Color.Transparent;
            this.NamayeshMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NamayeshMenu.Location = new System.Drawing.Point(6, 233);
            this.NamayeshMenu.Name = "NamayeshMenu";
            this.NamayeshMenu.Size = new System.Drawing.Size(159, 20);
            this.NamayeshMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NamayeshMenu.TabIndex = 13;
            this.NamayeshMenu.Text = "عدم نمایش در منو";
            // 
            // btnImage
            // 
            this.btnImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImage.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImage.Location = new System.Drawing.Point(7, 398);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(139, 27);
            this.btnImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImage.TabIndex = 16;
            this.btnImage.Text = "انتخاب تصویر";
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(301, 330);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(19, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 15;
            this.buttonX2.Text = "...";
            // 
            // btnOlaviyat
            // 
            this.btnOlaviyat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOlaviyat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOlaviyat.Location = new System.Drawing.Point(276, 2);
            this.btnOlaviyat.Name = "btnOlaviyat";
            this.btnOlaviyat.Size = new System.Drawing.Size(27, 27);
            this.btnOlaviyat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOlaviyat.TabIndex = 33;
            this.btnOlaviyat.Text = "<<";
            this.btnOlaviyat.Click += new System.EventHandler(this.btnOlaviyat_Click);
            // 
            // KeyMiyanbor
            // 
            this.KeyMiyanbor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KeyMiyanbor.FormattingEnabled = true;
            this.KeyMiyanbor.ItemHeight = 20;
            this.KeyMiyanbor.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.KeyMiyanbor.Location = new System.Drawing.Point(256, 200);
            this.KeyMiyanbor.Name = "KeyMiyanbor";
            this.KeyMiyanbor.Size = new System.Drawing.Size(118, 28);
            this.KeyMiyanbor.Sorted = true;
            this.KeyMiyanbor.TabIndex = 9;
            this.KeyMiyanbor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyMiyanbor_KeyDown);
            // 
            // GroupChap
            // 
            this.GroupChap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupChap.FormattingEnabled = true;
            this.GroupChap.Location = new System.Drawing.Point(6, 134);
            this.GroupChap.Name = "GroupChap";
            this.GroupChap.Size = new System.Drawing.Size(163, 28);
            this.GroupChap.TabIndex = 6;
            this.GroupChap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GroupChap_KeyDown);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(378, 200);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 1;
            this.labelX12.Text = "کلید میانبر";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(130, 72);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(120, 23);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "مبلغ دوم";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(175, 138);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 1;
            this.labelX8.Text = "محل چاپ";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(128, 171);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(122, 23);
            this.labelX10.TabIndex = 1;
            this.labelX10.Text = "مبلغ تمام شده";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(379, 333);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(75, 23);
            this.labelX15.TabIndex = 1;
            this.labelX15.Text = "کد/نام کالا انبار";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX16.Location = new System.Drawing.Point(377, 235);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(75, 23);
            this.labelX16.TabIndex = 1;
            this.labelX16.Text = "درصد تخفیف";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX9.Location = new System.Drawing.Point(378, 171);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.TabIndex = 1;
            this.labelX9.Text = "هزینه بسته بندی";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(378, 138);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "بارکد";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(380, 72);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "مبلغ فروش";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(379, 364);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 17);
            this.labelX14.TabIndex = 1;
            this.labelX14.Text = "مواد متشکله";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(378, 105);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "نام انگلیسی";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(380, 39);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "نام فارسی";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(380, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "الویت نمایش";
            // 
            // MablaghGhaza2
            // 
            this.MablaghGhaza2.Border.Class = "TextBoxBorder";
            this.MablaghGhaza2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MablaghGhaza2.FocusHighlightEnabled = true;
            this.MablaghGhaza2.Location = new System.Drawing.Point(6, 68);
            this.MablaghGhaza2.Name = "MablaghGhaza2";
            this.MablaghGhaza2.PreventEnterBeep = true;
            this.MablaghGhaza2.Size = new System.Drawing.Size(118, 27);
            this.MablaghGhaza2.TabIndex = 3;
            this.MablaghGhaza2.TextChanged += new System.EventHandler(this.MablaghGhaza2_TextChanged);
            this.MablaghGhaza2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MablaghGhaza2_KeyDown);
            this.MablaghGhaza2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatGhaza_KeyPress);
            // 
            // CodeKalaInAnbar
            // 
            this.CodeKalaInAnbar.Border.Class = "TextBoxBorder";
            this.CodeKalaInAnbar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeKalaInAnbar.Enabled = false;
            this.CodeKalaInAnbar.FocusHighlightEnabled = true;
            this.CodeKalaInAnbar.Location = new System.Drawing.Point(322, 330);
            this.CodeKalaInAnbar.Name = "CodeKalaInAnbar";
            this.CodeKalaInAnbar.PreventEnterBeep = true;
            this.CodeKalaInAnbar.Size = new System.Drawing.Size(53, 27);
            this.CodeKalaInAnbar.TabIndex = 0;
            // 
            // DarsadTakhfif
            // 
            this.DarsadTakhfif.Border.Class = "TextBoxBorder";
            this.DarsadTakhfif.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DarsadTakhfif.FocusHighlightEnabled = true;
            this.DarsadTakhfif.Location = new System.Drawing.Point(337, 231);
            this.DarsadTakhfif.MaxLength = 2;
            this.DarsadTakhfif.Name = "DarsadTakhfif";
            this.DarsadTakhfif.PreventEnterBeep = true;
            this.DarsadTakhfif.Size = new System.Drawing.Size(36, 27);
            this.DarsadTakhfif.TabIndex = 10;
            this.DarsadTakhfif.TextChanged += new System.EventHandler(this.MablaghBaste_TextChanged);
            this.DarsadTakhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatGhaza_KeyPress);
            // 
            // MablaghBaste
            // 
            this.MablaghBaste.Border.Class = "TextBoxBorder";
            this.MablaghBaste.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MablaghBaste.FocusHighlightEnabled = true;
            this.MablaghBaste.Location = new System.Drawing.Point(256, 167);
            this.MablaghBaste.Name = "MablaghBaste";
            this.MablaghBaste.PreventEnterBeep = true;
            this.MablaghBaste.Size = new System.Drawing.Size(118, 27);
            this.MablaghBaste.TabIndex = 7;
            this.MablaghBaste.TextChanged += new System.EventHandler(this.MablaghBaste_TextChanged);
            this.MablaghBaste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MablaghBaste_KeyDown);
            this.MablaghBaste.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatGhaza_KeyPress);
            // 
            // BarCode
            // 
            this.BarCode.Border.Class = "TextBoxBorder";
            this.BarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BarCode.FocusHighlightEnabled = true;
            this.BarCode.Location = new System.Drawing.Point(256, 134);
            this.BarCode.Name = "BarCode";
            this.BarCode.PreventEnterBeep = true;
            this.BarCode.Size = new System.Drawing.Size(118, 27);
            this.BarCode.TabIndex = 5;
            this.BarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarCode_KeyDown);
            this.BarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatGhaza_KeyPress);
            // 
            // MablaghGhaza
            // 
            this.MablaghGhaza.Border.Class = "TextBoxBorder";
            this.MablaghGhaza.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MablaghGhaza.FocusHighlightEnabled = true;
            this.MablaghGhaza.Location = new System.Drawing.Point(256, 68);
            this.MablaghGhaza.Name = "MablaghGhaza";
            this.MablaghGhaza.PreventEnterBeep = true;
            this.MablaghGhaza.Size = new System.Drawing.Size(118, 27);
            this.MablaghGhaza.TabIndex = 2;
            this.MablaghGhaza.TextChanged += new System.EventHandler(this.MablaghGhaza_TextChanged);
            this.MablaghGhaza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MablaghGhaza_KeyDown);
            this.MablaghGhaza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatGhaza_KeyPress);
            // 
            // NameKalaAnbar
            // 
            this.NameKalaAnbar.Border.Class = "TextBoxBorder";
            this.NameKalaAnbar.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameKalaAnbar.Enabled = false;
            this.NameKalaAnbar.FocusHighlightEnabled = true;
            this.NameKalaAnbar.Location = new System.Drawing.Point(152, 330);
            this.NameKalaAnbar.Name = "NameKalaAnbar";
            this.NameKalaAnbar.PreventEnterBeep = true;
            this.NameKalaAnbar.Size = new System.Drawing.Size(148, 27);
            this.NameKalaAnbar.TabIndex = 0;
            // 
            // txtMavad
            // 
            this.txtMavad.Border.Class = "TextBoxBorder";
            this.txtMavad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMavad.FocusHighlightEnabled = true;
            this.txtMavad.Location = new System.Drawing.Point(151, 360);
            this.txtMavad.MaxLength = 400;
            this.txtMavad.Multiline = true;
            this.txtMavad.Name = "txtMavad";
            this.txtMavad.PreventEnterBeep = true;
            this.txtMavad.Size = new System.Drawing.Size(223, 65);
            this.txtMavad.TabIndex = 4;
            this.txtMavad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameEn_KeyDown);
            // 
            // NameEn
            // 
            this.NameEn.Border.Class = "TextBoxBorder";
            this.NameEn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameEn.FocusHighlightEnabled = true;
            this.NameEn.Location = new System.Drawing.Point(6, 101);
            this.NameEn.Name = "NameEn";
            this.NameEn.PreventEnterBeep = true;
            this.NameEn.Size = new System.Drawing.Size(368, 27);
            this.NameEn.TabIndex = 4;
            this.NameEn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameEn_KeyDown);
            // 
            // NameGhaza
            // 
            this.NameGhaza.Border.Class = "TextBoxBorder";
            this.NameGhaza.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameGhaza.FocusHighlightEnabled = true;
            this.NameGhaza.Location = new System.Drawing.Point(6, 35);
            this.NameGhaza.MaxLength = 50;
            this.NameGhaza.Name = "NameGhaza";
            this.NameGhaza.PreventEnterBeep = true;
            this.NameGhaza.Size = new System.Drawing.Size(368, 27);
            this.NameGhaza.TabIndex = 1;
            this.NameGhaza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NameGhaza_KeyDown);
            this.NameGhaza.Leave += new System.EventHandler(this.NameGhaza_Leave);
            // 
            // IdGhaza
            // 
            this.IdGhaza.Border.Class = "TextBoxBorder";
            this.IdGhaza.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IdGhaza.FocusHighlightEnabled = true;
            this.IdGhaza.Location = new System.Drawing.Point(45, 2);
            this.IdGhaza.Name = "IdGhaza";
            this.IdGhaza.PreventEnterBeep = true;
            this.IdGhaza.Size = new System.Drawing.Size(32, 27);
            this.IdGhaza.TabIndex = 0;
            // 
            // CodeGhaza
            // 
            this.CodeGhaza.Border.Class = "TextBoxBorder";
            this.CodeGhaza.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeGhaza.FocusHighlightEnabled = true;
            this.CodeGhaza.Location = new System.Drawing.Point(6, 3);
            this.CodeGhaza.Name = "CodeGhaza";
            this.CodeGhaza.PreventEnterBeep = true;
            this.CodeGhaza.Size = new System.Drawing.Size(33, 27);
            this.CodeGhaza.TabIndex = 0;
            // 
            // OlaviyatGhaza
            // 
            this.OlaviyatGhaza.Border.Class = "TextBoxBorder";
            this.OlaviyatGhaza.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OlaviyatGhaza.FocusHighlightEnabled = true;
            this.OlaviyatGhaza.Location = new System.Drawing.Point(309, 2);
            this.OlaviyatGhaza.Name = "OlaviyatGhaza";
            this.OlaviyatGhaza.PreventEnterBeep = true;
            this.OlaviyatGhaza.Size = new System.Drawing.Size(65, 27);
            this.OlaviyatGhaza.TabIndex = 0;
            this.OlaviyatGhaza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OlaviyatGhaza_KeyDown);
            this.OlaviyatGhaza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OlaviyatGhaza_KeyPress);
            // 
            // ChkInAnbar
            // 
            this.ChkInAnbar.BackColor = System.Drawing.Color.Transparent;
            this.ChkInAnbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkInAnbar.Location = new System.Drawing.Point(257, 305);
            this.ChkInAnbar.Name = "ChkInAnbar";
            this.ChkInAnbar.Size = new System.Drawing.Size(117, 20);
            this.ChkInAnbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChkInAnbar.TabIndex = 14;
            this.ChkInAnbar.Text = "کالای خریداری شده";
            // 
            // DasteGhaza
            // 
            this.DasteGhaza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DasteGhaza.FormattingEnabled = true;
            this.DasteGhaza.Location = new System.Drawing.Point(308, 22);
            this.DasteGhaza.Name = "DasteGhaza";
            this.DasteGhaza.Size = new System.Drawing.Size(147, 28);
            this.DasteGhaza.TabIndex = 0;
            this.DasteGhaza.SelectedIndexChanged += new System.EventHandler(this.DasteGhaza_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(360, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 16);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "تعیین دسته بندی";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.DasteGhazaRep);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.chkRakedRep);
            this.groupPanel2.Controls.Add(this.txtNameRep);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(473, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(531, 36);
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
            // DasteGhazaRep
            // 
            this.DasteGhazaRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DasteGhazaRep.FormattingEnabled = true;
            this.DasteGhazaRep.Location = new System.Drawing.Point(279, 1);
            this.DasteGhazaRep.Name = "DasteGhazaRep";
            this.DasteGhazaRep.Size = new System.Drawing.Size(131, 28);
            this.DasteGhazaRep.TabIndex = 0;
            this.DasteGhazaRep.SelectedIndexChanged += new System.EventHandler(this.DasteGhazaRep_SelectedIndexChanged);
            this.DasteGhazaRep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DasteGhazaRep_KeyDown);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(418, 4);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(107, 25);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "فیلتر دسته بندی";
            // 
            // chkRakedRep
            // 
            this.chkRakedRep.BackColor = System.Drawing.Color.Transparent;
            this.chkRakedRep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRakedRep.Location = new System.Drawing.Point(3, 7);
            this.chkRakedRep.Name = "chkRakedRep";
            this.chkRakedRep.Size = new System.Drawing.Size(128, 23);
            this.chkRakedRep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRakedRep.TabIndex = 2;
            this.chkRakedRep.Text = "نمایش منوهای غیرفعال";
            this.chkRakedRep.CheckedChanged += new System.EventHandler(this.chkRakedRep_CheckedChanged);
            // 
            // txtNameRep
            // 
            this.txtNameRep.Border.Class = "TextBoxBorder";
            this.txtNameRep.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNameRep.FocusHighlightEnabled = true;
            this.txtNameRep.Location = new System.Drawing.Point(137, 1);
            this.txtNameRep.Name = "txtNameRep";
            this.txtNameRep.PreventEnterBeep = true;
            this.txtNameRep.Size = new System.Drawing.Size(140, 27);
            this.txtNameRep.TabIndex = 1;
            this.txtNameRep.WatermarkText = "فیلتر براساس نام";
            this.txtNameRep.TextChanged += new System.EventHandler(this.txtNameRep_TextChanged);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX2);
            this.groupPanel3.Controls.Add(this.DasteGhaza);
            this.groupPanel3.Controls.Add(this.btnNew);
            this.groupPanel3.Controls.Add(this.btnSave);
            this.groupPanel3.Controls.Add(this.btnDesc);
            this.groupPanel3.Controls.Add(this.btnPrint);
            this.groupPanel3.Controls.Add(this.btnDel);
            this.groupPanel3.Controls.Add(this.btnExit);
            this.groupPanel3.Controls.Add(this.CodeMenu);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(3, 437);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(464, 59);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = global::BrameZa.Properties.Resources.Actions_document_edit_icon;
            this.btnNew.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnNew.Location = new System.Drawing.Point(265, 14);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 36);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 1;
            this.btnNew.Tooltip = "ایجاد منو";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(226, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 36);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Tooltip = "ثبت منوی جدید/تغییرات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDesc
            // 
            this.btnDesc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDesc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDesc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesc.Enabled = false;
            this.btnDesc.Image = global::BrameZa.Properties.Resources._1249;
            this.btnDesc.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDesc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnDesc.Location = new System.Drawing.Point(46, 14);
            this.btnDesc.Name = "btnDesc";
            this.btnDesc.Size = new System.Drawing.Size(87, 36);
            this.btnDesc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDesc.TabIndex = 3;
            this.btnDesc.Text = "توضیحات مرتبط";
            this.btnDesc.Click += new System.EventHandler(this.btnDesc_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::BrameZa.Properties.Resources.printer_icon1;
            this.btnPrint.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnPrint.Location = new System.Drawing.Point(146, 14);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(35, 36);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Tooltip = "چاپ منوی های ایجاد شده";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(187, 14);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 36);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 3;
            this.btnDel.Tooltip = "حذف منوی جاری";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(7, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 4;
            this.btnExit.Tooltip = "خروج از فرم مدیریت منو";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // CodeMenu
            // 
            this.CodeMenu.Border.Class = "TextBoxBorder";
            this.CodeMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CodeMenu.FocusHighlightEnabled = true;
            this.CodeMenu.Location = new System.Drawing.Point(26, 2);
            this.CodeMenu.Name = "CodeMenu";
            this.CodeMenu.PreventEnterBeep = true;
            this.CodeMenu.Size = new System.Drawing.Size(32, 27);
            this.CodeMenu.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 504);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.GridView);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmMenu";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت منو";
            this.Load += new System.EventHandler(this.FrmMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.grpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMenu)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMenu;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.ComboBox DasteGhaza;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX OlaviyatGhaza;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX btnOlaviyat;
        private System.Windows.Forms.ComboBox GroupChap;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX MablaghGhaza2;
        private DevComponents.DotNetBar.Controls.TextBoxX CurTamam;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeKalaInAnbar;
        private DevComponents.DotNetBar.Controls.TextBoxX MablaghBaste;
        private DevComponents.DotNetBar.Controls.TextBoxX BarCode;
        private DevComponents.DotNetBar.Controls.TextBoxX MablaghGhaza;
        private DevComponents.DotNetBar.Controls.TextBoxX NameEn;
        private DevComponents.DotNetBar.Controls.TextBoxX NameGhaza;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoMaliyat;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoTakhfif;
        private DevComponents.DotNetBar.Controls.CheckBoxX NamayeshMenu;
        private System.Windows.Forms.ComboBox KeyMiyanbor;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX NameKalaAnbar;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkInAnbar;
        private System.Windows.Forms.ComboBox DasteGhazaRep;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX IdGhaza;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeGhaza;
        private System.Windows.Forms.PictureBox imgMenu;
        private DevComponents.DotNetBar.ButtonX btnImage;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRakedRep;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameRep;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMavad;
        private DevComponents.DotNetBar.Controls.TextBoxX CodeMenu;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.ButtonX btnDesc;
        private DevComponents.DotNetBar.ButtonX btnMavad;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX DarsadTakhfif;
        private DevComponents.DotNetBar.ButtonX btnOtherMenu;
        private DevComponents.DotNetBar.ButtonX btnPrint;
    }
}
