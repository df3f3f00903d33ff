namespace BrameZa
{
    partial class FrmGhatee
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX optGhatee;
        private DevComponents.DotNetBar.Controls.CheckBoxX optMovaghat;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private Atf.UI.DateTimeSelector txtDateFactorTa;
        private Atf.UI.DateTimeSelector txtDateFactorAz;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnGhatee;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.Panel pnlGhatee;
        private DevComponents.DotNetBar.Controls.CheckBoxX optHarRoz;
        private DevComponents.DotNetBar.Controls.CheckBoxX optHarSanad;
        private DevComponents.DotNetBar.ButtonX btnBarghashtGhatee;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtDateFactorTa = new Atf.UI.DateTimeSelector();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.txtDateFactorAz = new Atf.UI.DateTimeSelector();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.optGhatee = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optMovaghat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlGhatee = new System.Windows.Forms.Panel();
            this.optHarRoz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optHarSanad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnBarghashtGhatee = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnGhatee = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.pnlGhatee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.txtDateFactorTa);
            this.panelEx1.Controls.Add(this.btnBarghashtGhatee);
            this.panelEx1.Controls.Add(this.lblMessage);
            this.panelEx1.Controls.Add(this.txtDateFactorAz);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.btnRefresh);
            this.panelEx1.Controls.Add(this.optGhatee);
            this.panelEx1.Controls.Add(this.optMovaghat);
            this.panelEx1.Controls.Add(this.pnlGhatee);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(1, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(951, 112);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // txtDateFactorTa
            // 
            this.txtDateFactorTa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorTa.Location = new System.Drawing.Point(658, 43);
            this.txtDateFactorTa.Name = "txtDateFactorTa";
            this.txtDateFactorTa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorTa.Size = new System.Drawing.Size(108, 28);
            this.txtDateFactorTa.TabIndex = 13;
            this.txtDateFactorTa.UsePersianFormat = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(255, 227, 198);
            this.lblMessage.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(255, 195, 132);
            this.lblMessage.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderBottomWidth = 1;
            this.lblMessage.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
            this.lblMessage.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderLeftWidth = 1;
            this.lblMessage.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderRightWidth = 1;
            this.lblMessage.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderTopWidth = 1;
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMessage.Location = new System.Drawing.Point(11, 79);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(931, 28);
            this.lblMessage.TabIndex = 14;
            this.lblMessage.Visible = false;
            this.lblMessage.WordWrap = true;
            // 
            // txtDateFactorAz
            // 
            this.txtDateFactorAz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFactorAz.Location = new System.Drawing.Point(658, 9);
            this.txtDateFactorAz.Name = "txtDateFactorAz";
            this.txtDateFactorAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFactorAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateFactorAz.TabIndex = 12;
            this.txtDateFactorAz.UsePersianFormat = true;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(772, 45);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(49, 23);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "تا تاریخ";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(772, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(49, 23);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "از تاریخ";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // optGhatee
            // 
            this.optGhatee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optGhatee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optGhatee.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optGhatee.Location = new System.Drawing.Point(853, 47);
            this.optGhatee.Name = "optGhatee";
            this.optGhatee.Size = new System.Drawing.Size(89, 20);
            this.optGhatee.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.optGhatee.TabIndex = 1;
            this.optGhatee.Text = "اسناد قطعی";
            this.optGhatee.CheckedChanged += new System.EventHandler(this.optGhatee_CheckedChanged);
            // 
            // optMovaghat
            // 
            this.optMovaghat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optMovaghat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optMovaghat.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optMovaghat.Location = new System.Drawing.Point(853, 7);
            this.optMovaghat.Name = "optMovaghat";
            this.optMovaghat.Size = new System.Drawing.Size(89, 20);
            this.optMovaghat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.optMovaghat.TabIndex = 0;
            this.optMovaghat.Text = "اسناد موقت";
            this.optMovaghat.CheckedChanged += new System.EventHandler(this.optMovaghat_CheckedChanged);
            // 
            // pnlGhatee
            // 
            this.pnlGhatee.Controls.Add(this.optHarRoz);
            this.pnlGhatee.Controls.Add(this.optHarSanad);
            this.pnlGhatee.Controls.Add(this.btnGhatee);
            this.pnlGhatee.Location = new System.Drawing.Point(213, 3);
            this.pnlGhatee.Name = "pnlGhatee";
            this.pnlGhatee.Size = new System.Drawing.Size(312, 73);
            this.pnlGhatee.TabIndex = 18;
            this.pnlGhatee.Visible = false;
            // 
            // optHarRoz
            // 
            this.optHarRoz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optHarRoz.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optHarRoz.Enabled = false;
            this.optHarRoz.Location = new System.Drawing.Point(136, 41);
            this.optHarRoz.Name = "optHarRoz";
            this.optHarRoz.Size = new System.Drawing.Size(165, 23);
            this.optHarRoz.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.optHarRoz.TabIndex = 17;
            this.optHarRoz.Text = "اسناد هر روز یک سند قطعی";
            this.optHarRoz.CheckedChanged += new System.EventHandler(this.optHarRoz_CheckedChanged);
            // 
            // optHarSanad
            // 
            this.optHarSanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optHarSanad.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optHarSanad.Location = new System.Drawing.Point(136, 11);
            this.optHarSanad.Name = "optHarSanad";
            this.optHarSanad.Size = new System.Drawing.Size(165, 23);
            this.optHarSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.optHarSanad.TabIndex = 17;
            this.optHarSanad.Text = "هر سند موقت یک سند قطعی";
            this.optHarSanad.CheckedChanged += new System.EventHandler(this.optHarSanad_CheckedChanged);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle17;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(1, 121);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.Size = new System.Drawing.Size(951, 393);
            this.GridView.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::BrameZa.Properties.Resources._1119;
            this.btnClose.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClose.Location = new System.Drawing.Point(11, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 35);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnClose.TabIndex = 16;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnBarghashtGhatee
            // 
            this.btnBarghashtGhatee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarghashtGhatee.ColorTable = DevComponents.DotNetBar.eButtonColor.BrightPink;
            this.btnBarghashtGhatee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarghashtGhatee.Image = global::BrameZa.Properties.Resources.Change1;
            this.btnBarghashtGhatee.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnBarghashtGhatee.Location = new System.Drawing.Point(69, 9);
            this.btnBarghashtGhatee.Name = "btnBarghashtGhatee";
            this.btnBarghashtGhatee.Size = new System.Drawing.Size(127, 61);
            this.btnBarghashtGhatee.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnBarghashtGhatee.TabIndex = 10;
            this.btnBarghashtGhatee.Text = "برگشت اسناد قطعی";
            this.btnBarghashtGhatee.Visible = false;
            this.btnBarghashtGhatee.Click += new System.EventHandler(this.btnBarghashtGhatee_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BrightPink;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRefresh.Location = new System.Drawing.Point(531, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(105, 61);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "بررسی و نمایش اسناد";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnGhatee
            // 
            this.btnGhatee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGhatee.ColorTable = DevComponents.DotNetBar.eButtonColor.BrightPink;
            this.btnGhatee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGhatee.Enabled = false;
            this.btnGhatee.Image = global::BrameZa.Properties.Resources.Download_Folder_icon;
            this.btnGhatee.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnGhatee.Location = new System.Drawing.Point(3, 7);
            this.btnGhatee.Name = "btnGhatee";
            this.btnGhatee.Size = new System.Drawing.Size(127, 61);
            this.btnGhatee.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnGhatee.TabIndex = 10;
            this.btnGhatee.Text = "اعمال دستور بر روی اسناد";
            this.btnGhatee.Click += new System.EventHandler(this.btnGhatee_Click);
            // 
            // FrmGhatee
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(955, 518);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmGhatee";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت اسناد قطعی";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnlGhatee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
