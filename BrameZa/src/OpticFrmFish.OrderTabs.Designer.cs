namespace BrameZa
{
    public partial class OpticFrmFish : global::System.Windows.Forms.Form
    {
        #region Visual Studio Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            #region PanelEx-4 Setup - Right Panel

            // Add controls to Right Panel
            panelEx4.Controls.Add(this.txtDateS);
            panelEx4.Controls.Add(this.labelX34);
            panelEx4.Controls.Add(this.cmbDr);
            panelEx4.Controls.Add(this.labelX39);
            panelEx4.Controls.Add(this.btnExit);
            panelEx4.Controls.Add(this.txtCurTakhfif);
            panelEx4.Controls.Add(this.txtCurSumDaryafti);
            panelEx4.Controls.Add(this.txtCurTotal);
            panelEx4.Controls.Add(this.btnDel);
            panelEx4.Controls.Add(this.btnPrintK);
            panelEx4.Controls.Add(this.labelX63);
            panelEx4.Controls.Add(this.labelX64);
            panelEx4.Controls.Add(this.labelX30);
            panelEx4.Controls.Add(this.labelX1);
            panelEx4.Controls.Add(this.btnPrintM);
            panelEx4.Controls.Add(this.labelX23);
            panelEx4.Controls.Add(this.btnSave);
            panelEx4.Controls.Add(this.btnNew);
            panelEx4.Controls.Add(this.cmbGender);
            panelEx4.Controls.Add(this.txtMobile);
            panelEx4.Controls.Add(this.txtTel);
            panelEx4.Controls.Add(this.txtAge);
            panelEx4.Controls.Add(this.txtCodeM);
            panelEx4.Controls.Add(this.labelX45);
            panelEx4.Controls.Add(this.labelX46);
            panelEx4.Controls.Add(this.labelX44);
            panelEx4.Controls.Add(this.labelX31);
            panelEx4.Controls.Add(this.txtIdS);
            panelEx4.Controls.Add(this.txtNumberS);

            // PanelEx-4 (Right Panel) Properties
            this.panelEx4.DisabledBackColor = global::System.Drawing.Color.Empty;
            this.panelEx4.Location = new global::System.Drawing.Point(774, 4);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new global::System.Drawing.Size(368, 535);
            this.panelEx4.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;

            #endregion

            #region Optic Form Controls Setup (Additional)

            // txtNameM
            this.txtNameM.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtNameM.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNameM.FormattingEnabled = true;
            this.txtNameM.Location = new global::System.Drawing.Point(10, 374);
            this.txtNameM.Name = "txtNameM";
            this.txtNameM.Size = new global::System.Drawing.Size(203, 28);
            this.txtNameM.TabIndex = 5;
            this.txtNameM.Text = "معلق شده";
            this.txtNameM.TextChanged += new global::System.EventHandler(this.txtNameM_TextChanged);
            this.txtNameM.Enter += new global::System.EventHandler(this.txtNameM_Enter);
            this.txtNameM.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtNameM_KeyDown);
            this.txtNameM.Leave += new global::System.EventHandler(this.txtNameM_Leave);

            #endregion

            #region TabControl1 Setup - Product Orders

            // tabControl1
            this.tabControl1.BackColor = global::System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Location = new global::System.Drawing.Point(5, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new global::System.Drawing.Size(358, 228);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabLayoutType = global::DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);

            #endregion

            #region TabControlPanel1 Setup - Product Order 1

            // tabControlPanel1
            this.tabControlPanel1.Controls.Add(this.btnClear1);
            this.tabControlPanel1.Controls.Add(this.txtTest);
            this.tabControlPanel1.Controls.Add(this.txtCurAdd1);
            this.tabControlPanel1.Controls.Add(this.txtCurTA1);
            this.tabControlPanel1.Controls.Add(this.txtDA1);
            this.tabControlPanel1.Controls.Add(this.labelX38);
            this.tabControlPanel1.Controls.Add(this.labelX37);
            this.tabControlPanel1.Controls.Add(this.labelX68);
            this.tabControlPanel1.Controls.Add(this.txtCurA1);
            this.tabControlPanel1.Controls.Add(this.labelX40);
            this.tabControlPanel1.Controls.Add(this.cmbTypeDid1);
            this.tabControlPanel1.Controls.Add(this.cmbFram1);
            this.tabControlPanel1.Controls.Add(this.txtCurF1);
            this.tabControlPanel1.Controls.Add(this.cmbAdasi1);
            this.tabControlPanel1.Controls.Add(this.labelX65);
            this.tabControlPanel1.Controls.Add(this.labelX41);
            this.tabControlPanel1.Controls.Add(this.txtDF1);
            this.tabControlPanel1.Controls.Add(this.lblCurA22);
            this.tabControlPanel1.Controls.Add(this.lblCurA33);
            this.tabControlPanel1.Controls.Add(this.lblCurA11);
            this.tabControlPanel1.Controls.Add(this.lblCurF22);
            this.tabControlPanel1.Controls.Add(this.lblCurF33);
            this.tabControlPanel1.Controls.Add(this.lblCurF11);
            this.tabControlPanel1.Controls.Add(this.lblCurA1);
            this.tabControlPanel1.Controls.Add(this.txtCurTF1);
            this.tabControlPanel1.Controls.Add(this.labelX47);
            this.tabControlPanel1.Controls.Add(this.lblCurF1);
            this.tabControlPanel1.Controls.Add(this.labelX42);
            this.tabControlPanel1.DisabledBackColor = global::System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new global::System.Drawing.Point(0, 30);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new global::System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new global::System.Drawing.Size(358, 198);
            this.tabControlPanel1.Style.BackColor1.Color = global::System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = global::System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = global::System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = global::DevComponents.DotNetBar.eBorderSide.Left | global::DevComponents.DotNetBar.eBorderSide.Right | global::DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;

            // btnClear1
            this.btnClear1.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear1.ColorTable = global::DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnClear1.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnClear1.Image = global::BrameZa.Properties.Resources._18;
            this.btnClear1.ImageFixedSize = new global::System.Drawing.Size(32, 32);
            this.btnClear1.Location = new global::System.Drawing.Point(5, 134);
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new global::System.Drawing.Size(40, 38);
            this.btnClear1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClear1.TabIndex = 4;
            this.btnClear1.Tooltip = "پاک کردن محتویات باکس های مربوط به سفارش یک";
            this.btnClear1.Click += new global::System.EventHandler(this.btnClear1_Click);

            // txtTest
            this.txtTest.Border.Class = "TextBoxBorder";
            this.txtTest.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtTest.Location = new global::System.Drawing.Point(105, 165);
            this.txtTest.Name = "txtTest";
            this.txtTest.PreventEnterBeep = true;
            this.txtTest.Size = new global::System.Drawing.Size(31, 27);
            this.txtTest.TabIndex = 6;
            this.txtTest.Visible = false;

            // txtCurAdd1
            this.txtCurAdd1.Border.Class = "TextBoxBorder";
            this.txtCurAdd1.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurAdd1.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurAdd1.Location = new global::System.Drawing.Point(144, 133);
            this.txtCurAdd1.Name = "txtCurAdd1";
            this.txtCurAdd1.PreventEnterBeep = true;
            this.txtCurAdd1.Size = new global::System.Drawing.Size(131, 27);
            this.txtCurAdd1.TabIndex = 5;
            this.txtCurAdd1.TextChanged += new global::System.EventHandler(this.txtCurAdd1_TextChanged);
            this.txtCurAdd1.Enter += new global::System.EventHandler(this.txtDF1_Enter);
            this.txtCurAdd1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtCurAdd1_KeyDown);
            this.txtCurAdd1.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtCurAdd1.Leave += new global::System.EventHandler(this.txtCurTA1_Leave);

            // labelX68
            this.labelX68.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX68.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new global::System.Drawing.Point(278, 134);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new global::System.Drawing.Size(71, 23);
            this.labelX68.TabIndex = 2;
            this.labelX68.Text = "سایر اضافات";

            // cmbTypeDid1
            this.cmbTypeDid1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeDid1.FormattingEnabled = true;
            this.cmbTypeDid1.Items.AddRange(new object[] { "دور", "نزدیک", "دو دید", "بدون عدسی" });
            this.cmbTypeDid1.Location = new global::System.Drawing.Point(144, 165);
            this.cmbTypeDid1.Name = "cmbTypeDid1";
            this.cmbTypeDid1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.cmbTypeDid1.Size = new global::System.Drawing.Size(131, 28);
            this.cmbTypeDid1.TabIndex = 1;
            this.cmbTypeDid1.Enter += new global::System.EventHandler(this.cmbFram1_Enter);
            this.cmbTypeDid1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cmbTypeDid1_KeyDown);

            // cmbFram1
            this.cmbFram1.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbFram1.FormattingEnabled = true;
            this.cmbFram1.Location = new global::System.Drawing.Point(106, 2);
            this.cmbFram1.Name = "cmbFram1";
            this.cmbFram1.Size = new global::System.Drawing.Size(169, 28);
            this.cmbFram1.TabIndex = 0;
            this.cmbFram1.TextChanged += new global::System.EventHandler(this.cmbFram1_TextChanged);
            this.cmbFram1.Enter += new global::System.EventHandler(this.cmbFram1_Enter_1);
            this.cmbFram1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cmbFram1_KeyDown);
            this.cmbFram1.Leave += new global::System.EventHandler(this.txtCurTF1_Leave);

            // cmbAdasi1
            this.cmbAdasi1.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbAdasi1.FormattingEnabled = true;
            this.cmbAdasi1.Location = new global::System.Drawing.Point(106, 69);
            this.cmbAdasi1.Name = "cmbAdasi1";
            this.cmbAdasi1.Size = new global::System.Drawing.Size(169, 28);
            this.cmbAdasi1.TabIndex = 3;
            this.cmbAdasi1.TextChanged += new global::System.EventHandler(this.cmbAdasi1_TextChanged);
            this.cmbAdasi1.Enter += new global::System.EventHandler(this.cmbAdasi1_Enter);
            this.cmbAdasi1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cmbAdasi1_KeyDown);
            this.cmbAdasi1.Leave += new global::System.EventHandler(this.txtCurTA1_Leave);

            // labelX65
            this.labelX65.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX65.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new global::System.Drawing.Point(299, 169);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new global::System.Drawing.Size(49, 23);
            this.labelX65.TabIndex = 2;
            this.labelX65.Text = "نوع دید";

            // lblCurA22
            this.lblCurA22.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurA22.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA22.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurA22.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurA22.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA22.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurA22.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA22.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurA22.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA22.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurA22.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurA22.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurA22.Location = new global::System.Drawing.Point(72, 165);
            this.lblCurA22.Name = "lblCurA22";
            this.lblCurA22.Size = new global::System.Drawing.Size(28, 10);
            this.lblCurA22.TabIndex = 5;
            this.lblCurA22.Text = "0";

            // lblCurA33
            this.lblCurA33.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurA33.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA33.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurA33.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurA33.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA33.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurA33.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA33.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurA33.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA33.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurA33.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurA33.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurA33.Location = new global::System.Drawing.Point(38, 165);
            this.lblCurA33.Name = "lblCurA33";
            this.lblCurA33.Size = new global::System.Drawing.Size(28, 10);
            this.lblCurA33.TabIndex = 5;
            this.lblCurA33.Text = "0";

            // lblCurA11
            this.lblCurA11.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurA11.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA11.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurA11.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurA11.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA11.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurA11.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA11.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurA11.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA11.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurA11.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurA11.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurA11.Location = new global::System.Drawing.Point(38, 179);
            this.lblCurA11.Name = "lblCurA11";
            this.lblCurA11.Size = new global::System.Drawing.Size(28, 13);
            this.lblCurA11.TabIndex = 5;
            this.lblCurA11.Text = "0";

            // lblCurF22
            this.lblCurF22.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurF22.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF22.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurF22.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurF22.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF22.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurF22.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF22.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurF22.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF22.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurF22.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurF22.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurF22.Location = new global::System.Drawing.Point(72, 180);
            this.lblCurF22.Name = "lblCurF22";
            this.lblCurF22.Size = new global::System.Drawing.Size(28, 12);
            this.lblCurF22.TabIndex = 5;
            this.lblCurF22.Text = "0";

            // lblCurF33
            this.lblCurF33.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurF33.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF33.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurF33.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurF33.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF33.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurF33.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF33.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurF33.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF33.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurF33.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurF33.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurF33.Location = new global::System.Drawing.Point(3, 166);
            this.lblCurF33.Name = "lblCurF33";
            this.lblCurF33.Size = new global::System.Drawing.Size(28, 12);
            this.lblCurF33.TabIndex = 5;
            this.lblCurF33.Text = "0";

            // lblCurF11
            this.lblCurF11.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurF11.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF11.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurF11.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurF11.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF11.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurF11.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF11.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurF11.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF11.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurF11.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurF11.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurF11.Location = new global::System.Drawing.Point(4, 182);
            this.lblCurF11.Name = "lblCurF11";
            this.lblCurF11.Size = new global::System.Drawing.Size(28, 10);
            this.lblCurF11.TabIndex = 5;
            this.lblCurF11.Text = "0";

            // labelX47
            this.labelX47.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX47.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new global::System.Drawing.Point(284, 5);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new global::System.Drawing.Size(64, 23);
            this.labelX47.TabIndex = 2;
            this.labelX47.Text = "نام فریم اول";

            // tabItem1
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "سفارش اول";
            this.tabItem1.Click += new global::System.EventHandler(this.tabItem1_Click);

            #endregion

            #region TabControlPanel3 Setup - Product Order 3

            // tabControlPanel3
            this.tabControlPanel3.Controls.Add(this.btnClear3);
            this.tabControlPanel3.Controls.Add(this.txtCurAdd3);
            this.tabControlPanel3.Controls.Add(this.labelX70);
            this.tabControlPanel3.Controls.Add(this.cmbTypeDid3);
            this.tabControlPanel3.Controls.Add(this.labelX67);
            this.tabControlPanel3.Controls.Add(this.labelX55);
            this.tabControlPanel3.Controls.Add(this.cmbAdasi3);
            this.tabControlPanel3.Controls.Add(this.lblCurF3);
            this.tabControlPanel3.Controls.Add(this.lblCurA3);
            this.tabControlPanel3.Controls.Add(this.labelX43);
            this.tabControlPanel3.Controls.Add(this.txtDesc3);
            this.tabControlPanel3.Controls.Add(this.labelX62);
            this.tabControlPanel3.Controls.Add(this.txtCurTF3);
            this.tabControlPanel3.Controls.Add(this.labelX61);
            this.tabControlPanel3.Controls.Add(this.txtCurTA3);
            this.tabControlPanel3.Controls.Add(this.labelX60);
            this.tabControlPanel3.Controls.Add(this.txtDF3);
            this.tabControlPanel3.Controls.Add(this.labelX59);
            this.tabControlPanel3.Controls.Add(this.txtDA3);
            this.tabControlPanel3.Controls.Add(this.labelX58);
            this.tabControlPanel3.Controls.Add(this.cmbFram3);
            this.tabControlPanel3.Controls.Add(this.txtCurA3);
            this.tabControlPanel3.Controls.Add(this.txtCurF3);
            this.tabControlPanel3.DisabledBackColor = global::System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new global::System.Drawing.Point(0, 30);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new global::System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new global::System.Drawing.Size(358, 198);
            this.tabControlPanel3.Style.BackColor1.Color = global::System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = global::System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = global::System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = global::DevComponents.DotNetBar.eBorderSide.Left | global::DevComponents.DotNetBar.eBorderSide.Right | global::DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;

            // btnClear3
            this.btnClear3.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear3.ColorTable = global::DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnClear3.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnClear3.Image = global::BrameZa.Properties.Resources._18;
            this.btnClear3.ImageFixedSize = new global::System.Drawing.Size(32, 32);
            this.btnClear3.Location = new global::System.Drawing.Point(7, 157);
            this.btnClear3.Name = "btnClear3";
            this.btnClear3.Size = new global::System.Drawing.Size(40, 38);
            this.btnClear3.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClear3.TabIndex = 27;
            this.btnClear3.Tooltip = "پاک کردن محتویات باکس های مربوط به سفارش سه";
            this.btnClear3.Click += new global::System.EventHandler(this.btnClear3_Click);

            // txtCurAdd3
            this.txtCurAdd3.Border.Class = "TextBoxBorder";
            this.txtCurAdd3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurAdd3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurAdd3.Location = new global::System.Drawing.Point(5, 126);
            this.txtCurAdd3.Name = "txtCurAdd3";
            this.txtCurAdd3.PreventEnterBeep = true;
            this.txtCurAdd3.Size = new global::System.Drawing.Size(98, 27);
            this.txtCurAdd3.TabIndex = 26;
            this.txtCurAdd3.TextChanged += new global::System.EventHandler(this.txtCurAdd3_TextChanged);
            this.txtCurAdd3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtCurAdd3_KeyDown);
            this.txtCurAdd3.Leave += new global::System.EventHandler(this.txtCurTA3_Leave);

            // labelX70
            this.labelX70.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX70.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Font = new global::System.Drawing.Font("B Yekan", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX70.Location = new global::System.Drawing.Point(106, 118);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new global::System.Drawing.Size(39, 35);
            this.labelX70.TabIndex = 25;
            this.labelX70.Text = "سایر اضافات";
            this.labelX70.WordWrap = true;

            // cmbTypeDid3
            this.cmbTypeDid3.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeDid3.FormattingEnabled = true;
            this.cmbTypeDid3.Items.AddRange(new object[] { "دور", "نزدیک", "دو دید" });
            this.cmbTypeDid3.Location = new global::System.Drawing.Point(147, 125);
            this.cmbTypeDid3.Name = "cmbTypeDid3";
            this.cmbTypeDid3.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.cmbTypeDid3.Size = new global::System.Drawing.Size(128, 28);
            this.cmbTypeDid3.TabIndex = 23;
            this.cmbTypeDid3.Enter += new global::System.EventHandler(this.cmbFram1_Enter);
            this.cmbTypeDid3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cmbTypeDid3_KeyDown);

            // labelX67
            this.labelX67.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX67.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new global::System.Drawing.Point(299, 129);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new global::System.Drawing.Size(49, 23);
            this.labelX67.TabIndex = 24;
            this.labelX67.Text = "نوع دید";

            // labelX55
            this.labelX55.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX55.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Font = new global::System.Drawing.Font("B Yekan", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX55.Location = new global::System.Drawing.Point(278, 64);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new global::System.Drawing.Size(73, 23);
            this.labelX55.TabIndex = 22;
            this.labelX55.Text = "عدسی/لنز سوم";

            // cmbAdasi3
            this.cmbAdasi3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbAdasi3.FormattingEnabled = true;
            this.cmbAdasi3.Location = new global::System.Drawing.Point(107, 62);
            this.cmbAdasi3.Name = "cmbAdasi3";
            this.cmbAdasi3.Size = new global::System.Drawing.Size(169, 28);
            this.cmbAdasi3.TabIndex = 3;
            this.cmbAdasi3.TextChanged += new global::System.EventHandler(this.cmbAdasi3_TextChanged);
            this.cmbAdasi3.Enter += new global::System.EventHandler(this.cmbAdasi3_Enter);
            this.cmbAdasi3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cmbAdasi3_KeyDown);
            this.cmbAdasi3.Leave += new global::System.EventHandler(this.txtCurTA3_Leave);

            // lblCurF3
            this.lblCurF3.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurF3.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF3.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurF3.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurF3.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF3.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurF3.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF3.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurF3.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurF3.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurF3.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurF3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurF3.Location = new global::System.Drawing.Point(4, 0);
            this.lblCurF3.Name = "lblCurF3";
            this.lblCurF3.Size = new global::System.Drawing.Size(99, 30);
            this.lblCurF3.TabIndex = 20;
            this.lblCurF3.Text = "0";

            // lblCurA3
            this.lblCurA3.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblCurA3.BackgroundStyle.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA3.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCurA3.BackgroundStyle.BorderColor = global::System.Drawing.Color.Black;
            this.lblCurA3.BackgroundStyle.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA3.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCurA3.BackgroundStyle.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA3.BackgroundStyle.BorderRightWidth = 1;
            this.lblCurA3.BackgroundStyle.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblCurA3.BackgroundStyle.BorderTopWidth = 1;
            this.lblCurA3.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurA3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCurA3.Location = new global::System.Drawing.Point(4, 63);
            this.lblCurA3.Name = "lblCurA3";
            this.lblCurA3.Size = new global::System.Drawing.Size(99, 30);
            this.lblCurA3.TabIndex = 21;
            this.lblCurA3.Text = "0";

            // labelX43
            this.labelX43.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new global::System.Drawing.Point(279, 155);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new global::System.Drawing.Size(73, 23);
            this.labelX43.TabIndex = 2;
            this.labelX43.Text = "توضیحات";

            // txtDesc3
            this.txtDesc3.Border.Class = "TextBoxBorder";
            this.txtDesc3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtDesc3.Font = new global::System.Drawing.Font("B Yekan", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDesc3.Location = new global::System.Drawing.Point(53, 155);
            this.txtDesc3.MaxLength = 150;
            this.txtDesc3.Multiline = true;
            this.txtDesc3.Name = "txtDesc3";
            this.txtDesc3.PreventEnterBeep = true;
            this.txtDesc3.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc3.Size = new global::System.Drawing.Size(223, 38);
            this.txtDesc3.TabIndex = 6;
            this.txtDesc3.Enter += new global::System.EventHandler(this.txtDF1_Enter);

            // labelX62
            this.labelX62.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX62.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new global::System.Drawing.Point(107, 95);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new global::System.Drawing.Size(34, 23);
            this.labelX62.TabIndex = 10;
            this.labelX62.Text = "مبلغ";

            // txtCurTF3
            this.txtCurTF3.Border.Class = "TextBoxBorder";
            this.txtCurTF3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTF3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurTF3.Location = new global::System.Drawing.Point(147, 32);
            this.txtCurTF3.Name = "txtCurTF3";
            this.txtCurTF3.PreventEnterBeep = true;
            this.txtCurTF3.Size = new global::System.Drawing.Size(95, 27);
            this.txtCurTF3.TabIndex = 2;
            this.txtCurTF3.Enter += new global::System.EventHandler(this.txtDF1_Enter);
            this.txtCurTF3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtCurTF3_KeyDown);
            this.txtCurTF3.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtCurTF3.Leave += new global::System.EventHandler(this.txtCurTF3_Leave);

            // labelX61
            this.labelX61.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX61.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new global::System.Drawing.Point(278, 0);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new global::System.Drawing.Size(73, 23);
            this.labelX61.TabIndex = 9;
            this.labelX61.Text = "نام فریم سوم";

            // txtCurTA3
            this.txtCurTA3.Border.Class = "TextBoxBorder";
            this.txtCurTA3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurTA3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurTA3.Location = new global::System.Drawing.Point(147, 94);
            this.txtCurTA3.Name = "txtCurTA3";
            this.txtCurTA3.PreventEnterBeep = true;
            this.txtCurTA3.Size = new global::System.Drawing.Size(95, 27);
            this.txtCurTA3.TabIndex = 5;
            this.txtCurTA3.Enter += new global::System.EventHandler(this.txtDF1_Enter);
            this.txtCurTA3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtCurTA3_KeyDown);
            this.txtCurTA3.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtCurTA3.Leave += new global::System.EventHandler(this.txtCurTA3_Leave);

            // labelX60
            this.labelX60.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX60.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new global::System.Drawing.Point(299, 96);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new global::System.Drawing.Size(52, 23);
            this.labelX60.TabIndex = 8;
            this.labelX60.Text = "تخفیف";

            // txtDF3
            this.txtDF3.Border.Class = "TextBoxBorder";
            this.txtDF3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtDF3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDF3.Location = new global::System.Drawing.Point(244, 32);
            this.txtDF3.Name = "txtDF3";
            this.txtDF3.PreventEnterBeep = true;
            this.txtDF3.Size = new global::System.Drawing.Size(32, 27);
            this.txtDF3.TabIndex = 1;
            this.txtDF3.Enter += new global::System.EventHandler(this.txtDF1_Enter);
            this.txtDF3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtDF3_KeyDown);
            this.txtDF3.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtDF3.Leave += new global::System.EventHandler(this.txtDF3_Leave);

            // labelX59
            this.labelX59.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX59.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new global::System.Drawing.Point(107, 31);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new global::System.Drawing.Size(34, 23);
            this.labelX59.TabIndex = 7;
            this.labelX59.Text = "مبلغ";

            // txtDA3
            this.txtDA3.Border.Class = "TextBoxBorder";
            this.txtDA3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtDA3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDA3.Location = new global::System.Drawing.Point(245, 94);
            this.txtDA3.Name = "txtDA3";
            this.txtDA3.PreventEnterBeep = true;
            this.txtDA3.Size = new global::System.Drawing.Size(32, 27);
            this.txtDA3.TabIndex = 4;
            this.txtDA3.Enter += new global::System.EventHandler(this.txtDF1_Enter);
            this.txtDA3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtDA3_KeyDown);
            this.txtDA3.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            this.txtDA3.Leave += new global::System.EventHandler(this.txtDA3_Leave);

            // labelX58
            this.labelX58.BackColor = global::System.Drawing.Color.Transparent;
            this.labelX58.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.Location = new global::System.Drawing.Point(299, 32);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new global::System.Drawing.Size(52, 23);
            this.labelX58.TabIndex = 6;
            this.labelX58.Text = "تخفیف";

            // cmbFram3
            this.cmbFram3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbFram3.FormattingEnabled = true;
            this.cmbFram3.Location = new global::System.Drawing.Point(107, 0);
            this.cmbFram3.Name = "cmbFram3";
            this.cmbFram3.Size = new global::System.Drawing.Size(169, 28);
            this.cmbFram3.TabIndex = 0;
            this.cmbFram3.TextChanged += new global::System.EventHandler(this.cmbFram3_TextChanged);
            this.cmbFram3.Enter += new global::System.EventHandler(this.cmbFram3_Enter);
            this.cmbFram3.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cmbFram3_KeyDown);
            this.cmbFram3.Leave += new global::System.EventHandler(this.txtCurTF3_Leave);

            // txtCurA3
            this.txtCurA3.Border.Class = "TextBoxBorder";
            this.txtCurA3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurA3.DisabledBackColor = global::System.Drawing.Color.White;
            this.txtCurA3.Enabled = false;
            this.txtCurA3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurA3.Location = new global::System.Drawing.Point(4, 97);
            this.txtCurA3.Name = "txtCurA3";
            this.txtCurA3.PreventEnterBeep = true;
            this.txtCurA3.Size = new global::System.Drawing.Size(99, 27);
            this.txtCurA3.TabIndex = 17;
            this.txtCurA3.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);

            // txtCurF3
            this.txtCurF3.Border.Class = "TextBoxBorder";
            this.txtCurF3.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurF3.DisabledBackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtCurF3.Enabled = false;
            this.txtCurF3.Font = new global::System.Drawing.Font("B Yekan", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurF3.Location = new global::System.Drawing.Point(4, 33);
            this.txtCurF3.Name = "txtCurF3";
            this.txtCurF3.PreventEnterBeep = true;
            this.txtCurF3.Size = new global::System.Drawing.Size(99, 27);
            this.txtCurF3.TabIndex = 16;

            // tabItem3
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "سفارش سوم";
            this.tabItem3.Click += new global::System.EventHandler(this.tabItem3_Click);

            #endregion

            #region TabControlPanel2 Setup - Product Order 2

            // tabControlPanel2
            this.tabControlPanel2.Controls.Add(this.btnClear2);
            this.tabControlPanel2.Controls.Add(this.txtCurAdd2);
            this.tabControlPanel2.Controls.Add(this.labelX69);
            this.tabControlPanel2.Controls.Add(this.cmbTypeDid2);
            this.tabControlPanel2.Controls.Add(this.labelX66);
            this.tabControlPanel2.Controls.Add(this.lblCurF2);
            this.tabControlPanel2.Controls.Add(this.lblCurA2);
            this.tabControlPanel2.Controls.Add(this.labelX50);
            this.tabControlPanel2.Controls.Add(this.txtCurTF2);
            this.tabControlPanel2.Controls.Add(this.labelX49);
            this.tabControlPanel2.Controls.Add(this.txtCurTA2);
            this.tabControlPanel2.Controls.Add(this.labelX52);
            this.tabControlPanel2.Controls.Add(this.txtDF2);
            this.tabControlPanel2.Controls.Add(this.labelX48);
            this.tabControlPanel2.Controls.Add(this.txtDA2);
            this.tabControlPanel2.Controls.Add(this.labelX53);
            this.tabControlPanel2.Controls.Add(this.cmbFram2);
            this.tabControlPanel2.Controls.Add(this.labelX54);
            this.tabControlPanel2.Controls.Add(this.cmbAdasi2);
            this.tabControlPanel2.Controls.Add(this.txtCurA2);
            this.tabControlPanel2.Controls.Add(this.txtCurF2);
            this.tabControlPanel2.DisabledBackColor = global::System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new global::System.Drawing.Point(0, 30);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new global::System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new global::System.Drawing.Size(358, 198);

            #endregion
        }

        #endregion
    }
}
