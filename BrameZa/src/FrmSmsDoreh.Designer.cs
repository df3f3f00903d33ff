namespace BrameZa
{
    partial class FrmSmsDoreh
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
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtEnd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnSaveSMS = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.txtDateErsal = new Atf.UI.DateTimeSelector();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.btnRunApp = new DevComponents.DotNetBar.ButtonX();
            this.btnSendSMS = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GridNumber = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtSmsGroup = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblTedad = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.optMoshtariFactorBaz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optTavalod = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optKharodToday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optMoshtariFeal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optPerson = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optRezerv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optMoshtariRaked = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optHadeNesabFactor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txthadeNesab = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtEnd);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.txtStart);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.btnSaveSMS);
            this.groupPanel2.Controls.Add(this.btnRefresh);
            this.groupPanel2.Controls.Add(this.txtDateErsal);
            this.groupPanel2.Controls.Add(this.line1);
            this.groupPanel2.Controls.Add(this.btnRunApp);
            this.groupPanel2.Controls.Add(this.btnSendSMS);
            this.groupPanel2.Controls.Add(this.txthadeNesab);
            this.groupPanel2.Controls.Add(this.textBoxX3);
            this.groupPanel2.Controls.Add(this.textBoxX2);
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Controls.Add(this.GridNumber);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.txtSmsGroup);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.lblCount);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.lblTedad);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.optMoshtariFactorBaz);
            this.groupPanel2.Controls.Add(this.optTavalod);
            this.groupPanel2.Controls.Add(this.optKharodToday);
            this.groupPanel2.Controls.Add(this.optHadeNesabFactor);
            this.groupPanel2.Controls.Add(this.optMoshtariFeal);
            this.groupPanel2.Controls.Add(this.optPerson);
            this.groupPanel2.Controls.Add(this.optRezerv);
            this.groupPanel2.Controls.Add(this.optMoshtariRaked);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(0, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(921, 509);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 5;
            this.groupPanel2.Text = "ارسال پیامک به صورت گروهی";
            // 
            // txtEnd
            // 
            this.txtEnd.Border.Class = "TextBoxBorder";
            this.txtEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEnd.Location = new System.Drawing.Point(240, 101);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.PreventEnterBeep = true;
            this.txtEnd.Size = new System.Drawing.Size(61, 27);
            this.txtEnd.TabIndex = 12;
            this.txtEnd.Text = "999999";
            this.txtEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(307, 101);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(51, 23);
            this.labelX7.TabIndex = 10;
            this.labelX7.Text = "تا شماره";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtStart
            // 
            this.txtStart.Border.Class = "TextBoxBorder";
            this.txtStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStart.Location = new System.Drawing.Point(240, 68);
            this.txtStart.Name = "txtStart";
            this.txtStart.PreventEnterBeep = true;
            this.txtStart.Size = new System.Drawing.Size(61, 27);
            this.txtStart.TabIndex = 13;
            this.txtStart.Text = "1";
            this.txtStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(307, 68);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(51, 23);
            this.labelX6.TabIndex = 11;
            this.labelX6.Text = "از شماره";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSaveSMS
            // 
            this.btnSaveSMS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveSMS.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveSMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveSMS.Image = global::BrameZa.Properties.Resources.checklist_icon;
            this.btnSaveSMS.ImageFixedSize = new System.Drawing.Size(48, 68);
            this.btnSaveSMS.Location = new System.Drawing.Point(328, 126);
            this.btnSaveSMS.Name = "btnSaveSMS";
            this.btnSaveSMS.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.btnSaveSMS.Size = new System.Drawing.Size(43, 76);
            this.btnSaveSMS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveSMS.TabIndex = 8;
            this.btnSaveSMS.Tooltip = "مدیریت متن های آماده برای ارسال پیامک";
            this.btnSaveSMS.Click += new System.EventHandler(this.btnSaveSMS_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnRefresh.Location = new System.Drawing.Point(240, 31);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.btnRefresh.Size = new System.Drawing.Size(118, 27);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "اعمال تغییرات";
            this.btnRefresh.Tooltip = "نمایش شماره های موبایل برای ارسال پیام";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtDateErsal
            // 
            this.txtDateErsal.Location = new System.Drawing.Point(383, 31);
            this.txtDateErsal.Name = "txtDateErsal";
            this.txtDateErsal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateErsal.Size = new System.Drawing.Size(108, 28);
            this.txtDateErsal.TabIndex = 9;
            this.txtDateErsal.UsePersianFormat = true;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.ForeColor = System.Drawing.Color.Red;
            this.line1.Location = new System.Drawing.Point(377, 74);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(532, 23);
            this.line1.TabIndex = 6;
            this.line1.Text = "line1";
            this.line1.Thickness = 3;
            // 
            // btnRunApp
            // 
            this.btnRunApp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunApp.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnRunApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunApp.Image = global::BrameZa.Properties.Resources.sms01;
            this.btnRunApp.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnRunApp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRunApp.Location = new System.Drawing.Point(4, 424);
            this.btnRunApp.Name = "btnRunApp";
            this.btnRunApp.Size = new System.Drawing.Size(219, 56);
            this.btnRunApp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRunApp.TabIndex = 4;
            this.btnRunApp.Text = "اجرای نرم افزار ارسال پیامک";
            this.btnRunApp.Click += new System.EventHandler(this.btnRunApp_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendSMS.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSendSMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendSMS.Image = global::BrameZa.Properties.Resources.sms06;
            this.btnSendSMS.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnSendSMS.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSendSMS.Location = new System.Drawing.Point(4, 362);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(219, 56);
            this.btnSendSMS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSendSMS.TabIndex = 3;
            this.btnSendSMS.Text = "ارسال پیامک";
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Enabled = false;
            this.textBoxX3.Location = new System.Drawing.Point(562, 275);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.PreventEnterBeep = true;
            this.textBoxX3.Size = new System.Drawing.Size(44, 27);
            this.textBoxX3.TabIndex = 2;
            this.textBoxX3.Text = "30";
            this.textBoxX3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Enabled = false;
            this.textBoxX2.Location = new System.Drawing.Point(562, 241);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.Size = new System.Drawing.Size(44, 27);
            this.textBoxX2.TabIndex = 2;
            this.textBoxX2.Text = "7";
            this.textBoxX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Enabled = false;
            this.textBoxX1.Location = new System.Drawing.Point(562, 208);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.Size = new System.Drawing.Size(44, 27);
            this.textBoxX1.TabIndex = 1;
            this.textBoxX1.Text = "60";
            this.textBoxX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GridNumber
            // 
            this.GridNumber.AllowUserToAddRows = false;
            this.GridNumber.AllowUserToOrderColumns = true;
            this.GridNumber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridNumber.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridNumber.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridNumber.Location = new System.Drawing.Point(3, 21);
            this.GridNumber.Name = "GridNumber";
            this.GridNumber.ReadOnly = true;
            this.GridNumber.RowHeadersWidth = 30;
            this.GridNumber.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridNumber.Size = new System.Drawing.Size(219, 335);
            this.GridNumber.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(309, 277);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(247, 18);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "روز گذشته دارای فاکتور بودند";
            // 
            // txtSmsGroup
            // 
            this.txtSmsGroup.Border.Class = "TextBoxBorder";
            this.txtSmsGroup.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSmsGroup.Location = new System.Drawing.Point(377, 126);
            this.txtSmsGroup.Multiline = true;
            this.txtSmsGroup.Name = "txtSmsGroup";
            this.txtSmsGroup.PreventEnterBeep = true;
            this.txtSmsGroup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSmsGroup.Size = new System.Drawing.Size(532, 76);
            this.txtSmsGroup.TabIndex = 0;
            this.txtSmsGroup.TextChanged += new System.EventHandler(this.txtSmsGroup_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(309, 243);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(247, 18);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "روز گذشته و هنوز برای دریافت مراجعه ننمودند";
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.ForeColor = System.Drawing.Color.Red;
            this.lblCount.Location = new System.Drawing.Point(383, 103);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(73, 18);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "0";
            this.lblCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(497, 36);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(67, 18);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "تعیین تاریخ";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(338, 211);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(218, 18);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "روز گذشته باشد(مشترکین غیرفعال)";
            // 
            // lblTedad
            // 
            this.lblTedad.BackColor = System.Drawing.Color.Transparent;
            this.lblTedad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTedad.Location = new System.Drawing.Point(4, -2);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(218, 17);
            this.lblTedad.TabIndex = 2;
            this.lblTedad.Text = "تعداد شماره های لیست انتخابی";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(706, 101);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(94, 25);
            this.labelX11.TabIndex = 2;
            this.labelX11.Text = "نام {a} - کد {b}";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(812, 104);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(94, 17);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "متن پیامک ارسالی";
            // 
            // optMoshtariFactorBaz
            // 
            this.optMoshtariFactorBaz.BackColor = System.Drawing.Color.Transparent;
            this.optMoshtariFactorBaz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optMoshtariFactorBaz.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optMoshtariFactorBaz.Enabled = false;
            this.optMoshtariFactorBaz.Location = new System.Drawing.Point(612, 241);
            this.optMoshtariFactorBaz.Name = "optMoshtariFactorBaz";
            this.optMoshtariFactorBaz.Size = new System.Drawing.Size(300, 23);
            this.optMoshtariFactorBaz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optMoshtariFactorBaz.TabIndex = 0;
            this.optMoshtariFactorBaz.Text = "ارسال پیامک برای مشترکینی که از تاریخ فاکتور آنها";
            this.optMoshtariFactorBaz.CheckedChanged += new System.EventHandler(this.optMoshtariFactorBaz_CheckedChanged);
            // 
            // optTavalod
            // 
            this.optTavalod.BackColor = System.Drawing.Color.Transparent;
            this.optTavalod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optTavalod.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optTavalod.Location = new System.Drawing.Point(562, 380);
            this.optTavalod.Name = "optTavalod";
            this.optTavalod.Size = new System.Drawing.Size(350, 24);
            this.optTavalod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optTavalod.TabIndex = 0;
            this.optTavalod.Text = "ارسال پیامک برای مشتریانی که تاریخ تولدشان امروز است";
            this.optTavalod.CheckedChanged += new System.EventHandler(this.optTavalod_CheckedChanged);
            // 
            // optKharodToday
            // 
            this.optKharodToday.BackColor = System.Drawing.Color.Transparent;
            this.optKharodToday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optKharodToday.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optKharodToday.Location = new System.Drawing.Point(545, 347);
            this.optKharodToday.Name = "optKharodToday";
            this.optKharodToday.Size = new System.Drawing.Size(367, 24);
            this.optKharodToday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optKharodToday.TabIndex = 0;
            this.optKharodToday.Text = "ارسال پیامک برای مشتریانی که امروز فاکتور و خرید داشته اند";
            this.optKharodToday.CheckedChanged += new System.EventHandler(this.optKharodToday_CheckedChanged);
            // 
            // optMoshtariFeal
            // 
            this.optMoshtariFeal.BackColor = System.Drawing.Color.Transparent;
            this.optMoshtariFeal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optMoshtariFeal.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optMoshtariFeal.Enabled = false;
            this.optMoshtariFeal.Location = new System.Drawing.Point(612, 275);
            this.optMoshtariFeal.Name = "optMoshtariFeal";
            this.optMoshtariFeal.Size = new System.Drawing.Size(300, 24);
            this.optMoshtariFeal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optMoshtariFeal.TabIndex = 0;
            this.optMoshtariFeal.Text = "ارسال پیامک برای کلیه مشترکین فعال که طی ";
            // 
            // optPerson
            // 
            this.optPerson.BackColor = System.Drawing.Color.Transparent;
            this.optPerson.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optPerson.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optPerson.Enabled = false;
            this.optPerson.Location = new System.Drawing.Point(612, 51);
            this.optPerson.Name = "optPerson";
            this.optPerson.Size = new System.Drawing.Size(300, 24);
            this.optPerson.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optPerson.TabIndex = 0;
            this.optPerson.Text = "ارسال پیام برای انجام دهندگان کار";
            // 
            // optRezerv
            // 
            this.optRezerv.BackColor = System.Drawing.Color.Transparent;
            this.optRezerv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optRezerv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optRezerv.Location = new System.Drawing.Point(612, 21);
            this.optRezerv.Name = "optRezerv";
            this.optRezerv.Size = new System.Drawing.Size(300, 24);
            this.optRezerv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optRezerv.TabIndex = 0;
            this.optRezerv.Text = "ارسال پیامک برای مشتریانی که نوبت رزرو کرده اند";
            this.optRezerv.CheckedChanged += new System.EventHandler(this.optRezerv_CheckedChanged);
            // 
            // optMoshtariRaked
            // 
            this.optMoshtariRaked.BackColor = System.Drawing.Color.Transparent;
            this.optMoshtariRaked.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optMoshtariRaked.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optMoshtariRaked.Enabled = false;
            this.optMoshtariRaked.Location = new System.Drawing.Point(612, 208);
            this.optMoshtariRaked.Name = "optMoshtariRaked";
            this.optMoshtariRaked.Size = new System.Drawing.Size(300, 24);
            this.optMoshtariRaked.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optMoshtariRaked.TabIndex = 0;
            this.optMoshtariRaked.Text = "ارسال پیامک برای کلیه مشترکینی که از آخرین فاکتور آنها ";
            // 
            // optHadeNesabFactor
            // 
            this.optHadeNesabFactor.BackColor = System.Drawing.Color.Transparent;
            this.optHadeNesabFactor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optHadeNesabFactor.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optHadeNesabFactor.Enabled = false;
            this.optHadeNesabFactor.Location = new System.Drawing.Point(612, 308);
            this.optHadeNesabFactor.Name = "optHadeNesabFactor";
            this.optHadeNesabFactor.Size = new System.Drawing.Size(300, 24);
            this.optHadeNesabFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optHadeNesabFactor.TabIndex = 0;
            this.optHadeNesabFactor.Text = "ارسال پیامک برای کلیه مشترکین فعال که طی ";
            this.optHadeNesabFactor.CheckedChanged += new System.EventHandler(this.optHadeNesabFactor_CheckedChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(309, 310);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(247, 18);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "روز به حد نصاب خود نرسیده اند";
            // 
            // txthadeNesab
            // 
            this.txthadeNesab.Border.Class = "TextBoxBorder";
            this.txthadeNesab.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthadeNesab.Enabled = false;
            this.txthadeNesab.Location = new System.Drawing.Point(562, 308);
            this.txthadeNesab.Name = "txthadeNesab";
            this.txthadeNesab.PreventEnterBeep = true;
            this.txthadeNesab.Size = new System.Drawing.Size(44, 27);
            this.txthadeNesab.TabIndex = 2;
            this.txthadeNesab.Text = "7";
            this.txthadeNesab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FrmSmsDoreh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 515);
            this.Controls.Add(this.groupPanel2);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmSmsDoreh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم ارسال پیامک دوره ای و موردی";
            this.Load += new System.EventHandler(this.FrmSmsDoreh_Load);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnRunApp;
        private DevComponents.DotNetBar.ButtonX btnSendSMS;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridNumber;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSmsGroup;
        private DevComponents.DotNetBar.LabelX lblCount;
        private DevComponents.DotNetBar.LabelX lblTedad;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX optMoshtariRaked;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX optMoshtariFactorBaz;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX optMoshtariFeal;
        private DevComponents.DotNetBar.Controls.CheckBoxX optTavalod;
        private DevComponents.DotNetBar.Controls.CheckBoxX optKharodToday;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.CheckBoxX optRezerv;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private Atf.UI.DateTimeSelector txtDateErsal;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX optPerson;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStart;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btnSaveSMS;
        private DevComponents.DotNetBar.Controls.TextBoxX txthadeNesab;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX optHadeNesabFactor;
    }
}
