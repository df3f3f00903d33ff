namespace BrameZa
{
    partial class OpticFrmFish
    {
       
        private void InitializeComponentPart2()
        {
           
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
           
            // labelX7
            this.labelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX7.BackgroundStyle.BorderTopWidth = 1;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(367, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(74, 23);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "Add";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX5
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX5.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderRightWidth = 1;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderTopWidth = 1;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(219, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(74, 22);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "Axis";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX6
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX6.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderRightWidth = 1;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX6.BackgroundStyle.BorderTopWidth = 1;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(293, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(74, 23);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "PD";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX22
            this.labelX22.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX22.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX22.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX22.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX22.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX22.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX22.BackgroundStyle.BorderRightWidth = 1;
            this.labelX22.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX22.BackgroundStyle.BorderTopWidth = 1;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(367, 27);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(74, 187);
            this.labelX22.TabIndex = 2;
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX21
            this.labelX21.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX21.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX21.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX21.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX21.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX21.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX21.BackgroundStyle.BorderRightWidth = 1;
            this.labelX21.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX21.BackgroundStyle.BorderTopWidth = 1;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(293, 121);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(74, 93);
            this.labelX21.TabIndex = 2;
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX29
            this.labelX29.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX29.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX29.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX29.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX29.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX29.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX29.BackgroundStyle.BorderRightWidth = 1;
            this.labelX29.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX29.BackgroundStyle.BorderTopWidth = 1;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(219, 167);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(74, 47);
            this.labelX29.TabIndex = 2;
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX20
            this.labelX20.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX20.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX20.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX20.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX20.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX20.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX20.BackgroundStyle.BorderRightWidth = 1;
            this.labelX20.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX20.BackgroundStyle.BorderTopWidth = 1;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(293, 27);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(74, 94);
            this.labelX20.TabIndex = 2;
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX19
            this.labelX19.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX19.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX19.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX19.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX19.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX19.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX19.BackgroundStyle.BorderRightWidth = 1;
            this.labelX19.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX19.BackgroundStyle.BorderTopWidth = 1;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(219, 74);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(74, 47);
            this.labelX19.TabIndex = 2;
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPH_D_R_KeyDown);
            // labelX28
            this.labelX28.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX28.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX28.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX28.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX28.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX28.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX28.BackgroundStyle.BorderRightWidth = 1;
            this.labelX28.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX28.BackgroundStyle.BorderTopWidth = 1;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(219, 120);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(74, 47);
            this.labelX28.TabIndex = 2;
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX27
            this.labelX27.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX27.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX27.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX27.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX27.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX27.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX27.BackgroundStyle.BorderRightWidth = 1;
            this.labelX27.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX27.BackgroundStyle.BorderTopWidth = 1;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(145, 167);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(74, 47);
            this.labelX27.TabIndex = 2;
            this.labelX27.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX18
            this.labelX18.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX18.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX18.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX18.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX18.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX18.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX18.BackgroundStyle.BorderRightWidth = 1;
            this.labelX18.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX18.BackgroundStyle.BorderTopWidth = 1;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(219, 27);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(74, 47);
            this.labelX18.TabIndex = 2;
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX17
            this.labelX17.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX17.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX17.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX17.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX17.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX17.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX17.BackgroundStyle.BorderRightWidth = 1;
            this.labelX17.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX17.BackgroundStyle.BorderTopWidth = 1;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(145, 74);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(74, 47);
            this.labelX17.TabIndex = 2;
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX26
            this.labelX26.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX26.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX26.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX26.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX26.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX26.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX26.BackgroundStyle.BorderRightWidth = 1;
            this.labelX26.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX26.BackgroundStyle.BorderTopWidth = 1;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(145, 120);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(74, 47);
            this.labelX26.TabIndex = 2;
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX25
            this.labelX25.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX25.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX25.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX25.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX25.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX25.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX25.BackgroundStyle.BorderRightWidth = 1;
            this.labelX25.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX25.BackgroundStyle.BorderTopWidth = 1;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelX25.Location = new System.Drawing.Point(71, 167);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(74, 47);
            this.labelX25.TabIndex = 2;
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX16
            this.labelX16.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX16.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX16.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX16.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX16.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX16.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX16.BackgroundStyle.BorderRightWidth = 1;
            this.labelX16.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX16.BackgroundStyle.BorderTopWidth = 1;
			this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX16.Location = new System.Drawing.Point(145, 27);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(74, 47);
            this.labelX16.TabIndex = 2;
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX24
            this.labelX24.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX24.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX24.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX24.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX24.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX24.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX24.BackgroundStyle.BorderRightWidth = 1;
            this.labelX24.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX24.BackgroundStyle.BorderTopWidth = 1;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(71, 120);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(74, 47);
            this.labelX24.TabIndex = 2;
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX15
            this.labelX15.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX15.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX15.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX15.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX15.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX15.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX15.BackgroundStyle.BorderRightWidth = 1;
            this.labelX15.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX15.BackgroundStyle.BorderTopWidth = 1;
			this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(71, 74);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(74, 47);
            this.labelX15.TabIndex = 2;
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX14
            this.labelX14.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX14.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX14.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX14.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX14.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX14.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX14.BackgroundStyle.BorderRightWidth = 1;
            this.labelX14.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX14.BackgroundStyle.BorderTopWidth = 1;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(71, 27);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(74, 47);
            this.labelX14.TabIndex = 2;
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX3
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX3.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderRightWidth = 1;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX3.BackgroundStyle.BorderTopWidth = 1;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(71, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 22);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "SPH";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX4
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX4.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderRightWidth = 1;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX4.BackgroundStyle.BorderTopWidth = 1;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(145, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 23);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "CYL";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX13
            this.labelX13.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX13.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX13.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX13.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX13.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX13.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX13.BackgroundStyle.BorderRightWidth = 1;
            this.labelX13.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX13.BackgroundStyle.BorderTopWidth = 1;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(44, 168);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(27, 46);
            this.labelX13.TabIndex = 2;
            this.labelX13.Text = "L";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX10
            this.labelX10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX10.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderRightWidth = 1;
            this.labelX10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX10.BackgroundStyle.BorderTopWidth = 1;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(44, 74);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(27, 47);
            this.labelX10.TabIndex = 2;
            this.labelX10.Text = "L";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX12
            this.labelX12.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX12.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX12.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX12.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX12.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX12.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX12.BackgroundStyle.BorderRightWidth = 1;
            this.labelX12.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX12.BackgroundStyle.BorderTopWidth = 1;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(44, 121);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(27, 47);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = "R";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX9
            this.labelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX9.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderRightWidth = 1;
            this.labelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX9.BackgroundStyle.BorderTopWidth = 1;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(44, 27);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(27, 47);
            this.labelX9.TabIndex = 2;
            this.labelX9.Text = "R";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX11
            this.labelX11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX11.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX11.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX11.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX11.BackgroundStyle.BorderRightWidth = 1;
            this.labelX11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX11.BackgroundStyle.BorderTopWidth = 1;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(17, 121);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(27, 93);
            this.labelX11.TabIndex = 2;
            this.labelX11.Text = "Near";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX11.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // labelX8
            this.labelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX8.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.labelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderRightWidth = 1;
            this.labelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX8.BackgroundStyle.BorderTopWidth = 1;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(17, 27);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(27, 94);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "Distance";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // panelEx3
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnSaveCur);
            this.panelEx3.Controls.Add(this.GridCur);
            this.panelEx3.Controls.Add(this.txtKart);
            this.panelEx3.Controls.Add(this.labelX57);
            this.panelEx3.Controls.Add(this.labelX33);
            this.panelEx3.Controls.Add(this.txtCurDaryaft);
            this.panelEx3.Controls.Add(this.labelX32);
            this.panelEx3.Controls.Add(this.cmbVajeh);
            this.panelEx3.Controls.Add(this.cmbDaryaft);
            this.panelEx3.Controls.Add(this.btnDelCur);
            this.panelEx3.Controls.Add(this.labelX56);
            this.panelEx3.Controls.Add(this.labelX36);
            this.panelEx3.Controls.Add(this.labelX35);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Location = new System.Drawing.Point(323, 290);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(448, 250);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;

            this.panelEx3.TabIndex = 1;
            // btnSaveCur
            this.btnSaveCur.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCur.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveCur.Image = global::BrameZa.Properties.Resources.wucltux_dll_10_09;
            this.btnSaveCur.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSaveCur.Location = new System.Drawing.Point(7, 39);
            this.btnSaveCur.Name = "btnSaveCur";
            this.btnSaveCur.Size = new System.Drawing.Size(40, 39);
            this.btnSaveCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveCur.TabIndex = 4;
            this.btnSaveCur.Click += new System.EventHandler(this.btnSaveCur_Click);
            this.btnSaveCur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSaveCur_KeyDown);
            // GridCur
            this.GridCur.AllowUserToAddRows = false;
            this.GridCur.AllowUserToDeleteRows = false;
            this.GridCur.AllowUserToOrderColumns = true;
            this.GridCur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.GridCur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridCur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdCurFish,
            this.txtDateCur,
            this.txtCurDaryaft1,
            this.cmbVajeh1,
            this.cmbDaryaft1,
            this.txtKart1,
            this.DelRow});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridCur.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridCur.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridCur.Location = new System.Drawing.Point(7, 79);
            this.GridCur.Name = "GridCur";
            this.GridCur.ReadOnly = true;
            this.GridCur.RowHeadersWidth = 20;
            this.GridCur.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridCur.Size = new System.Drawing.Size(434, 168);
            this.GridCur.TabIndex = 4;
            this.GridCur.Click += new System.EventHandler(this.GridCur_Click);
            // IdCurFish
            this.IdCurFish.HeaderText = "IdRow";
            this.IdCurFish.Name = "IdCurFish";
            this.IdCurFish.ReadOnly = true;
            this.IdCurFish.Visible = false;
            // txtDateCur
            this.txtDateCur.HeaderText = "تاریخ";
            this.txtDateCur.Name = "txtDateCur";
            this.txtDateCur.ReadOnly = true;
            // txtCurDaryaft1
            dataGridViewCellStyle2.NullValue = null;
            this.txtCurDaryaft1.DefaultCellStyle = dataGridViewCellStyle2;
            this.txtCurDaryaft1.HeaderText = "مبلغ دریافتی";
            this.txtCurDaryaft1.Name = "txtCurDaryaft1";
            this.txtCurDaryaft1.ReadOnly = true;
            this.txtCurDaryaft1.Width = 120;
            // cmbVajeh1
            this.cmbVajeh1.HeaderText = "نوع وجه";
            this.cmbVajeh1.Name = "cmbVajeh1";
            this.cmbVajeh1.ReadOnly = true;
            // cmbDaryaft1
            this.cmbDaryaft1.HeaderText = "نوع دریافتی";
            this.cmbDaryaft1.Name = "cmbDaryaft1";
            this.cmbDaryaft1.ReadOnly = true;
            this.cmbDaryaft1.Width = 90;
            // txtKart1
            this.txtKart1.HeaderText = "مشخصه";
            this.txtKart1.Name = "txtKart1";
            this.txtKart1.ReadOnly = true;
            this.txtKart1.Visible = false;
            // DelRow
            this.DelRow.HeaderText = "خط حذف شده";
            this.DelRow.Name = "DelRow";
            this.DelRow.ReadOnly = true;
            this.DelRow.Visible = false;
            this.DelRow.Width = 50;
            // txtKart
            this.txtKart.Border.Class = "TextBoxBorder";
            this.txtKart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            
            this.txtKart.Location = new System.Drawing.Point(112, 41);
            this.txtKart.Name = "txtKart";
            this.txtKart.PreventEnterBeep = true;
            this.txtKart.Size = new System.Drawing.Size(89, 27);
            this.txtKart.TabIndex = 3;
            this.txtKart.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.txtKart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKart_KeyDown);
            this.txtKart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            // labelX57
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(204, 42);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(49, 23);
            this.labelX57.TabIndex = 2;
            this.labelX57.Text = "مشخصه";
            // labelX33
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(204, 41);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(49, 23);
            this.labelX33.TabIndex = 2;
            this.labelX33.Text = "مشخصه";
            // txtCurDaryaft
            this.txtCurDaryaft.Border.Class = "TextBoxBorder";
            this.txtCurDaryaft.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDaryaft.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurDaryaft.Location = new System.Drawing.Point(259, 3);
            this.txtCurDaryaft.Name = "txtCurDaryaft";
            this.txtCurDaryaft.PreventEnterBeep = true;
            this.txtCurDaryaft.Size = new System.Drawing.Size(108, 30);
            this.txtCurDaryaft.TabIndex = 0;
            this.txtCurDaryaft.TextChanged += new System.EventHandler(this.txtCurDaryaft_TextChanged);
            this.txtCurDaryaft.Enter += new System.EventHandler(this.txtDF1_Enter);
            this.txtCurDaryaft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurDaryaft_KeyDown);
            this.txtCurDaryaft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberS_KeyPress);
            // labelX32
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Cursor=System.Windows.Forms.Cursors.Hand;
            this.labelX32.Font = new System.Drawing.Font("B Yekan", 9.75F,System.Drawing.FontStyle.Underline , System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            
            this.labelX32.Location = new System.Drawing.Point(373, 4);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(67, 23);
            this.labelX32.TabIndex = 2;
            this.labelX32.Text = "مبلغ دریافتی";
            this.labelX32.Click += new System.EventHandler(this.labelX32_Click);
            // cmbVajeh
            this.cmbVajeh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVajeh.FormattingEnabled = true;
            this.cmbVajeh.Location = new System.Drawing.Point(53, 4);
            this.cmbVajeh.Name = "cmbVajeh";
            this.cmbVajeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbVajeh.Size = new System.Drawing.Size(148, 28);
            this.cmbVajeh.TabIndex = 1;
            this.cmbVajeh.Enter += new System.EventHandler(this.cmbVajeh_Enter);
            this.cmbVajeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVajeh_KeyDown);
            // cmbDaryaft
            this.cmbDaryaft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaryaft.FormattingEnabled = true;
            this.cmbDaryaft.Items.AddRange(new object[] {"بیعانه",
            "الباقی"});
            this.cmbDaryaft.Location = new System.Drawing.Point(259, 41);
            this.cmbDaryaft.Name = "cmbDaryaft";
            this.cmbDaryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDaryaft.Size = new System.Drawing.Size(108, 28);
            this.cmbDaryaft.TabIndex = 2;
            this.cmbDaryaft.Enter += new System.EventHandler(this.cmbDaryaft_Enter);
            this.cmbDaryaft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDaryaft_KeyDown);
            // btnDelCur
            this.btnDelCur.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelCur.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelCur.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDelCur.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDelCur.Location = new System.Drawing.Point(53, 38);
            this.btnDelCur.Name = "btnDelCur";
            this.btnDelCur.Size = new System.Drawing.Size(40, 39);
            this.btnDelCur.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelCur.TabIndex = 13;
            this.btnDelCur.Click += new System.EventHandler(this.btnDelCur_Click);
            // labelX56
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(379, 39);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(61, 23);
            this.labelX56.TabIndex = 2;
            this.labelX56.Text = "نوع دریافت";
            // labelX36
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(204, 4);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(49, 23);
            this.labelX36.TabIndex = 2;
            this.labelX36.Text = "نوع وجه";
            // labelX35
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(379, 33);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(61, 23);
            this.labelX35.TabIndex = 2;
            this.labelX35.Text = "نوع دریافت";
            // panelEx4
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txtNameM);
            this.panelEx4.Controls.Add(this.tabControl1);
            this.panelEx4.Controls.Add(this.txtCurMandeh);
        }
    }
}
