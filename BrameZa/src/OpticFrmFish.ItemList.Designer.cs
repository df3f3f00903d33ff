namespace BrameZa
{
    public partial class OpticFrmFish : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1.TabIndex = 5;
            this.txtDateTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateTa.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateTa.Location = new System.Drawing.Point(116, 30);
            this.txtDateTa.Name = "txtDateTa";
            this.txtDateTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTa.Size = new System.Drawing.Size(90, 25);
            this.txtDateTa.TabIndex = 5;
            this.txtDateTa.UsePersianFormat = true;
            this.txtDateTa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchNum_KeyDown);
            this.txtDateTa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateTa_KeyPress);
            // 
            // txtDateAz
            // 
            this.txtDateAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateAz.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDateAz.Location = new System.Drawing.Point(212, 30);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(90, 25);
            this.txtDateAz.TabIndex = 5;
            this.txtDateAz.UsePersianFormat = true;
            this.txtDateAz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchNum_KeyDown);
            this.txtDateAz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateAz_KeyPress);
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Location = new System.Drawing.Point(4, 30);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(80, 23);
            this.lblCount.TabIndex = 2;
            this.lblCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chkAmadeh
            // 
            this.chkAmadeh.BackColor = System.Drawing.Color.Transparent;
            this.chkAmadeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAmadeh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkAmadeh.Location = new System.Drawing.Point(160, 55);
            this.chkAmadeh.Name = "chkAmadeh";
            this.chkAmadeh.Size = new System.Drawing.Size(72, 19);
            this.chkAmadeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAmadeh.TabIndex = 1;
            this.chkAmadeh.Text = "آماده شده";
            this.chkAmadeh.CheckedChanged += new System.EventHandler(this.chkTahvili_CheckedChanged);
            // 
            // chkMoalagh
            // 
            this.chkMoalagh.BackColor = System.Drawing.Color.Transparent;
            this.chkMoalagh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMoalagh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkMoalagh.Location = new System.Drawing.Point(85, 55);
            this.chkMoalagh.Name = "chkMoalagh";
            this.chkMoalagh.Size = new System.Drawing.Size(70, 19);
            this.chkMoalagh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMoalagh.TabIndex = 1;
            this.chkMoalagh.Text = "معلق شده";
            this.chkMoalagh.CheckedChanged += new System.EventHandler(this.chkTahvili_CheckedChanged);
            // 
            // chkTahvili
            // 
            this.chkTahvili.BackColor = System.Drawing.Color.Transparent;
            this.chkTahvili.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTahvili.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkTahvili.Location = new System.Drawing.Point(4, 55);
            this.chkTahvili.Name = "chkTahvili";
            this.chkTahvili.Size = new System.Drawing.Size(73, 19);
            this.chkTahvili.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTahvili.TabIndex = 1;
            this.chkTahvili.Text = "تحویل شده";
            this.chkTahvili.CheckedChanged += new System.EventHandler(this.chkTahvili_CheckedChanged);
            // 
            // chkToDay
            // 
            this.chkToDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkToDay.BackColor = System.Drawing.Color.Transparent;
            this.chkToDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkToDay.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkToDay.Location = new System.Drawing.Point(238, 55);
            this.chkToDay.Name = "chkToDay";
            this.chkToDay.Size = new System.Drawing.Size(64, 19);
            this.chkToDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkToDay.TabIndex = 1;
            this.chkToDay.Text = "فقط امروز";
            this.chkToDay.CheckedChanged += new System.EventHandler(this.chkToDay_CheckedChanged);
            // 
            // grpView
            // 
            this.grpView.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpView.Controls.Add(this.GridItemView);
            this.grpView.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpView.Location = new System.Drawing.Point(410, 162);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(327, 218);
            this.grpView.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpView.Style.BackColorGradientAngle = 90;
            this.grpView.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpView.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderBottomWidth = 1;
            this.grpView.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpView.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderLeftWidth = 1;
            this.grpView.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderRightWidth = 1;
            this.grpView.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpView.Style.BorderTopWidth = 1;
            this.grpView.Style.CornerDiameter = 4;
            this.grpView.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpView.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpView.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpView.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpView.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpView.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpView.TabIndex = 9;
            // 
            // GridItemView
            // 
            this.GridItemView.AllowUserToAddRows = false;
            this.GridItemView.AllowUserToDeleteRows = false;
            this.GridItemView.AllowUserToOrderColumns = true;
            this.GridItemView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridItemView.DefaultCellStyle = dataGridViewCellStyle38;
            this.GridItemView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridItemView.Location = new System.Drawing.Point(2, 3);
            this.GridItemView.MultiSelect = false;
            this.GridItemView.Name = "GridItemView";
            this.GridItemView.ReadOnly = true;
            this.GridItemView.RowHeadersWidth = 25;
            this.GridItemView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridItemView.Size = new System.Drawing.Size(316, 206);
            this.GridItemView.TabIndex = 0;
            this.GridItemView.Click += new System.EventHandler(this.GridItemView_Click);
            this.GridItemView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridItemView_KeyDown);
            // 
            // OpticFrmFish
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1146, 543);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "OpticFrmFish";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صدور فیش مشتری";
            this.Activated += new System.EventHandler(this.FrmFish_Activated);
            this.Load += new System.EventHandler(this.FrmFish_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFish_KeyDown);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCur)).EndInit();
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.grpView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridItemView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
