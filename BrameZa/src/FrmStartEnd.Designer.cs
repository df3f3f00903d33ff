namespace BrameZa
{
    partial class FrmStartEnd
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkJoz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblDesc = new DevComponents.DotNetBar.PanelEx();
            this.btnSodorSanad = new DevComponents.DotNetBar.ButtonX();
            this.btnViewSanad = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.DateSanad = new Atf.UI.DateTimeSelector();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtSanad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.GridBase = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GridSub = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSub)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkJoz);
            this.groupPanel1.Controls.Add(this.lblDesc);
            this.groupPanel1.Controls.Add(this.btnSodorSanad);
            this.groupPanel1.Controls.Add(this.btnDel);
            this.groupPanel1.Controls.Add(this.btnViewSanad);
            this.groupPanel1.Controls.Add(this.btnRefresh);
            this.groupPanel1.Controls.Add(this.DateSanad);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtSanad);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(2, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(982, 86);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // chkJoz
            // 
            this.chkJoz.BackColor = System.Drawing.Color.Transparent;
            this.chkJoz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkJoz.Location = new System.Drawing.Point(223, 55);
            this.chkJoz.Name = "chkJoz";
            this.chkJoz.Size = new System.Drawing.Size(111, 23);
            this.chkJoz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkJoz.TabIndex = 22;
            this.chkJoz.Text = "نمایش جزئیات";
            this.chkJoz.Visible = false;
            this.chkJoz.CheckedChanged += new System.EventHandler(this.chkJoz_CheckedChanged);
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesc.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblDesc.DisabledBackColor = System.Drawing.Color.Empty;
            this.lblDesc.Location = new System.Drawing.Point(3, 3);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(347, 38);
            this.lblDesc.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.lblDesc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblDesc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lblDesc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblDesc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblDesc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblDesc.Style.GradientAngle = 90;
            this.lblDesc.Style.WordWrap = true;
            this.lblDesc.TabIndex = 21;
            this.lblDesc.Visible = false;
            // 
            // btnSodorSanad
            // 
            this.btnSodorSanad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSodorSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSodorSanad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSodorSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSodorSanad.Image = global::BrameZa.Properties.Resources.folder_documents_icon;
            this.btnSodorSanad.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnSodorSanad.Location = new System.Drawing.Point(356, 3);
            this.btnSodorSanad.Name = "btnSodorSanad";
            this.btnSodorSanad.Size = new System.Drawing.Size(214, 74);
            this.btnSodorSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSodorSanad.TabIndex = 20;
            this.btnSodorSanad.Text = "صدور سند";
            this.btnSodorSanad.Visible = false;
            this.btnSodorSanad.Click += new System.EventHandler(this.btnSodorSanad_Click);
            // 
            // btnViewSanad
            // 
            this.btnViewSanad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewSanad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewSanad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewSanad.Image = global::BrameZa.Properties.Resources.search_b_icon;
            this.btnViewSanad.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnViewSanad.Location = new System.Drawing.Point(3, 45);
            this.btnViewSanad.Name = "btnViewSanad";
            this.btnViewSanad.Size = new System.Drawing.Size(104, 33);
            this.btnViewSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewSanad.TabIndex = 20;
            this.btnViewSanad.Text = "دیدن اسناد";
            this.btnViewSanad.Click += new System.EventHandler(this.btnViewSanad_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRefresh.Location = new System.Drawing.Point(576, 35);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(104, 42);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 20;
            this.btnRefresh.Text = "بررسی و پردازش";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // DateSanad
            // 
            this.DateSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateSanad.Location = new System.Drawing.Point(774, 34);
            this.DateSanad.Name = "DateSanad";
            this.DateSanad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateSanad.Size = new System.Drawing.Size(108, 28);
            this.DateSanad.TabIndex = 4;
            this.DateSanad.UsePersianFormat = true;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(900, 34);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(63, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "تاریخ سند";
            // 
            // txtSanad
            // 
            this.txtSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSanad.Border.Class = "TextBoxBorder";
            this.txtSanad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSanad.Location = new System.Drawing.Point(576, 3);
            this.txtSanad.Name = "txtSanad";
            this.txtSanad.PreventEnterBeep = true;
            this.txtSanad.Size = new System.Drawing.Size(306, 27);
            this.txtSanad.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(888, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "شرح سند";
            // 
            // GridBase
            // 
            this.GridBase.AllowUserToAddRows = false;
            this.GridBase.AllowUserToDeleteRows = false;
            this.GridBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridBase.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridBase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridBase.Location = new System.Drawing.Point(2, 95);
            this.GridBase.Name = "GridBase";
            this.GridBase.ReadOnly = true;
            this.GridBase.RowHeadersWidth = 25;
            this.GridBase.Size = new System.Drawing.Size(982, 425);
            this.GridBase.TabIndex = 2;
            // 
            // GridSub
            // 
            this.GridSub.AllowUserToAddRows = false;
            this.GridSub.AllowUserToDeleteRows = false;
            this.GridSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSub.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridSub.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridSub.Location = new System.Drawing.Point(2, 95);
            this.GridSub.Name = "GridSub";
            this.GridSub.ReadOnly = true;
            this.GridSub.RowHeadersWidth = 25;
            this.GridSub.Size = new System.Drawing.Size(982, 425);
            this.GridSub.TabIndex = 2;
            this.GridSub.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1147;
            this.btnDel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnDel.Location = new System.Drawing.Point(113, 45);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(104, 33);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 20;
            this.btnDel.Text = "حذف سند";
            this.btnDel.Visible = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmStartEnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(987, 522);
            this.Controls.Add(this.GridSub);
            this.Controls.Add(this.GridBase);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmStartEnd";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم صدور سند افتتاحیه و اختتامیه";
            this.Load += new System.EventHandler(this.FrmStartEnd_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSub)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx lblDesc;
        private DevComponents.DotNetBar.ButtonX btnSodorSanad;
        private DevComponents.DotNetBar.ButtonX btnViewSanad;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private Atf.UI.DateTimeSelector DateSanad;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSanad;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridBase;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridSub;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkJoz;
        private DevComponents.DotNetBar.ButtonX btnDel;
    }
}
