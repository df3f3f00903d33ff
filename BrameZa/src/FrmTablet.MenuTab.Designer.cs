namespace BrameZa
{
    partial class FrmTablet
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTablet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
     this.btn34.Click += new System.EventHandler(this.btn34_Click);
            // 
            // btn32
            // 
            this.btn32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn32.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn32.Location = new System.Drawing.Point(2, 319);
            this.btn32.Name = "btn32";
            this.btn32.Size = new System.Drawing.Size(91, 39);
            this.btn32.TabIndex = 38;
            this.btn32.UseVisualStyleBackColor = false;
            this.btn32.Visible = false;
            this.btn32.Click += new System.EventHandler(this.btn32_Click);
            // 
            // btn30
            // 
            this.btn30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn30.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn30.Location = new System.Drawing.Point(184, 319);
            this.btn30.Name = "btn30";
            this.btn30.Size = new System.Drawing.Size(91, 39);
            this.btn30.TabIndex = 38;
            this.btn30.UseVisualStyleBackColor = false;
            this.btn30.Visible = false;
            this.btn30.Click += new System.EventHandler(this.btn30_Click);
            // 
            // btn28
            // 
            this.btn28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn28.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn28.Location = new System.Drawing.Point(2, 280);
            this.btn28.Name = "btn28";
            this.btn28.Size = new System.Drawing.Size(91, 39);
            this.btn28.TabIndex = 38;
            this.btn28.UseVisualStyleBackColor = false;
            this.btn28.Visible = false;
            this.btn28.Click += new System.EventHandler(this.btn28_Click);
            // 
            // btn26
            // 
            this.btn26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn26.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn26.Location = new System.Drawing.Point(184, 280);
            this.btn26.Name = "btn26";
            this.btn26.Size = new System.Drawing.Size(91, 39);
            this.btn26.TabIndex = 38;
            this.btn26.UseVisualStyleBackColor = false;
            this.btn26.Visible = false;
            this.btn26.Click += new System.EventHandler(this.btn26_Click);
            // 
            // btn24
            // 
            this.btn24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn24.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn24.Location = new System.Drawing.Point(2, 241);
            this.btn24.Name = "btn24";
            this.btn24.Size = new System.Drawing.Size(91, 39);
            this.btn24.TabIndex = 38;
            this.btn24.UseVisualStyleBackColor = false;
            this.btn24.Visible = false;
            this.btn24.Click += new System.EventHandler(this.btn24_Click);
            // 
            // btn22
            // 
            this.btn22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn22.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn22.Location = new System.Drawing.Point(184, 241);
            this.btn22.Name = "btn22";
            this.btn22.Size = new System.Drawing.Size(91, 39);
            this.btn22.TabIndex = 38;
            this.btn22.UseVisualStyleBackColor = false;
            this.btn22.Visible = false;
            this.btn22.Click += new System.EventHandler(this.btn22_Click);
            // 
            // btn20
            // 
            this.btn20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn20.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn20.Location = new System.Drawing.Point(2, 202);
            this.btn20.Name = "btn20";
            this.btn20.Size = new System.Drawing.Size(91, 39);
            this.btn20.TabIndex = 38;
            this.btn20.UseVisualStyleBackColor = false;
            this.btn20.Visible = false;
            this.btn20.Click += new System.EventHandler(this.btn20_Click);
            // 
            // btn18
            // 
            this.btn18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn18.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn18.Location = new System.Drawing.Point(184, 202);
            this.btn18.Name = "btn18";
            this.btn18.Size = new System.Drawing.Size(91, 39);
            this.btn18.TabIndex = 38;
            this.btn18.UseVisualStyleBackColor = false;
            this.btn18.Visible = false;
            this.btn18.Click += new System.EventHandler(this.btn18_Click);
            // 
            // btn16
            // 
            this.btn16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn16.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn16.Location = new System.Drawing.Point(2, 163);
            this.btn16.Name = "btn16";
            this.btn16.Size = new System.Drawing.Size(91, 39);
            this.btn16.TabIndex = 38;
            this.btn16.UseVisualStyleBackColor = false;
            this.btn16.Visible = false;
            this.btn16.Click += new System.EventHandler(this.btn16_Click);
            // 
            // btn14
            // 
            this.btn14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn14.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn14.Location = new System.Drawing.Point(184, 163);
            this.btn14.Name = "btn14";
            this.btn14.Size = new System.Drawing.Size(91, 39);
            this.btn14.TabIndex = 38;
            this.btn14.UseVisualStyleBackColor = false;
            this.btn14.Visible = false;
            this.btn14.Click += new System.EventHandler(this.btn14_Click);
            // 
            // btn12
            // 
            this.btn12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn12.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn12.Location = new System.Drawing.Point(2, 124);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(91, 39);
            this.btn12.TabIndex = 38;
            this.btn12.UseVisualStyleBackColor = false;
            this.btn12.Visible = false;
            this.btn12.Click += new System.EventHandler(this.btn12_Click);
            // 
            // btn10
            // 
            this.btn10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn10.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn10.Location = new System.Drawing.Point(184, 124);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(91, 39);
            this.btn10.TabIndex = 38;
            this.btn10.UseVisualStyleBackColor = false;
            this.btn10.Visible = false;
            this.btn10.Click += new System.EventHandler(this.btn10_Click);
            // 
            // btn08
            // 
            this.btn08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn08.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn08.Location = new System.Drawing.Point(2, 85);
            this.btn08.Name = "btn08";
            this.btn08.Size = new System.Drawing.Size(91, 39);
            this.btn08.TabIndex = 38;
            this.btn08.UseVisualStyleBackColor = false;
            this.btn08.Visible = false;
            this.btn08.Click += new System.EventHandler(this.btn08_Click);
            // 
            // btn06
            // 
            this.btn06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn06.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn06.Location = new System.Drawing.Point(184, 85);
            this.btn06.Name = "btn06";
            this.btn06.Size = new System.Drawing.Size(91, 39);
            this.btn06.TabIndex = 38;
            this.btn06.UseVisualStyleBackColor = false;
            this.btn06.Visible = false;
            this.btn06.Click += new System.EventHandler(this.btn06_Click);
            // 
            // btn04
            // 
            this.btn04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn04.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn04.Location = new System.Drawing.Point(2, 46);
            this.btn04.Name = "btn04";
            this.btn04.Size = new System.Drawing.Size(91, 39);
            this.btn04.TabIndex = 38;
            this.btn04.UseVisualStyleBackColor = false;
            this.btn04.Visible = false;
            this.btn04.Click += new System.EventHandler(this.btn04_Click);
            // 
            // btn02
            // 
            this.btn02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn02.Location = new System.Drawing.Point(184, 46);
            this.btn02.Name = "btn02";
            this.btn02.Size = new System.Drawing.Size(91, 39);
            this.btn02.TabIndex = 38;
            this.btn02.UseVisualStyleBackColor = false;
            this.btn02.Visible = false;
            this.btn02.Click += new System.EventHandler(this.btn02_Click);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "تعیین میز";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pnlAddMenu);
            this.tabControlPanel3.Controls.Add(this.grpMenu);
            this.tabControlPanel3.Controls.Add(this.grpDasteh);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(370, 499);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // pnlAddMenu
            // 
            this.pnlAddMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAddMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAddMenu.Controls.Add(this.GridDesc);
            this.pnlAddMenu.Controls.Add(this.labelX2);
            this.pnlAddMenu.Controls.Add(this.labelX3);
            this.pnlAddMenu.Controls.Add(this.labelX1);
            this.pnlAddMenu.Controls.Add(this.txtDescMenu);
            this.pnlAddMenu.Controls.Add(this.txtCurMenuTotal);
            this.pnlAddMenu.Controls.Add(this.txtCurMenu);
            this.pnlAddMenu.Controls.Add(this.txtTedad);
            this.pnlAddMenu.Controls.Add(this.lblNameGhaza);
            this.pnlAddMenu.Controls.Add(this.btnMin);
            this.pnlAddMenu.Controls.Add(this.btnExit);
            this.pnlAddMenu.Controls.Add(this.btnAdd);
            this.pnlAddMenu.Controls.Add(this.btnSaveItem);
            this.pnlAddMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlAddMenu.Location = new System.Drawing.Point(4, 61);
            this.pnlAddMenu.Name = "pnlAddMenu";
            this.pnlAddMenu.Size = new System.Drawing.Size(325, 430);
            this.pnlAddMenu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlAddMenu.Style.BackColorGradientAngle = 90;
            this.pnlAddMenu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlAddMenu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAddMenu.Style.BorderBottomWidth = 1;
            this.pnlAddMenu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlAddMenu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAddMenu.Style.BorderLeftWidth = 1;
            this.pnlAddMenu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAddMenu.Style.BorderRightWidth = 1;
            this.pnlAddMenu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAddMenu.Style.BorderTopWidth = 1;
            this.pnlAddMenu.Style.CornerDiameter = 4;
            this.pnlAddMenu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAddMenu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAddMenu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlAddMenu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlAddMenu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlAddMenu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlAddMenu.TabIndex = 21;
            this.pnlAddMenu.Text = "اضافه کردن منوی انتخابی به فاکتور";
            // 
            // GridDesc
            // 
            this.GridDesc.AllowUserToAddRows = false;
            this.GridDesc.AllowUserToDeleteRows = false;
            this.GridDesc.AllowUserToOrderColumns = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GridDesc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.GridDesc.ColumnHeadersHeight = 20;
            this.GridDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridDesc.ColumnHeadersVisible = false;
            this.GridDesc.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridDesc.DefaultCellStyle = dataGridViewCellStyle11;
            this.GridDesc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridDesc.Location = new System.Drawing.Point(6, 172);
            this.GridDesc.Name = "GridDesc";
            this.GridDesc.ReadOnly = true;
            this.GridDesc.RowHeadersVisible = false;
            this.GridDesc.RowHeadersWidth = 25;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridDesc.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.GridDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridDesc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridDesc.Size = new System.Drawing.Size(347, 228);
            this.GridDesc.TabIndex = 45;
            this.GridDesc.Click += new System.EventHandler(this.GridDesc_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.Location = new System.Drawing.Point(299, 137);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(48, 23);
            this.labelX2.TabIndex = 44;
            this.labelX2.Text = "توضیح";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX3.Location = new System.Drawing.Point(299, 102);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(48, 23);
            this.labelX3.TabIndex = 44;
            this.labelX3.Text = "فی";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX1.Location = new System.Drawing.Point(299, 62);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(48, 23);
            this.labelX1.TabIndex = 44;
            this.labelX1.Text = "تعداد";
            // 
            // txtDescMenu
            // 
            // 
            // 
            // 
            this.txtDescMenu.Border.Class = "TextBoxBorder";
            this.txtDescMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescMenu.Location = new System.Drawing.Point(6, 132);
            this.txtDescMenu.MaxLength = 200;
            this.txtDescMenu.Multiline = true;
            this.txtDescMenu.Name = "txtDescMenu";
            this.txtDescMenu.PreventEnterBeep = true;
            this.txtDescMenu.Size = new System.Drawing.Size(287, 36);
            this.txtDescMenu.TabIndex = 43;
            this.txtDescMenu.Enter += new System.EventHandler(this.txtDescMenu_Enter);
            // 
            // txtCurMenuTotal
            // 
            // 
            // 
            // 
            this.txtCurMenuTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurMenuTotal.Enabled = false;
            this.txtCurMenuTotal.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurMenuTotal.Location = new System.Drawing.Point(8, 98);
            this.txtCurMenuTotal.Name = "txtCurMenuTotal";
            this.txtCurMenuTotal.PreventEnterBeep = true;
            this.txtCurMenuTotal.Size = new System.Drawing.Size(152, 30);
            this.txtCurMenuTotal.TabIndex = 43;
            this.txtCurMenuTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurMenuTotal.TextChanged += new System.EventHandler(this.txtCurMenuTotal_TextChanged);
            // 
            // txtCurMenu
            // 
            // 
            // 
            // 
            this.txtCurMenu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurMenu.Enabled = false;
            this.txtCurMenu.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurMenu.Location = new System.Drawing.Point(166, 98);
            this.txtCurMenu.Name = "txtCurMenu";
            this.txtCurMenu.PreventEnterBeep = true;
            this.txtCurMenu.Size = new System.Drawing.Size(127, 30);
            this.txtCurMenu.TabIndex = 43;
            this.txtCurMenu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurMenu.TextChanged += new System.EventHandler(this.txtCurMenu_TextChanged);
            // 
            // txtTedad
            // 
            // 
            // 
            // 
            this.txtTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedad.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTedad.Location = new System.Drawing.Point(227, 57);
            this.txtTedad.Name = "txtTedad";
            this.txtTedad.PreventEnterBeep = true;
            this.txtTedad.Size = new System.Drawing.Size(66, 36);
            this.txtTedad.TabIndex = 43;
            this.txtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNameGhaza
            // 
            this.lblNameGhaza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblNameGhaza.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNameGhaza.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNameGhaza.Location = new System.Drawing.Point(4, 6);
            this.lblNameGhaza.Name = "lblNameGhaza";
            this.lblNameGhaza.Size = new System.Drawing.Size(349, 46);
            this.lblNameGhaza.TabIndex = 42;
            this.lblNameGhaza.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblNameGhaza.WordWrap = true;
            // 
            // btnMin
            // 
            this.btnMin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMin.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMin.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnMin.Location = new System.Drawing.Point(139, 58);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(36, 36);
            this.btnMin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMin.TabIndex = 40;
            this.btnMin.Text = "-";
            this.btnMin.Tooltip = "کاهش یک عددی سفارش انتخاب شده";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(6, 58);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 35);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnExit.TabIndex = 46;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnAdd.Location = new System.Drawing.Point(185, 58);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 36);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAdd.TabIndex = 39;
            this.btnAdd.Text = "+";
            this.btnAdd.Tooltip = "افزایش یک عددی سفارش انتخاب شده";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnSaveItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveItem.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveItem.Image")));
            this.btnSaveItem.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSaveItem.Location = new System.Drawing.Point(63, 58);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(37, 36);
            this.btnSaveItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSaveItem.TabIndex = 41;
            this.btnSaveItem.Tooltip = "منوی انتخابی به فاکتور اضافه می شود";
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // grpMenu
            // 
            this.grpMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpMenu.Controls.Add(this.btnViewFactor);
            this.grpMenu.Controls.Add(this.btnNextM);
            this.grpMenu.Controls.Add(this.btnPervM);
            this.grpMenu.Controls.Add(this.btnMenu12);
            this.grpMenu.Controls.Add(this.btnMenu18);
            this.grpMenu.Controls.Add(this.btnMenu06);
            this.grpMenu.Controls.Add(this.btnMenu10);
            this.grpMenu.Controls.Add(this.btnMenu11);
            this.grpMenu.Controls.Add(this.btnMenu16);
            this.grpMenu.Controls.Add(this.btnMenu17);
            this.grpMenu.Controls.Add(this.btnMenu04);
            this.grpMenu.Controls.Add(this.btnMenu05);
            this.grpMenu.Controls.Add(this.btnMenu09);
            this.grpMenu.Controls.Add(this.btnMenu19);
            this.grpMenu.Controls.Add(this.btnMenu20);
            this.grpMenu.Controls.Add(this.btnMenu07);
            this.grpMenu.Controls.Add(this.btnMenu08);
            this.grpMenu.Controls.Add(this.btnMenu15);
            this.grpMenu.Controls.Add(this.btnMenu13);
            this.grpMenu.Controls.Add(this.btnMenu14);
            this.grpMenu.Controls.Add(this.btnMenu03);
            this.grpMenu.Controls.Add(this.btnMenu01);
            this.grpMenu.Controls.Add(this.btnMenu02);
            this.grpMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpMenu.Location = new System.Drawing.Point(3, 0);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(256, 491);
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
            this.grpMenu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpMenu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpMenu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMenu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMenu.TabIndex = 20;
            // 
            // btnViewFactor
            // 
            this.btnViewFactor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewFactor.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnViewFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewFactor.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnViewFactor.Location = new System.Drawing.Point(0, 3);
            this.btnViewFactor.Name = "btnViewFactor";
            this.btnViewFactor.Size = new System.Drawing.Size(247, 26);
            this.btnViewFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnViewFactor.TabIndex = 14;
            this.btnViewFactor.Text = "نمایش صفحه صدور فاکتور";
            this.btnViewFactor.Click += new System.EventHandler(this.btnViewFactor_Click);
            // 
            // btnNextM
            // 
            this.btnNextM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextM.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnNextM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNextM.Enabled = false;
            this.btnNextM.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNextM.Location = new System.Drawing.Point(0, 461);
            this.btnNextM.Name = "btnNextM";
            this.btnNextM.Size = new System.Drawing.Size(123, 26);
            this.btnNextM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnNextM.TabIndex = 25;
            this.btnNextM.Text = "صفحه بعد";
            this.btnNextM.Click += new System.EventHandler(this.btnNextM_Click);
            // 
            // btnPervM
            // 
            this.btnPervM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPervM.BackColor = System.Drawing.SystemColors.Control;
            this.btnPervM.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnPervM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPervM.Enabled = false;
            this.btnPervM.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPervM.Location = new System.Drawing.Point(126, 461);
            this.btnPervM.Name = "btnPervM";
            this.btnPervM.Size = new System.Drawing.Size(123, 26);
            this.btnPervM.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPervM.TabIndex = 0;
            this.btnPervM.Text = "صفحه قبل";
            this.btnPervM.Click += new System.EventHandler(this.btnPervM_Click);
            // 
            // btnMenu12
            // 
            this.btnMenu12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu12.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu12.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu12.Location = new System.Drawing.Point(1, 247);
            this.btnMenu12.Name = "btnMenu12";
            this.btnMenu12.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu12.Size = new System.Drawing.Size(122, 40);
            this.btnMenu12.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu12.TabIndex = 12;
            this.btnMenu12.Click += new System.EventHandler(this.btnMenu12_Click);
            // 
            // btnMenu18
            // 
            this.btnMenu18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu18.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu18.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu18.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu18.Location = new System.Drawing.Point(1, 375);
            this.btnMenu18.Name = "btnMenu18";
            this.btnMenu18.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu18.Size = new System.Drawing.Size(122, 40);
            this.btnMenu18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu18.TabIndex = 18;
            this.btnMenu18.Click += new System.EventHandler(this.btnMenu18_Click);
            // 
            // btnMenu06
            // 
            this.btnMenu06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu06.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu06.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu06.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu06.Location = new System.Drawing.Point(1, 118);
            this.btnMenu06.Name = "btnMenu06";
            this.btnMenu06.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu06.Size = new System.Drawing.Size(122, 40);
            this.btnMenu06.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu06.TabIndex = 6;
            this.btnMenu06.Click += new System.EventHandler(this.btnMenu06_Click);
            // 
            // btnMenu10
            // 
            this.btnMenu10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu10.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu10.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu10.Location = new System.Drawing.Point(1, 204);
            this.btnMenu10.Name = "btnMenu10";
            this.btnMenu10.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu10.Size = new System.Drawing.Size(122, 40);
            this.btnMenu10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu10.TabIndex = 10;
            this.btnMenu10.Click += new System.EventHandler(this.btnMenu10_Click);
            // 
            // btnMenu11
            // 
            this.btnMenu11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu11.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu11.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu11.Location = new System.Drawing.Point(126, 247);
            this.btnMenu11.Name = "btnMenu11";
            this.btnMenu11.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu11.Size = new System.Drawing.Size(122, 40);
            this.btnMenu11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu11.TabIndex = 11;
            this.btnMenu11.Click += new System.EventHandler(this.btnMenu11_Click);
            // 
            // btnMenu16
            // 
            this.btnMenu16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu16.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu16.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu16.Location = new System.Drawing.Point(1, 332);
            this.btnMenu16.Name = "btnMenu16";
            this.btnMenu16.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu16.Size = new System.Drawing.Size(122, 40);
            this.btnMenu16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu16.TabIndex = 16;
            this.btnMenu16.Click += new System.EventHandler(this.btnMenu16_Click);
            // 
            // btnMenu17
            // 
            this.btnMenu17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu17.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu17.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu17.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu17.Location = new System.Drawing.Point(126, 375);
            this.btnMenu17.Name = "btnMenu17";
            this.btnMenu17.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu17.Size = new System.Drawing.Size(122, 40);
            this.btnMenu17.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu17.TabIndex = 17;
            this.btnMenu17.Click += new System.EventHandler(this.btnMenu17_Click);
            // 
            // btnMenu04
            // 
            this.btnMenu04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu04.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu04.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu04.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu04.Location = new System.Drawing.Point(1, 75);
            this.btnMenu04.Name = "btnMenu04";
            this.btnMenu04.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu04.Size = new System.Drawing.Size(122, 40);
            this.btnMenu04.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu04.TabIndex = 4;
            this.btnMenu04.Click += new System.EventHandler(this.btnMenu04_Click);
            // 
            // btnMenu05
            // 
            this.btnMenu05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu05.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu05.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu05.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu05.Location = new System.Drawing.Point(126, 118);
            this.btnMenu05.Name = "btnMenu05";
            this.btnMenu05.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu05.Size = new System.Drawing.Size(122, 40);
            this.btnMenu05.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu05.TabIndex = 5;
            this.btnMenu05.Click += new System.EventHandler(this.btnMenu05_Click);
            // 
            // btnMenu09
            // 
            this.btnMenu09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu09.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu09.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu09.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu09.Location = new System.Drawing.Point(125, 204);
            this.btnMenu09.Name = "btnMenu09";
            this.btnMenu09.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu09.Size = new System.Drawing.Size(122, 40);
            this.btnMenu09.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu09.TabIndex = 9;
            this.btnMenu09.Click += new System.EventHandler(this.btnMenu09_Click);
            // 
            // btnMenu19
            // 
            this.btnMenu19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu19.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu19.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu19.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu19.Location = new System.Drawing.Point(126, 418);
            this.btnMenu19.Name = "btnMenu19";
            this.btnMenu19.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu19.Size = new System.Drawing.Size(122, 40);
            this.btnMenu19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu19.TabIndex = 19;
            this.btnMenu19.Click += new System.EventHandler(this.btnMenu19_Click);
            // 
            // btnMenu20
            // 
            this.btnMenu20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu20.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu20.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu20.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu20.Location = new System.Drawing.Point(1, 418);
            this.btnMenu20.Name = "btnMenu20";
            this.btnMenu20.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu20.Size = new System.Drawing.Size(122, 40);
            this.btnMenu20.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu20.TabIndex = 20;
            this.btnMenu20.Click += new System.EventHandler(this.btnMenu20_Click);
            // 
            // btnMenu07
            // 
            this.btnMenu07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu07.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu07.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu07.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu07.Location = new System.Drawing.Point(126, 161);
            this.btnMenu07.Name = "btnMenu07";
            this.btnMenu07.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu07.Size = new System.Drawing.Size(122, 40);
            this.btnMenu07.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu07.TabIndex = 7;
            this.btnMenu07.Click += new System.EventHandler(this.btnMenu07_Click);
            // 
            // btnMenu08
            // 
            this.btnMenu08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu08.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu08.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu08.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu08.Location = new System.Drawing.Point(1, 161);
            this.btnMenu08.Name = "btnMenu08";
            this.btnMenu08.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu08.Size = new System.Drawing.Size(122, 40);
            this.btnMenu08.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu08.TabIndex = 8;
            this.btnMenu08.Click += new System.EventHandler(this.btnMenu08_Click);
            // 
            // btnMenu15
            // 
            this.btnMenu15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu15.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu15.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu15.Location = new System.Drawing.Point(126, 332);
            this.btnMenu15.Name = "btnMenu15";
            this.btnMenu15.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu15.Size = new System.Drawing.Size(122, 40);
            this.btnMenu15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu15.TabIndex = 15;
            this.btnMenu15.Click += new System.EventHandler(this.btnMenu15_Click);
            // 
            // btnMenu13
            // 
            this.btnMenu13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu13.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnMenu13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu13.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu13.Location = new System.Drawing.Point(126, 289);
            this.btnMenu13.Name = "btnMenu13";
            this.btnMenu13.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu13.Size = new System.Drawing.Size(122, 40);
            this.btnMenu13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMenu13.TabIndex = 13;
        }
    }
}
