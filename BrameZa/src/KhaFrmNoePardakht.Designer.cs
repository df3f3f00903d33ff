namespace BrameZa
{
    partial class KhaFrmNoePardakht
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
            this.btnTarkib02 = new DevComponents.DotNetBar.ButtonX();
            this.btnCheck02 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz02 = new DevComponents.DotNetBar.ButtonX();
            this.btnCash02 = new DevComponents.DotNetBar.ButtonX();
            this.lblCur = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.btnCalc = new DevComponents.DotNetBar.ButtonX();
            this.lblFactorNum = new DevComponents.DotNetBar.LabelX();
            this.lblAlarm = new DevComponents.DotNetBar.LabelX();
            this.btnRecive = new DevComponents.DotNetBar.ButtonX();
            this.txtidHesab = new System.Windows.Forms.TextBox();
            this.btnCash01 = new DevComponents.DotNetBar.ButtonX();
            this.btnTarkib01 = new DevComponents.DotNetBar.ButtonX();
            this.btnCheck01 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz01 = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.pnlTasviyeh = new DevComponents.DotNetBar.PanelEx();
            this.chkCurKamel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnTasviyehPoz = new DevComponents.DotNetBar.ButtonX();
            this.lblNaghad = new DevComponents.DotNetBar.LabelX();
            this.lblPoz = new DevComponents.DotNetBar.LabelX();
            this.txtCurNaghadT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCurPozT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnHideTasviyeh = new DevComponents.DotNetBar.ButtonX();
            this.btnDelTasviyeh = new DevComponents.DotNetBar.ButtonX();
            this.btnCloseNoPrint = new DevComponents.DotNetBar.ButtonX();
            this.pnlTasviyeh.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTarkib02
            // 
            this.btnTarkib02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTarkib02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTarkib02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTarkib02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTarkib02.Location = new System.Drawing.Point(221, 180);
            this.btnTarkib02.Name = "btnTarkib02";
            this.btnTarkib02.Size = new System.Drawing.Size(203, 44);
            this.btnTarkib02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTarkib02.TabIndex = 2;
            this.btnTarkib02.Text = "دریافت ترکیبی - F4";
            this.btnTarkib02.Click += new System.EventHandler(this.btnTarkib02_Click);
            // 
            // btnCheck02
            // 
            this.btnCheck02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheck02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCheck02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheck02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCheck02.Location = new System.Drawing.Point(12, 180);
            this.btnCheck02.Name = "btnCheck02";
            this.btnCheck02.Size = new System.Drawing.Size(203, 44);
            this.btnCheck02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheck02.TabIndex = 2;
            this.btnCheck02.Text = "دریافت چک - F5";
            this.btnCheck02.Click += new System.EventHandler(this.btnCheck02_Click);
            // 
            // btnPoz02
            // 
            this.btnPoz02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz02.Location = new System.Drawing.Point(639, 179);
            this.btnPoz02.Name = "btnPoz02";
            this.btnPoz02.Size = new System.Drawing.Size(203, 44);
            this.btnPoz02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPoz02.TabIndex = 2;
            this.btnPoz02.Text = "دریافت با پوز بانکی - F2";
            this.btnPoz02.Click += new System.EventHandler(this.btnPoz02_Click);
            // 
            // btnCash02
            // 
            this.btnCash02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCash02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCash02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCash02.Location = new System.Drawing.Point(430, 179);
            this.btnCash02.Name = "btnCash02";
            this.btnCash02.Size = new System.Drawing.Size(203, 44);
            this.btnCash02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCash02.TabIndex = 2;
            this.btnCash02.Text = "دریافت نقدی - F3";
            this.btnCash02.Click += new System.EventHandler(this.btnCash02_Click);
            // 
            // lblCur
            // 
            this.lblCur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCur.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCur.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCur.Location = new System.Drawing.Point(639, 234);
            this.lblCur.Name = "lblCur";
            this.lblCur.Size = new System.Drawing.Size(202, 46);
            this.lblCur.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Location = new System.Drawing.Point(324, 234);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(158, 46);
            this.lblName.TabIndex = 3;
            // 
            // btnCalc
            // 
            this.btnCalc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCalc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalc.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCalc.Location = new System.Drawing.Point(57, 234);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(123, 46);
            this.btnCalc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCalc.TabIndex = 2;
            this.btnCalc.Text = "ماشین حساب";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // lblFactorNum
            // 
            this.lblFactorNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblFactorNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFactorNum.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFactorNum.Location = new System.Drawing.Point(488, 234);
            this.lblFactorNum.Name = "lblFactorNum";
            this.lblFactorNum.Size = new System.Drawing.Size(145, 46);
            this.lblFactorNum.TabIndex = 3;
            // 
            // lblAlarm
            // 
            this.lblAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblAlarm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarm.Location = new System.Drawing.Point(57, 286);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(367, 35);
            this.lblAlarm.TabIndex = 3;
            // 
            // btnRecive
            // 
            this.btnRecive.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecive.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRecive.Location = new System.Drawing.Point(771, 292);
            this.btnRecive.Name = "btnRecive";
            this.btnRecive.Size = new System.Drawing.Size(70, 23);
            this.btnRecive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecive.TabIndex = 5;
            this.btnRecive.Text = "Recive";
            this.btnRecive.Visible = false;
            this.btnRecive.Click += new System.EventHandler(this.btnRecive_Click);
            // 
            // txtidHesab
            // 
            this.txtidHesab.Location = new System.Drawing.Point(706, 292);
            this.txtidHesab.Name = "txtidHesab";
            this.txtidHesab.Size = new System.Drawing.Size(44, 27);
            this.txtidHesab.TabIndex = 6;
            // 
            // btnCash01
            // 
            this.btnCash01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCash01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCash01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash01.Image = global::BrameZa.Properties.Resources._15;
            this.btnCash01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnCash01.Location = new System.Drawing.Point(430, 12);
            this.btnCash01.Name = "btnCash01";
            this.btnCash01.Size = new System.Drawing.Size(203, 162);
            this.btnCash01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCash01.TabIndex = 0;
            this.btnCash01.Click += new System.EventHandler(this.btnCash02_Click);
            // 
            // btnTarkib01
            // 
            this.btnTarkib01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTarkib01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTarkib01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTarkib01.Image = global::BrameZa.Properties.Resources._20;
            this.btnTarkib01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnTarkib01.Location = new System.Drawing.Point(221, 12);
            this.btnTarkib01.Name = "btnTarkib01";
            this.btnTarkib01.Size = new System.Drawing.Size(203, 162);
            this.btnTarkib01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTarkib01.TabIndex = 0;
            this.btnTarkib01.Click += new System.EventHandler(this.btnTarkib02_Click);
            // 
            // btnCheck01
            // 
            this.btnCheck01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheck01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCheck01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheck01.Image = global::BrameZa.Properties.Resources._07;
            this.btnCheck01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnCheck01.Location = new System.Drawing.Point(12, 12);
            this.btnCheck01.Name = "btnCheck01";
            this.btnCheck01.Size = new System.Drawing.Size(203, 162);
            this.btnCheck01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheck01.TabIndex = 0;
            this.btnCheck01.Click += new System.EventHandler(this.btnCheck02_Click);
            // 
            // btnPoz01
            // 
            this.btnPoz01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz01.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz01.Image = global::BrameZa.Properties.Resources._051;
            this.btnPoz01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnPoz01.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPoz01.Location = new System.Drawing.Point(639, 12);
            this.btnPoz01.Name = "btnPoz01";
            this.btnPoz01.Size = new System.Drawing.Size(203, 162);
            this.btnPoz01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPoz01.TabIndex = 0;
            this.btnPoz01.Click += new System.EventHandler(this.btnPoz02_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Image = global::BrameZa.Properties.Resources._1119;
            this.btnClose.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnClose.Location = new System.Drawing.Point(12, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(39, 46);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 7;
            this.btnClose.Tooltip = "بستن فرم جاری";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTasviyeh
            // 
            this.pnlTasviyeh.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTasviyeh.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTasviyeh.Controls.Add(this.chkCurKamel);
            this.pnlTasviyeh.Controls.Add(this.btnTasviyehPoz);
            this.pnlTasviyeh.Controls.Add(this.lblNaghad);
            this.pnlTasviyeh.Controls.Add(this.lblPoz);
            this.pnlTasviyeh.Controls.Add(this.txtCurNaghadT);
            this.pnlTasviyeh.Controls.Add(this.txtCurPozT);
            this.pnlTasviyeh.Controls.Add(this.btnHideTasviyeh);
            this.pnlTasviyeh.Controls.Add(this.btnDelTasviyeh);
            this.pnlTasviyeh.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlTasviyeh.Location = new System.Drawing.Point(430, 12);
            this.pnlTasviyeh.Name = "pnlTasviyeh";
            this.pnlTasviyeh.Size = new System.Drawing.Size(412, 211);
            this.pnlTasviyeh.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTasviyeh.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlTasviyeh.Style.BackColor2.Color = System.Drawing.Color.Lime;
            this.pnlTasviyeh.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTasviyeh.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTasviyeh.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTasviyeh.Style.GradientAngle = 90;
            this.pnlTasviyeh.TabIndex = 8;
            this.pnlTasviyeh.Visible = false;
            // 
            // chkCurKamel
            // 
            this.chkCurKamel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCurKamel.Checked = true;
            this.chkCurKamel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCurKamel.CheckValue = "Y";
            this.chkCurKamel.Location = new System.Drawing.Point(204, 181);
            this.chkCurKamel.Name = "chkCurKamel";
            this.chkCurKamel.Size = new System.Drawing.Size(194, 23);
            this.chkCurKamel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCurKamel.TabIndex = 42;
            this.chkCurKamel.Text = "مبلغ فاکتور کامل محاسبه شود";
            // 
            // btnTasviyehPoz
            // 
            this.btnTasviyehPoz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTasviyehPoz.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnTasviyehPoz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTasviyehPoz.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTasviyehPoz.Image = global::BrameZa.Properties.Resources._14;
            this.btnTasviyehPoz.ImageFixedSize = new System.Drawing.Size(42, 42);
            this.btnTasviyehPoz.Location = new System.Drawing.Point(9, 37);
            this.btnTasviyehPoz.Name = "btnTasviyehPoz";
            this.btnTasviyehPoz.Size = new System.Drawing.Size(144, 60);
            this.btnTasviyehPoz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTasviyehPoz.TabIndex = 41;
            this.btnTasviyehPoz.Text = "تسویه نقد و پوز";
            this.btnTasviyehPoz.Tooltip = "با انتخاب این گزینه رکورد جاری به عنوان تسویه شده منظور می گردد";
            this.btnTasviyehPoz.Click += new System.EventHandler(this.btnTasviyehPoz_Click);
            // 
            // lblNaghad
            // 
            this.lblNaghad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNaghad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNaghad.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNaghad.Location = new System.Drawing.Point(337, 77);
            this.lblNaghad.Name = "lblNaghad";
            this.lblNaghad.Size = new System.Drawing.Size(61, 23);
            this.lblNaghad.TabIndex = 1;
            this.lblNaghad.Text = "مبلغ نقد";
            this.lblNaghad.Click += new System.EventHandler(this.lblNaghad_Click);
            // 
            // lblPoz
            // 
            this.lblPoz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPoz.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPoz.Location = new System.Drawing.Point(337, 19);
            this.lblPoz.Name = "lblPoz";
            this.lblPoz.Size = new System.Drawing.Size(61, 23);
            this.lblPoz.TabIndex = 1;
            this.lblPoz.Text = "مبلغ پوز";
            this.lblPoz.Click += new System.EventHandler(this.lblPoz_Click);
            // 
            // txtCurNaghadT
            // 
            this.txtCurNaghadT.AutoSelectAll = true;
            this.txtCurNaghadT.Border.Class = "TextBoxBorder";
            this.txtCurNaghadT.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurNaghadT.FocusHighlightEnabled = true;
            this.txtCurNaghadT.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurNaghadT.Location = new System.Drawing.Point(159, 77);
            this.txtCurNaghadT.Name = "txtCurNaghadT";
            this.txtCurNaghadT.PreventEnterBeep = true;
            this.txtCurNaghadT.Size = new System.Drawing.Size(172, 37);
            this.txtCurNaghadT.TabIndex = 1;
            this.txtCurNaghadT.TextChanged += new System.EventHandler(this.txtCurNaghadT_TextChanged);
            this.txtCurNaghadT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurPozT_KeyPress);
            this.txtCurNaghadT.Leave += new System.EventHandler(this.txtCurNaghadT_Leave);
            // 
            // txtCurPozT
            // 
            this.txtCurPozT.AutoSelectAll = true;
            this.txtCurPozT.Border.Class = "TextBoxBorder";
            this.txtCurPozT.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurPozT.FocusHighlightEnabled = true;
            this.txtCurPozT.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurPozT.Location = new System.Drawing.Point(159, 19);
            this.txtCurPozT.Name = "txtCurPozT";
            this.txtCurPozT.PreventEnterBeep = true;
            this.txtCurPozT.Size = new System.Drawing.Size(172, 37);
            this.txtCurPozT.TabIndex = 0;
            this.txtCurPozT.TextChanged += new System.EventHandler(this.txtCurPozT_TextChanged);
            this.txtCurPozT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurPozT_KeyPress);
            this.txtCurPozT.Leave += new System.EventHandler(this.txtCurPozT_Leave);
            // 
            // btnHideTasviyeh
            // 
            this.btnHideTasviyeh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHideTasviyeh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnHideTasviyeh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideTasviyeh.Image = global::BrameZa.Properties.Resources._1119_32;
            this.btnHideTasviyeh.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.btnHideTasviyeh.Location = new System.Drawing.Point(9, 173);
            this.btnHideTasviyeh.Name = "btnHideTasviyeh";
            this.btnHideTasviyeh.Size = new System.Drawing.Size(31, 31);
            this.btnHideTasviyeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHideTasviyeh.TabIndex = 3;
            this.btnHideTasviyeh.Tooltip = "بستن باکس باز شده";
            this.btnHideTasviyeh.Click += new System.EventHandler(this.btnHideTasviyeh_Click);
            // 
            // btnDelTasviyeh
            // 
            this.btnDelTasviyeh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelTasviyeh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnDelTasviyeh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelTasviyeh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelTasviyeh.Image = global::BrameZa.Properties.Resources.Cancel02;
            this.btnDelTasviyeh.ImageFixedSize = new System.Drawing.Size(26, 26);
            this.btnDelTasviyeh.Location = new System.Drawing.Point(58, 173);
            this.btnDelTasviyeh.Name = "btnDelTasviyeh";
            this.btnDelTasviyeh.Size = new System.Drawing.Size(120, 31);
            this.btnDelTasviyeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelTasviyeh.TabIndex = 40;
            this.btnDelTasviyeh.Text = "عدم تسویه";
            this.btnDelTasviyeh.Tooltip = "حذف تسویه مبالغ فاکتور";
            this.btnDelTasviyeh.Visible = false;
            // 
            // btnCloseNoPrint
            // 
            this.btnCloseNoPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseNoPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCloseNoPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseNoPrint.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCloseNoPrint.Location = new System.Drawing.Point(186, 234);
            this.btnCloseNoPrint.Name = "btnCloseNoPrint";
            this.btnCloseNoPrint.Size = new System.Drawing.Size(132, 46);
            this.btnCloseNoPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCloseNoPrint.TabIndex = 2;
            this.btnCloseNoPrint.Text = "بستن بدون چاپ";
            this.btnCloseNoPrint.Click += new System.EventHandler(this.btnCloseNoPrint_Click);
            // 
            // KhaFrmNoePardakht
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(853, 285);
            this.Controls.Add(this.pnlTasviyeh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtidHesab);
            this.Controls.Add(this.btnRecive);
            this.Controls.Add(this.lblFactorNum);
            this.Controls.Add(this.lblAlarm);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCur);
            this.Controls.Add(this.btnCash02);
            this.Controls.Add(this.btnCloseNoPrint);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnCheck02);
            this.Controls.Add(this.btnPoz02);
            this.Controls.Add(this.btnTarkib02);
            this.Controls.Add(this.btnCash01);
            this.Controls.Add(this.btnTarkib01);
            this.Controls.Add(this.btnCheck01);
            this.Controls.Add(this.btnPoz01);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KhaFrmNoePardakht";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعیین نوع دریافت وجه";
            this.Load += new System.EventHandler(this.FrmNoePardakht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleFrmNoePardakht_KeyDown);
            this.pnlTasviyeh.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.ButtonX btnPoz01;
        private DevComponents.DotNetBar.ButtonX btnCheck01;
        private DevComponents.DotNetBar.ButtonX btnCash01;
        private DevComponents.DotNetBar.ButtonX btnTarkib01;
        private DevComponents.DotNetBar.ButtonX btnTarkib02;
        private DevComponents.DotNetBar.ButtonX btnCheck02;
        private DevComponents.DotNetBar.ButtonX btnPoz02;
        private DevComponents.DotNetBar.ButtonX btnCash02;
        private DevComponents.DotNetBar.LabelX lblCur;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.ButtonX btnCalc;
        private DevComponents.DotNetBar.LabelX lblFactorNum;
        private DevComponents.DotNetBar.LabelX lblAlarm;
        private DevComponents.DotNetBar.ButtonX btnRecive;
        private System.Windows.Forms.TextBox txtidHesab;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.PanelEx pnlTasviyeh;
        private DevComponents.DotNetBar.ButtonX btnTasviyehPoz;
        private DevComponents.DotNetBar.LabelX lblNaghad;
        private DevComponents.DotNetBar.LabelX lblPoz;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurNaghadT;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurPozT;
        private DevComponents.DotNetBar.ButtonX btnHideTasviyeh;
        private DevComponents.DotNetBar.ButtonX btnDelTasviyeh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCurKamel;
        private DevComponents.DotNetBar.ButtonX btnCloseNoPrint;
    }
}
