namespace BrameZa.Public
{
    partial class FrmSetTarazo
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cmbVahedCurTarazo = new System.Windows.Forms.ComboBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.btnSelectKala = new DevComponents.DotNetBar.ButtonX();
            this.txtTarazoCurTedad = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeKalaMontakhab = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNameMontakhab = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtCodeTarazoTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtPishTarazo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.chkTarazoTotal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTarazo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtAddTarazo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCodeKalaTarazo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtVaznTarazo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTedadAsharTarazo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.cmbVahedCurTarazo);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.btnSelectKala);
            this.panelEx1.Controls.Add(this.txtTarazoCurTedad);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.txtCodeKalaMontakhab);
            this.panelEx1.Controls.Add(this.lblNameMontakhab);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.txtCodeTarazoTotal);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.txtPishTarazo);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.chkTarazoTotal);
            this.panelEx1.Controls.Add(this.chkTarazo);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.txtAddTarazo);
            this.panelEx1.Controls.Add(this.txtCodeKalaTarazo);
            this.panelEx1.Controls.Add(this.txtVaznTarazo);
            this.panelEx1.Controls.Add(this.txtTedadAsharTarazo);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(4, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(688, 406);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // cmbVahedCurTarazo
            // 
            this.cmbVahedCurTarazo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVahedCurTarazo.FormattingEnabled = true;
            this.cmbVahedCurTarazo.Items.AddRange(new object[] {
            "ریال",
            "تومان",
            "پارسی"});
            this.cmbVahedCurTarazo.Location = new System.Drawing.Point(408, 358);
            this.cmbVahedCurTarazo.Name = "cmbVahedCurTarazo";
            this.cmbVahedCurTarazo.Size = new System.Drawing.Size(104, 28);
            this.cmbVahedCurTarazo.TabIndex = 60;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(518, 363);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(132, 23);
            this.labelX19.TabIndex = 59;
            this.labelX19.Text = "واحد پول ترازو";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSelectKala
            // 
            this.btnSelectKala.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectKala.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnSelectKala.Location = new System.Drawing.Point(369, 292);
            this.btnSelectKala.Name = "btnSelectKala";
            this.btnSelectKala.Size = new System.Drawing.Size(33, 27);
            this.btnSelectKala.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectKala.TabIndex = 58;
            this.btnSelectKala.Text = "...";
            // 
            // txtTarazoCurTedad
            // 
            this.txtTarazoCurTedad.Border.Class = "TextBoxBorder";
            this.txtTarazoCurTedad.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTarazoCurTedad.Location = new System.Drawing.Point(471, 325);
            this.txtTarazoCurTedad.Name = "txtTarazoCurTedad";
            this.txtTarazoCurTedad.PreventEnterBeep = true;
            this.txtTarazoCurTedad.Size = new System.Drawing.Size(41, 27);
            this.txtTarazoCurTedad.TabIndex = 54;
            this.txtTarazoCurTedad.Text = "10";
            this.txtTarazoCurTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(521, 324);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(123, 23);
            this.labelX16.TabIndex = 40;
            this.labelX16.Text = "تعداد ارقام مبلغ ";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCodeKalaMontakhab
            // 
            this.txtCodeKalaMontakhab.Border.Class = "TextBoxBorder";
            this.txtCodeKalaMontakhab.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKalaMontakhab.Enabled = false;
            this.txtCodeKalaMontakhab.Location = new System.Drawing.Point(408, 292);
            this.txtCodeKalaMontakhab.MaxLength = 10;
            this.txtCodeKalaMontakhab.Name = "txtCodeKalaMontakhab";
            this.txtCodeKalaMontakhab.PreventEnterBeep = true;
            this.txtCodeKalaMontakhab.Size = new System.Drawing.Size(104, 27);
            this.txtCodeKalaMontakhab.TabIndex = 53;
            this.txtCodeKalaMontakhab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNameMontakhab
            // 
            this.lblNameMontakhab.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMontakhab.BackgroundStyle.BorderBottomWidth = 1;
            this.lblNameMontakhab.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblNameMontakhab.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMontakhab.BackgroundStyle.BorderLeftWidth = 1;
            this.lblNameMontakhab.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMontakhab.BackgroundStyle.BorderRightWidth = 1;
            this.lblNameMontakhab.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblNameMontakhab.BackgroundStyle.BorderTopWidth = 1;
            this.lblNameMontakhab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNameMontakhab.Location = new System.Drawing.Point(7, 291);
            this.lblNameMontakhab.Name = "lblNameMontakhab";
            this.lblNameMontakhab.Size = new System.Drawing.Size(356, 27);
            this.lblNameMontakhab.TabIndex = 42;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(521, 291);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(123, 23);
            this.labelX17.TabIndex = 43;
            this.labelX17.Text = "کد کالای منتخب";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCodeTarazoTotal
            // 
            this.txtCodeTarazoTotal.Border.Class = "TextBoxBorder";
            this.txtCodeTarazoTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeTarazoTotal.Location = new System.Drawing.Point(408, 259);
            this.txtCodeTarazoTotal.MaxLength = 10;
            this.txtCodeTarazoTotal.Name = "txtCodeTarazoTotal";
            this.txtCodeTarazoTotal.PreventEnterBeep = true;
            this.txtCodeTarazoTotal.Size = new System.Drawing.Size(104, 27);
            this.txtCodeTarazoTotal.TabIndex = 52;
            this.txtCodeTarazoTotal.Text = "888888";
            this.txtCodeTarazoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(521, 258);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(123, 23);
            this.labelX15.TabIndex = 45;
            this.labelX15.Text = "کد توافقی شناسایی";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPishTarazo
            // 
            this.txtPishTarazo.Border.Class = "TextBoxBorder";
            this.txtPishTarazo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPishTarazo.Location = new System.Drawing.Point(471, 43);
            this.txtPishTarazo.Name = "txtPishTarazo";
            this.txtPishTarazo.PreventEnterBeep = true;
            this.txtPishTarazo.Size = new System.Drawing.Size(41, 27);
            this.txtPishTarazo.TabIndex = 48;
            this.txtPishTarazo.Text = "20";
            this.txtPishTarazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(521, 42);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(123, 23);
            this.labelX9.TabIndex = 47;
            this.labelX9.Text = "پیش شماره بارکد  ترازو";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX14.Location = new System.Drawing.Point(518, 176);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(156, 23);
            this.labelX14.TabIndex = 46;
            this.labelX14.Text = "تعداد ارقام اضافه راست";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(518, 80);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(140, 23);
            this.labelX10.TabIndex = 44;
            this.labelX10.Text = "تعداد ارقام کد کالا در ترازو";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chkTarazoTotal
            // 
            this.chkTarazoTotal.BackColor = System.Drawing.Color.Transparent;
            this.chkTarazoTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTarazoTotal.Location = new System.Drawing.Point(303, 223);
            this.chkTarazoTotal.Name = "chkTarazoTotal";
            this.chkTarazoTotal.Size = new System.Drawing.Size(380, 20);
            this.chkTarazoTotal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTarazoTotal.TabIndex = 56;
            this.chkTarazoTotal.Text = "فعال سازی سیستم بارکد مخصوص ترازوهای دیجیتال بصورت تجمیعی";
            // 
            // chkTarazo
            // 
            this.chkTarazo.BackColor = System.Drawing.Color.Transparent;
            this.chkTarazo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTarazo.Location = new System.Drawing.Point(303, 11);
            this.chkTarazo.Name = "chkTarazo";
            this.chkTarazo.Size = new System.Drawing.Size(380, 20);
            this.chkTarazo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTarazo.TabIndex = 57;
            this.chkTarazo.Text = "فعال سازی سیستم بارکد مخصوص ترازوهای دیجیتال به تفکیک کالا";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(518, 113);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(156, 23);
            this.labelX11.TabIndex = 41;
            this.labelX11.Text = "تعداد ارقام وزن ترازو با اعشار";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(518, 146);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(126, 23);
            this.labelX12.TabIndex = 39;
            this.labelX12.Text = "تعداد ارقام اعشار ترازو";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAddTarazo
            // 
            this.txtAddTarazo.Border.Class = "TextBoxBorder";
            this.txtAddTarazo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddTarazo.Location = new System.Drawing.Point(471, 175);
            this.txtAddTarazo.Name = "txtAddTarazo";
            this.txtAddTarazo.PreventEnterBeep = true;
            this.txtAddTarazo.Size = new System.Drawing.Size(41, 27);
            this.txtAddTarazo.TabIndex = 50;
            this.txtAddTarazo.Text = "0";
            this.txtAddTarazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCodeKalaTarazo
            // 
            this.txtCodeKalaTarazo.Border.Class = "TextBoxBorder";
            this.txtCodeKalaTarazo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCodeKalaTarazo.Location = new System.Drawing.Point(471, 76);
            this.txtCodeKalaTarazo.Name = "txtCodeKalaTarazo";
            this.txtCodeKalaTarazo.PreventEnterBeep = true;
            this.txtCodeKalaTarazo.Size = new System.Drawing.Size(41, 27);
            this.txtCodeKalaTarazo.TabIndex = 49;
            this.txtCodeKalaTarazo.Text = "5";
            this.txtCodeKalaTarazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtVaznTarazo
            // 
            this.txtVaznTarazo.Border.Class = "TextBoxBorder";
            this.txtVaznTarazo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVaznTarazo.Location = new System.Drawing.Point(471, 109);
            this.txtVaznTarazo.Name = "txtVaznTarazo";
            this.txtVaznTarazo.PreventEnterBeep = true;
            this.txtVaznTarazo.Size = new System.Drawing.Size(41, 27);
            this.txtVaznTarazo.TabIndex = 55;
            this.txtVaznTarazo.Text = "6";
            this.txtVaznTarazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTedadAsharTarazo
            // 
            this.txtTedadAsharTarazo.Border.Class = "TextBoxBorder";
            this.txtTedadAsharTarazo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTedadAsharTarazo.Location = new System.Drawing.Point(471, 142);
            this.txtTedadAsharTarazo.Name = "txtTedadAsharTarazo";
            this.txtTedadAsharTarazo.PreventEnterBeep = true;
            this.txtTedadAsharTarazo.Size = new System.Drawing.Size(41, 27);
            this.txtTedadAsharTarazo.TabIndex = 51;
            this.txtTedadAsharTarazo.Text = "3";
            this.txtTedadAsharTarazo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = global::BrameZa.Properties.Resources._1119;
            this.btnExit.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExit.Location = new System.Drawing.Point(8, 361);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(37, 37);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 62;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::BrameZa.Properties.Resources.save8;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(326, 361);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(37, 37);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 61;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmSetTarazo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(696, 411);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSetTarazo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات ترازو";
            this.Load += new System.EventHandler(this.FrmSetTarazo_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ComboBox cmbVahedCurTarazo;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.ButtonX btnSelectKala;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTarazoCurTedad;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKalaMontakhab;
        private DevComponents.DotNetBar.LabelX lblNameMontakhab;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeTarazoTotal;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPishTarazo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTarazoTotal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTarazo;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddTarazo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCodeKalaTarazo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVaznTarazo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTedadAsharTarazo;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
    }
}
