namespace BrameZa
{
    partial class frmSendAmountToPos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GridView = new System.Windows.Forms.DataGridView();
            this.btnHandSend = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz01_1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblBaseCur = new DevComponents.DotNetBar.LabelX();
            this.txtPosResult = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BaseCur = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbBank = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.saman = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.GridView);
            this.groupPanel1.Controls.Add(this.btnHandSend);
            this.groupPanel1.Controls.Add(this.btnPoz01_1);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.lblBaseCur);
            this.groupPanel1.Controls.Add(this.txtPosResult);
            this.groupPanel1.Controls.Add(this.BaseCur);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.cmbBank);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(728, 483);
            // 
            // 
            // 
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Location = new System.Drawing.Point(433, 32);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(286, 442);
            this.GridView.TabIndex = 20;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // btnHandSend
            // 
            this.btnHandSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHandSend.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnHandSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHandSend.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHandSend.Image = global::BrameZa.Properties.Resources.pos05;
            this.btnHandSend.ImageFixedSize = new System.Drawing.Size(80, 80);
            this.btnHandSend.Location = new System.Drawing.Point(6, 390);
            this.btnHandSend.Name = "btnHandSend";
            this.btnHandSend.Size = new System.Drawing.Size(421, 84);
            this.btnHandSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHandSend.TabIndex = 19;
            this.btnHandSend.Text = "دریافت دستی از کارتخوان";
            this.btnHandSend.Click += new System.EventHandler(this.btnHandSend_Click);
            // 
            // btnPoz01_1
            // 
            this.btnPoz01_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz01_1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPoz01_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz01_1.Enabled = false;
            this.btnPoz01_1.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz01_1.Image = global::BrameZa.Properties.Resources.pos03T;
            this.btnPoz01_1.ImageFixedSize = new System.Drawing.Size(80, 80);
            this.btnPoz01_1.Location = new System.Drawing.Point(6, 151);
            this.btnPoz01_1.Name = "btnPoz01_1";
            this.btnPoz01_1.Size = new System.Drawing.Size(421, 84);
            this.btnPoz01_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPoz01_1.TabIndex = 19;
            this.btnPoz01_1.Text = "ارسال به کارتخوان";
            this.btnPoz01_1.Click += new System.EventHandler(this.btnPoz01_1_Click);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(225, 240);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(199, 23);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "پیام های کارتخوان";
            // 
            // lblBaseCur
            // 
            // 
            // 
            // 
            this.lblBaseCur.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBaseCur.BackColor = System.Drawing.Color.Transparent;
            this.lblBaseCur.Location = new System.Drawing.Point(228, 67);
            this.lblBaseCur.Name = "lblBaseCur";
            this.lblBaseCur.Size = new System.Drawing.Size(199, 23);
            this.lblBaseCur.TabIndex = 18;
            this.lblBaseCur.Text = "مبلغ ارسالی به کارتخوان";
            // 
            // txtPosResult
            // 
            // 
            // 
            // 
            this.txtPosResult.Border.Class = "TextBoxBorder";
            this.txtPosResult.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPosResult.Enabled = false;
            this.txtPosResult.FocusHighlightEnabled = true;
            this.txtPosResult.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPosResult.Location = new System.Drawing.Point(3, 269);
            this.txtPosResult.Multiline = true;
            this.txtPosResult.Name = "txtPosResult";
            this.txtPosResult.PreventEnterBeep = true;
            this.txtPosResult.Size = new System.Drawing.Size(424, 113);
            this.txtPosResult.TabIndex = 17;
            // 
            // BaseCur
            // 
            // 
            // 
            // 
            this.BaseCur.Border.Class = "TextBoxBorder";
            this.BaseCur.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BaseCur.Enabled = false;
            this.BaseCur.FocusHighlightEnabled = true;
            this.BaseCur.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BaseCur.Location = new System.Drawing.Point(215, 96);
            this.BaseCur.Multiline = true;
            this.BaseCur.Name = "BaseCur";
            this.BaseCur.PreventEnterBeep = true;
            this.BaseCur.Size = new System.Drawing.Size(212, 42);
            this.BaseCur.TabIndex = 17;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(556, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(163, 23);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "انتخاب بانک و حساب";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(264, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(163, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "بانک طرف حساب";
            // 
            // cmbBank
            // 
            this.cmbBank.DisplayMember = "Text";
            this.cmbBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.ItemHeight = 26;
            this.cmbBank.Items.AddRange(new object[] {
            this.saman,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.cmbBank.Location = new System.Drawing.Point(3, 32);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(424, 32);
            this.cmbBank.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBank.TabIndex = 0;
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            // 
            // saman
            // 
            this.saman.Text = "سامان کیش";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "تجارت الکترونیک پارسیان";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "بانک ملی";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "ایران کیش";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "آسان پرداخت";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "ملت";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "به پرداخت";
            // 
            // frmSendAmountToPos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(728, 483);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmSendAmountToPos";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم ارسال مبلغ به کارتخوان";
            this.Load += new System.EventHandler(this.frmSendAmountToPos_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBank;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.ComboItem saman;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX lblBaseCur;
        private DevComponents.DotNetBar.Controls.TextBoxX BaseCur;
        private DevComponents.DotNetBar.ButtonX btnPoz01_1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPosResult;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnHandSend;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.DataGridView GridView;
    }
}
