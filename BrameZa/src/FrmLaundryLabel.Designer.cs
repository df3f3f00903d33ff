namespace BrameZa
{
    partial class FrmLaundryLabel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLaundryLabel));
            this.pnlButton = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnOffTik = new DevComponents.DotNetBar.ButtonX();
            this.btnOnTik = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintLable = new DevComponents.DotNetBar.ButtonX();
            this.GridFactorRiz = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorRiz)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlButton.Controls.Add(this.btnExit);
            this.pnlButton.Controls.Add(this.btnOffTik);
            this.pnlButton.Controls.Add(this.btnOnTik);
            this.pnlButton.Controls.Add(this.btnPrintLable);
            this.pnlButton.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlButton.Location = new System.Drawing.Point(3, 454);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(667, 56);
            // 
            // 
            // 
            this.pnlButton.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlButton.Style.BackColorGradientAngle = 90;
            this.pnlButton.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlButton.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlButton.Style.BorderBottomWidth = 1;
            this.pnlButton.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlButton.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlButton.Style.BorderLeftWidth = 1;
            this.pnlButton.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlButton.Style.BorderRightWidth = 1;
            this.pnlButton.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlButton.Style.BorderTopWidth = 1;
            this.pnlButton.Style.CornerDiameter = 4;
            this.pnlButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlButton.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlButton.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlButton.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlButton.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnlButton.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlButton.TabIndex = 57;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(6, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(35, 36);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 38;
            this.btnExit.Tooltip = "خروج از فرم مدیریت منو";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOffTik
            // 
            this.btnOffTik.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOffTik.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOffTik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOffTik.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOffTik.ImageFixedSize = new System.Drawing.Size(82, 36);
            this.btnOffTik.Location = new System.Drawing.Point(63, 27);
            this.btnOffTik.Name = "btnOffTik";
            this.btnOffTik.Size = new System.Drawing.Size(98, 20);
            this.btnOffTik.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOffTik.TabIndex = 37;
            this.btnOffTik.Text = "تیک همه را بردار";
            this.btnOffTik.TextColor = System.Drawing.Color.Black;
            this.btnOffTik.Click += new System.EventHandler(this.btnOffTik_Click);
            // 
            // btnOnTik
            // 
            this.btnOnTik.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOnTik.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOnTik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnTik.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOnTik.ImageFixedSize = new System.Drawing.Size(82, 36);
            this.btnOnTik.Location = new System.Drawing.Point(63, 1);
            this.btnOnTik.Name = "btnOnTik";
            this.btnOnTik.Size = new System.Drawing.Size(98, 20);
            this.btnOnTik.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOnTik.TabIndex = 37;
            this.btnOnTik.Text = "همه را تیک بزن";
            this.btnOnTik.TextColor = System.Drawing.Color.Black;
            this.btnOnTik.Click += new System.EventHandler(this.btnOnTik_Click);
            // 
            // btnPrintLable
            // 
            this.btnPrintLable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintLable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintLable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintLable.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrintLable.Image = global::BrameZa.Properties.Resources.SerialN1;
            this.btnPrintLable.ImageFixedSize = new System.Drawing.Size(82, 36);
            this.btnPrintLable.Location = new System.Drawing.Point(515, 3);
            this.btnPrintLable.Name = "btnPrintLable";
            this.btnPrintLable.Size = new System.Drawing.Size(141, 44);
            this.btnPrintLable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintLable.TabIndex = 37;
            this.btnPrintLable.Text = "چاپ لیبل";
            this.btnPrintLable.TextColor = System.Drawing.Color.Black;
            this.btnPrintLable.Tooltip = "برای چاپ لیبل لباس از این گزینه استفاده می شود";
            this.btnPrintLable.Click += new System.EventHandler(this.btnPrintLable_Click);
            // 
            // GridFactorRiz
            // 
            this.GridFactorRiz.AllowUserToAddRows = false;
            this.GridFactorRiz.AllowUserToDeleteRows = false;
            this.GridFactorRiz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFactorRiz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFactorRiz.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridFactorRiz.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridFactorRiz.Location = new System.Drawing.Point(3, 3);
            this.GridFactorRiz.Name = "GridFactorRiz";
            this.GridFactorRiz.RowHeadersWidth = 25;
            this.GridFactorRiz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridFactorRiz.Size = new System.Drawing.Size(667, 445);
            this.GridFactorRiz.TabIndex = 39;
            this.GridFactorRiz.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFactorRiz_CellClick);
            // 
            // FrmLaundryLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(674, 513);
            this.Controls.Add(this.GridFactorRiz);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLaundryLabel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت چاپ لیبل";
            this.Load += new System.EventHandler(this.FrmLaundryLabel_Load);
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorRiz)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel pnlButton;
        private DevComponents.DotNetBar.ButtonX btnPrintLable;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactorRiz;
        private DevComponents.DotNetBar.ButtonX btnOffTik;
        private DevComponents.DotNetBar.ButtonX btnOnTik;
    }
}
