namespace BrameZa {
    public partial class FrmSefareshTable : System.Windows.Forms.Form {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSefareshTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtD21.Name = "txtD21";
            this.txtD21.PreventEnterBeep = true;
            this.txtD21.Size = new System.Drawing.Size(28, 27);
            this.txtD21.TabIndex = 0;
            // txtD20
            this.txtD20.Border.Class = "TextBoxBorder";
            this.txtD20.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD20.Location = new System.Drawing.Point(34, 216);
            this.txtD20.Name = "txtD20";
            this.txtD20.PreventEnterBeep = true;
            this.txtD20.Size = new System.Drawing.Size(28, 27);
            this.txtD20.TabIndex = 0;
            // txtD19
            this.txtD19.Border.Class = "TextBoxBorder";
            this.txtD19.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD19.Location = new System.Drawing.Point(34, 186);
            this.txtD19.Name = "txtD19";
            this.txtD19.PreventEnterBeep = true;
            this.txtD19.Size = new System.Drawing.Size(28, 27);
            this.txtD19.TabIndex = 0;
            // txtD18
            this.txtD18.Border.Class = "TextBoxBorder";
            this.txtD18.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD18.Location = new System.Drawing.Point(34, 153);
            this.txtD18.Name = "txtD18";
            this.txtD18.PreventEnterBeep = true;
            this.txtD18.Size = new System.Drawing.Size(28, 27);
            this.txtD18.TabIndex = 0;
            // txtD15
            this.txtD15.Border.Class = "TextBoxBorder";
            this.txtD15.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD15.Location = new System.Drawing.Point(34, 61);
            this.txtD15.Name = "txtD15";
            this.txtD15.PreventEnterBeep = true;
            this.txtD15.Size = new System.Drawing.Size(28, 27);
            this.txtD15.TabIndex = 0;
            // txtD12
            this.txtD12.Border.Class = "TextBoxBorder";
            this.txtD12.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD12.Location = new System.Drawing.Point(0, 341);
            this.txtD12.Name = "txtD12";
            this.txtD12.PreventEnterBeep = true;
            this.txtD12.Size = new System.Drawing.Size(28, 27);
            this.txtD12.TabIndex = 0;
            // txtD09
            this.txtD09.Border.Class = "TextBoxBorder";
            this.txtD09.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD09.Location = new System.Drawing.Point(0, 247);
            this.txtD09.Name = "txtD09";
            this.txtD09.PreventEnterBeep = true;
            this.txtD09.Size = new System.Drawing.Size(28, 27);
            this.txtD09.TabIndex = 0;
            // txtD17
            this.txtD17.Border.Class = "TextBoxBorder";
            this.txtD17.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD17.Location = new System.Drawing.Point(34, 122);
            this.txtD17.Name = "txtD17";
            this.txtD17.PreventEnterBeep = true;
            this.txtD17.Size = new System.Drawing.Size(28, 27);
            this.txtD17.TabIndex = 0;
            // txtD14
            this.txtD14.Border.Class = "TextBoxBorder";
            this.txtD14.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD14.Location = new System.Drawing.Point(34, 30);
            this.txtD14.Name = "txtD14";
            this.txtD14.PreventEnterBeep = true;
            this.txtD14.Size = new System.Drawing.Size(28, 27);
            this.txtD14.TabIndex = 0;
            // txtD11
            this.txtD11.Border.Class = "TextBoxBorder";
            this.txtD11.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD11.Location = new System.Drawing.Point(0, 310);
            this.txtD11.Name = "txtD11";
            this.txtD11.PreventEnterBeep = true;
            this.txtD11.Size = new System.Drawing.Size(28, 27);
            this.txtD11.TabIndex = 0;
            // txtD08
            this.txtD08.Border.Class = "TextBoxBorder";
            this.txtD08.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD08.Location = new System.Drawing.Point(0, 216);
            this.txtD08.Name = "txtD08";
            this.txtD08.PreventEnterBeep = true;
            this.txtD08.Size = new System.Drawing.Size(28, 27);
            this.txtD08.TabIndex = 0;
            // txtD06
            this.txtD06.Border.Class = "TextBoxBorder";
            this.txtD06.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD06.Location = new System.Drawing.Point(0, 153);
            this.txtD06.Name = "txtD06";
            this.txtD06.PreventEnterBeep = true;
            this.txtD06.Size = new System.Drawing.Size(28, 27);
            this.txtD06.TabIndex = 0;
            // txtD05
            this.txtD05.Border.Class = "TextBoxBorder";
            this.txtD05.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD05.Location = new System.Drawing.Point(0, 122);
            this.txtD05.Name = "txtD05";
            this.txtD05.PreventEnterBeep = true;
            this.txtD05.Size = new System.Drawing.Size(28, 27);
            this.txtD05.TabIndex = 0;
            // txtD16
            this.txtD16.Border.Class = "TextBoxBorder";
            this.txtD16.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD16.Location = new System.Drawing.Point(34, 92);
            this.txtD16.Name = "txtD16";
            this.txtD16.PreventEnterBeep = true;
            this.txtD16.Size = new System.Drawing.Size(28, 27);
            this.txtD16.TabIndex = 0;
            // txtD13
            this.txtD13.Border.Class = "TextBoxBorder";
            this.txtD13.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD13.Location = new System.Drawing.Point(34, 0);
            this.txtD13.Name = "txtD13";
            this.txtD13.PreventEnterBeep = true;
            this.txtD13.Size = new System.Drawing.Size(28, 27);
            this.txtD13.TabIndex = 0;
            // txtD10
            this.txtD10.Border.Class = "TextBoxBorder";
            this.txtD10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD10.Location = new System.Drawing.Point(0, 280);
            this.txtD10.Name = "txtD10";
            this.txtD10.PreventEnterBeep = true;
            this.txtD10.Size = new System.Drawing.Size(28, 27);
            this.txtD10.TabIndex = 0;
            // txtD07
            this.txtD07.Border.Class = "TextBoxBorder";
            this.txtD07.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD07.Location = new System.Drawing.Point(0, 186);
            this.txtD07.Name = "txtD07";
            this.txtD07.PreventEnterBeep = true;
            this.txtD07.Size = new System.Drawing.Size(28, 27);
            this.txtD07.TabIndex = 0;
            // txtD03
            this.txtD03.Border.Class = "TextBoxBorder";
            this.txtD03.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD03.Location = new System.Drawing.Point(0, 62);
            this.txtD03.Name = "txtD03";
            this.txtD03.PreventEnterBeep = true;
            this.txtD03.Size = new System.Drawing.Size(28, 27);
            this.txtD03.TabIndex = 0;
            // txtD04
            this.txtD04.Border.Class = "TextBoxBorder";
            this.txtD04.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD04.Location = new System.Drawing.Point(0, 92);
            this.txtD04.Name = "txtD04";
            this.txtD04.PreventEnterBeep = true;
            this.txtD04.Size = new System.Drawing.Size(28, 27);
            this.txtD04.TabIndex = 0;
            // txtD02
            this.txtD02.Border.Class = "TextBoxBorder";
            this.txtD02.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD02.Location = new System.Drawing.Point(0, 31);
            this.txtD02.Name = "txtD02";
            this.txtD02.PreventEnterBeep = true;
            this.txtD02.Size = new System.Drawing.Size(28, 27);
            this.txtD02.TabIndex = 0;
            // txtD01
            this.txtD01.Border.Class = "TextBoxBorder";
            this.txtD01.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD01.Location = new System.Drawing.Point(0, 1);
            this.txtD01.Name = "txtD01";
            this.txtD01.PreventEnterBeep = true;
            this.txtD01.Size = new System.Drawing.Size(28, 27);
            this.txtD01.TabIndex = 0;
            // grpAdad1
            this.grpAdad1.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpAdad1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpAdad1.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Green;
            this.grpAdad1.Controls.Add(this.btn09);
            this.grpAdad1.Controls.Add(this.btn06);
            this.grpAdad1.Controls.Add(this.btn03);
            this.grpAdad1.Controls.Add(this.btn08);
            this.grpAdad1.Controls.Add(this.btn05);
            this.grpAdad1.Controls.Add(this.btn02);
            this.grpAdad1.Controls.Add(this.btn07);
            this.grpAdad1.Controls.Add(this.btn04);
            this.grpAdad1.Controls.Add(this.btn00);
            this.grpAdad1.Controls.Add(this.btn01);
            this.grpAdad1.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpAdad1.Location = new System.Drawing.Point(526, 363);
            this.grpAdad1.Name = "grpAdad1";
            this.grpAdad1.Size = new System.Drawing.Size(299, 34);
            this.grpAdad1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(192)))), ((int)(((byte)(143)))));
            this.grpAdad1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70)))));
            this.grpAdad1.Style.BackColorGradientAngle = 90;
            this.grpAdad1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad1.Style.BorderBottomWidth = 1;
            this.grpAdad1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(72)))), ((int)(((byte)(6)))));
            this.grpAdad1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad1.Style.BorderLeftWidth = 1;
            this.grpAdad1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad1.Style.BorderRightWidth = 1;
            this.grpAdad1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdad1.Style.BorderTopWidth = 1;
            this.grpAdad1.Style.CornerDiameter = 4;
            this.grpAdad1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpAdad1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpAdad1.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(61)))), ((int)(((byte)(6)))));
            this.grpAdad1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpAdad1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpAdad1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpAdad1.TabIndex = 34;
            // btn09
            this.btn09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn09.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn09.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn09.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn09.Location = new System.Drawing.Point(231, 1);
            this.btn09.Name = "btn09";
            this.btn09.Size = new System.Drawing.Size(28, 28);
            this.btn09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn09.TabIndex = 1;
            this.btn09.Text = "9";
            this.btn09.Click += new System.EventHandler(this.btn09_Click);
            // btn06
            this.btn06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn06.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn06.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn06.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn06.Location = new System.Drawing.Point(144, 1);
            this.btn06.Name = "btn06";
            this.btn06.Size = new System.Drawing.Size(28, 28);
            this.btn06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn06.TabIndex = 1;
            this.btn06.Text = "6";
            this.btn06.Click += new System.EventHandler(this.btn06_Click);
            // btn03
            this.btn03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn03.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn03.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn03.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn03.Location = new System.Drawing.Point(57, 1);
            this.btn03.Name = "btn03";
            this.btn03.Size = new System.Drawing.Size(28, 28);
            this.btn03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn03.TabIndex = 1;
            this.btn03.Text = "3";
            this.btn03.Click += new System.EventHandler(this.btn03_Click);
            // btn08
            this.btn08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn08.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn08.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn08.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn08.Location = new System.Drawing.Point(202, 1);
            this.btn08.Name = "btn08";
            this.btn08.Size = new System.Drawing.Size(28, 28);
            this.btn08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn08.TabIndex = 1;
            this.btn08.Text = "8";
            this.btn08.Click += new System.EventHandler(this.btn08_Click);
            // btn05
            this.btn05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn05.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn05.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn05.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn05.Location = new System.Drawing.Point(115, 1);
            this.btn05.Name = "btn05";
            this.btn05.Size = new System.Drawing.Size(28, 28);
            this.btn05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn05.TabIndex = 1;
            this.btn05.Text = "5";
            this.btn05.Click += new System.EventHandler(this.btn05_Click);
            // btn02
            this.btn02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn02.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn02.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn02.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn02.Location = new System.Drawing.Point(28, 1);
            this.btn02.Name = "btn02";
            this.btn02.Size = new System.Drawing.Size(28, 28);
            this.btn02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn02.TabIndex = 1;
            this.btn02.Text = "2";
            this.btn02.Click += new System.EventHandler(this.btn02_Click);
            // btn07
            this.btn07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn07.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn07.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn07.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn07.Location = new System.Drawing.Point(173, 1);
            this.btn07.Name = "btn07";
            this.btn07.Size = new System.Drawing.Size(28, 28);
            this.btn07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn07.TabIndex = 1;
            this.btn07.Text = "7";
            this.btn07.Click += new System.EventHandler(this.btn07_Click);
            // btn04
            this.btn04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn04.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn04.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn04.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn04.Location = new System.Drawing.Point(86, 1);
            this.btn04.Name = "btn04";
            this.btn04.Size = new System.Drawing.Size(28, 28);
            this.btn04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn04.TabIndex = 1;
            this.btn04.Text = "4";
            this.btn04.Click += new System.EventHandler(this.btn04_Click);
            // btn00
            this.btn00.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn00.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn00.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn00.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn00.Location = new System.Drawing.Point(260, 1);
            this.btn00.Name = "btn00";
            this.btn00.Size = new System.Drawing.Size(24, 28);
            this.btn00.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn00.TabIndex = 1;
            this.btn00.Text = "0";
            this.btn00.Click += new System.EventHandler(this.btn00_Click);
            // btn01
            this.btn01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn01.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btn01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn01.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn01.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btn01.Location = new System.Drawing.Point(-1, 1);
            this.btn01.Name = "btn01";
            this.btn01.Size = new System.Drawing.Size(28, 28);
            this.btn01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn01.TabIndex = 1;
            this.btn01.Text = "1";
            this.btn01.Click += new System.EventHandler(this.btn01_Click);
            // pnlFilter
            this.pnlFilter.BackColor = System.Drawing.Color.Lime;
            this.pnlFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFilter.Controls.Add(this.btnHideFilter);
            this.pnlFilter.Controls.Add(this.GridSearch);
            this.pnlFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlFilter.Location = new System.Drawing.Point(225, 349);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(112, 85);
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
            this.pnlFilter.TabIndex = 47;
            this.pnlFilter.Text = "نمایش اطلاعات موجود";
            this.pnlFilter.Visible = false;
            // btnHideFilter
            this.btnHideFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHideFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btnHideFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideFilter.Image = global::BrameZa.Properties.Resources._1119;
            this.btnHideFilter.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnHideFilter.Location = new System.Drawing.Point(3, 243);
            this.btnHideFilter.Name = "btnHideFilter";
            this.btnHideFilter.Size = new System.Drawing.Size(24, 24);
            this.btnHideFilter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHideFilter.TabIndex = 36;
            this.btnHideFilter.Tooltip = "بستن پتجره جاری";
            this.btnHideFilter.Click += new System.EventHandler(this.btnHideFilter_Click);
            // GridSearch
            this.GridSearch.AllowUserToAddRows = false;
            this.GridSearch.AllowUserToDeleteRows = false;
            this.GridSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSearch.DefaultCellStyle = dataGridViewCellStyle6;
            this.GridSearch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSearch.Location = new System.Drawing.Point(3, 1);
            this.GridSearch.Name = "GridSearch";
            this.GridSearch.ReadOnly = true;
            this.GridSearch.RowHeadersWidth = 25;
            this.GridSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridSearch.Size = new System.Drawing.Size(471, 241);
            this.GridSearch.TabIndex = 0;
            this.GridSearch.Click += new System.EventHandler(this.GridSearch_Click);
            // grpClub
            this.grpClub.BackColor = System.Drawing.Color.Lime;
            this.grpClub.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpClub.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpClub.Controls.Add(this.txtCurClub);
            this.grpClub.Controls.Add(this.txtCurEmal);
            this.grpClub.Controls.Add(this.labelX31);
            this.grpClub.Controls.Add(this.labelX9);
            this.grpClub.Controls.Add(this.txtMobilClub);
            this.grpClub.Controls.Add(this.txtCodeClub);
            this.grpClub.Controls.Add(this.labelX5);
            this.grpClub.Controls.Add(this.labelX4);
            this.grpClub.Controls.Add(this.btnBarrasiClub);
            this.grpClub.Controls.Add(this.btnSaveClub);
            this.grpClub.Controls.Add(this.btnHideClub);
            this.grpClub.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpClub.Location = new System.Drawing.Point(314, 117);
            this.grpClub.Name = "grpClub";
            this.grpClub.Size = new System.Drawing.Size(203, 230);
            this.grpClub.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpClub.Style.BackColorGradientAngle = 90;
            this.grpClub.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpClub.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpClub.Style.BorderBottomWidth = 1;
            this.grpClub.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpClub.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpClub.Style.BorderLeftWidth = 1;
            this.grpClub.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpClub.Style.BorderRightWidth = 1;
            this.grpClub.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpClub.Style.BorderTopWidth = 1;
            this.grpClub.Style.CornerDiameter = 4;
            this.grpClub.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpClub.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpClub.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpClub.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpClub.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpClub.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpClub.TabIndex = 48;
            this.grpClub.Text = "بررسی جوایز باشگاه مشتریان";
            this.grpClub.Visible = false;
            // txtCurClub
            this.txtCurClub.Border.Class = "TextBoxBorder";
            this.txtCurClub.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurClub.Enabled = false;
            this.txtCurClub.Location = new System.Drawing.Point(3, 115);
            this.txtCurClub.Name = "txtCurClub";
            this.txtCurClub.Size = new System.Drawing.Size(119, 27);
            this.txtCurClub.TabIndex = 37;
            this.txtCurClub.TextChanged += new System.EventHandler(this.txtCurClub_TextChanged);
            // txtCurEmal
            this.txtCurEmal.Border.Class = "TextBoxBorder";
            this.txtCurEmal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurEmal.Enabled = false;
            this.txtCurEmal.Location = new System.Drawing.Point(3, 145);
            this.txtCurEmal.Name = "txtCurEmal";
            this.txtCurEmal.Size = new System.Drawing.Size(119, 27);
            this.txtCurEmal.TabIndex = 37;
            this.txtCurEmal.TextChanged += new System.EventHandler(this.txtCurEmal_TextChanged);
            // labelX31
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(125, 149);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(69, 23);
            this.labelX31.TabIndex = 38;
            this.labelX31.Text = "قابل استفاده";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX9
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(125, 117);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(69, 23);
            this.labelX9.TabIndex = 38;
            this.labelX9.Text = "مبلغ جایزه";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtMobilClub
            this.txtMobilClub.Border.Class = "TextBoxBorder";
            this.txtMobilClub.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobilClub.Location = new System.Drawing.Point(3, 5);
            this.txtMobilClub.Name = "txtMobilClub";
            this.txtMobilClub.Size = new System.Drawing.Size(119, 27);
            this.txtMobilClub.TabIndex = 37;
            // txtCodeClub
            this.txtCodeClub.Border.Class = "TextBoxBorder";
            this.txtCodeClub.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeClub.Location = new System.Drawing.Point(3, 36);
            this.txtCodeClub.Name = "txtCodeClub";
            this.txtCodeClub.Size = new System.Drawing.Size(119, 27);
            this.txtCodeClub.TabIndex = 37;
            // labelX5
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(125, 40);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(69, 23);
            this.labelX5.TabIndex = 38;
            this.labelX5.Text = "کد جایزه";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX4
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(125, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(69, 23);
            this.labelX4.TabIndex = 38;
            this.labelX4.Text = "شماره همراه";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // btnBarrasiClub
            this.btnBarrasiClub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarrasiClub.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btnBarrasiClub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarrasiClub.Image = global::BrameZa.Properties.Resources._16T;
            this.btnBarrasiClub.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnBarrasiClub.Location = new System.Drawing.Point(3, 68);
            this.btnBarrasiClub.Name = "btnBarrasiClub";
            this.btnBarrasiClub.Size = new System.Drawing.Size(119, 41);
            this.btnBarrasiClub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBarrasiClub.TabIndex = 36;
            this.btnBarrasiClub.Text = "بررسی باشگاه مشتریان";
            this.btnBarrasiClub.Tooltip = "فراخوانی مبلغ باشگاه مشتریان";
            this.btnBarrasiClub.Click += new System.EventHandler(this.btnBarrasiClub_Click);
            // btnSaveClub
            this.btnSaveClub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveClub.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btnSaveClub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveClub.Image = global::BrameZa.Properties.Resources.save8T;
            this.btnSaveClub.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnSaveClub.Location = new System.Drawing.Point(33, 176);
            this.btnSaveClub.Name = "btnSaveClub";
            this.btnSaveClub.Size = new System.Drawing.Size(161, 24);
            this.btnSaveClub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveClub.TabIndex = 36;
            this.btnSaveClub.Text = "محاسبه و لحاظ شود";
            this.btnSaveClub.Tooltip = "محاسبه مبلغ موجود در باشگاه مشتریان در فاکتور جاری";
            this.btnSaveClub.Click += new System.EventHandler(this.btnSaveClub_Click);
            // btnHideClub
            this.btnHideClub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHideClub.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btnHideClub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideClub.Image = global::BrameZa.Properties.Resources._1119;
            this.btnHideClub.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnHideClub.Location = new System.Drawing.Point(3, 176);
            this.btnHideClub.Name = "btnHideClub";
            this.btnHideClub.Size = new System.Drawing.Size(24, 24);
            this.btnHideClub.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHideClub.TabIndex = 36;
            this.btnHideClub.Tooltip = "بستن پنجره جاری";
            this.btnHideClub.Click += new System.EventHandler(this.buttonX1_Click);
            // FrmSefareshTable
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 570);
            this.Controls.Add(this.grpCur);
            this.Controls.Add(this.grpClub);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.GridDesc);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.grpTextBox);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.grpDasteh);
            this.Controls.Add(this.grpButton);
            this.Controls.Add(this.grpCode);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.GridList);
            this.Controls.Add(this.GridDasteh);
            this.Controls.Add(this.GridCaller);
            this.Controls.Add(this.grpAdad1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSefareshTable";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم سفارش گیری";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSefareshTable_FormClosed);
            this.Load += new System.EventHandler(this.FrmSefareshTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSefareshTable_KeyDown);
            this.Resize += new System.EventHandler(this.FrmSefareshTable_Resize);
            this.grpInfo.ResumeLayout(false);
            this.grpAdad.ResumeLayout(false);
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDasteh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDesc)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.grpCode.ResumeLayout(false);
            this.grpButton.ResumeLayout(false);
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.grpPayk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewFactor)).EndInit();
            this.grpCur.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCaller)).EndInit();
            this.grpDasteh.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.grpTextBox.ResumeLayout(false);
            this.grpAdad1.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSearch)).EndInit();
            this.grpClub.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
