namespace BrameZa
{
    partial class FrmLaundryKarjam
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLaundryKarjam));
            this.GridFactorRiz = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtDateAz = new Atf.UI.DateTimeSelector();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblSmsOn = new DevComponents.DotNetBar.LabelX();
            this.chkLabel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSms = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtR_Id_Factor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFilterFactor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMandeh = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblAmadeh = new DevComponents.DotNetBar.LabelX();
            this.txtFilterItem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblTotal = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnRunProgram = new DevComponents.DotNetBar.ButtonX();
            this.btnSendSms = new DevComponents.DotNetBar.ButtonX();
            this.btnAmadeh = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnChkAll = new DevComponents.DotNetBar.ButtonX();
            this.btnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnSearchFactor = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.GridFactor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlFactor = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkOnlyCurrentYear = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSearchNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSearchName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnFilter = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorRiz)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactor)).BeginInit();
            this.pnlFactor.SuspendLayout();
            this.SuspendLayout();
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
            this.GridFactorRiz.ReadOnly = true;
            this.GridFactorRiz.RowHeadersWidth = 25;
            this.GridFactorRiz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridFactorRiz.Size = new System.Drawing.Size(798, 582);
            this.GridFactorRiz.TabIndex = 1;
            this.GridFactorRiz.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFactorRiz_CellClick);
            this.GridFactorRiz.Click += new System.EventHandler(this.GridFactorRiz_Click);
            // 
            // txtDateAz
            // 
            this.txtDateAz.Location = new System.Drawing.Point(6, 3);
            this.txtDateAz.Name = "txtDateAz";
            this.txtDateAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateAz.Size = new System.Drawing.Size(108, 28);
            this.txtDateAz.TabIndex = 2;
            this.txtDateAz.UsePersianFormat = true;
            // 
            // labelX19
            // 
            this.labelX19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(1006, 7);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(34, 23);
            this.labelX19.TabIndex = 54;
            this.labelX19.Text = "تاریخ";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblSmsOn);
            this.groupPanel1.Controls.Add(this.chkLabel);
            this.groupPanel1.Controls.Add(this.chkSms);
            this.groupPanel1.Controls.Add(this.txtR_Id_Factor);
            this.groupPanel1.Controls.Add(this.txtFilterFactor);
            this.groupPanel1.Controls.Add(this.lblMandeh);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.lblAmadeh);
            this.groupPanel1.Controls.Add(this.txtFilterItem);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.lblTotal);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtDateAz);
            this.groupPanel1.Controls.Add(this.btnRunProgram);
            this.groupPanel1.Controls.Add(this.btnSendSms);
            this.groupPanel1.Controls.Add(this.btnAmadeh);
            this.groupPanel1.Controls.Add(this.btnCancel);
            this.groupPanel1.Controls.Add(this.btnSave);
            this.groupPanel1.Controls.Add(this.btnChkAll);
            this.groupPanel1.Controls.Add(this.btnPrev);
            this.groupPanel1.Controls.Add(this.btnNext);
            this.groupPanel1.Controls.Add(this.btnSearchFactor);
            this.groupPanel1.Controls.Add(this.btnRefresh);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(807, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(197, 582);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // lblSmsOn
            // 
            this.lblSmsOn.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.lblSmsOn.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSmsOn.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSmsOn.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSmsOn.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderRightWidth = 1;
            this.lblSmsOn.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblSmsOn.BackgroundStyle.BorderTopWidth = 1;
            this.lblSmsOn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmsOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSmsOn.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSmsOn.Location = new System.Drawing.Point(6, 548);
            this.lblSmsOn.Name = "lblSmsOn";
            this.lblSmsOn.Size = new System.Drawing.Size(179, 24);
            this.lblSmsOn.TabIndex = 10;
            this.lblSmsOn.Text = "SMS";
            this.lblSmsOn.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblSmsOn.Visible = false;
            this.lblSmsOn.Click += new System.EventHandler(this.lblSmsOn_Click);
            // 
            // chkLabel
            // 
            this.chkLabel.BackColor = System.Drawing.Color.Transparent;
            this.chkLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLabel.Checked = true;
            this.chkLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLabel.CheckValue = "Y";
            this.chkLabel.Location = new System.Drawing.Point(26, 421);
            this.chkLabel.Name = "chkLabel";
            this.chkLabel.Size = new System.Drawing.Size(159, 20);
            this.chkLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkLabel.TabIndex = 8;
            this.chkLabel.Text = "چاپ لیبل کاور انجام شود";
            // 
            // chkSms
            // 
            this.chkSms.BackColor = System.Drawing.Color.Transparent;
            this.chkSms.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSms.Checked = true;
            this.chkSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSms.CheckValue = "Y";
            this.chkSms.Location = new System.Drawing.Point(29, 442);
            this.chkSms.Name = "chkSms";
            this.chkSms.Size = new System.Drawing.Size(156, 20);
            this.chkSms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSms.TabIndex = 9;
            this.chkSms.Text = "ارسال پیامک انجام شود";
            // 
            // txtR_Id_Factor
            // 
            this.txtR_Id_Factor.Border.Class = "TextBoxBorder";
            this.txtR_Id_Factor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR_Id_Factor.Location = new System.Drawing.Point(121, 173);
            this.txtR_Id_Factor.Name = "txtR_Id_Factor";
            this.txtR_Id_Factor.PreventEnterBeep = true;
            this.txtR_Id_Factor.Size = new System.Drawing.Size(49, 27);
            this.txtR_Id_Factor.TabIndex = 1;
            this.txtR_Id_Factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtR_Id_Factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilterFactor_KeyDown);
            this.txtR_Id_Factor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilterItem_KeyPress);
            // 
            // txtFilterFactor
            // 
            this.txtFilterFactor.Border.Class = "TextBoxBorder";
            this.txtFilterFactor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilterFactor.Location = new System.Drawing.Point(6, 66);
            this.txtFilterFactor.Name = "txtFilterFactor";
            this.txtFilterFactor.PreventEnterBeep = true;
            this.txtFilterFactor.Size = new System.Drawing.Size(108, 27);
            this.txtFilterFactor.TabIndex = 1;
            this.txtFilterFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFilterFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilterFactor_KeyDown);
            this.txtFilterFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilterItem_KeyPress);
            // 
            // lblMandeh
            // 
            this.lblMandeh.BackColor = System.Drawing.Color.Transparent;
            this.lblMandeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMandeh.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMandeh.ForeColor = System.Drawing.Color.Red;
            this.lblMandeh.Location = new System.Drawing.Point(6, 508);
            this.lblMandeh.Name = "lblMandeh";
            this.lblMandeh.Size = new System.Drawing.Size(45, 33);
            this.lblMandeh.TabIndex = 54;
            this.lblMandeh.Text = "0";
            this.lblMandeh.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(63, 516);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(121, 17);
            this.labelX6.TabIndex = 54;
            this.labelX6.Text = "تعداد آماده نشده";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(121, 68);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(69, 23);
            this.labelX3.TabIndex = 54;
            this.labelX3.Text = "شماره فاکتور";
            // 
            // lblAmadeh
            // 
            this.lblAmadeh.BackColor = System.Drawing.Color.Transparent;
            this.lblAmadeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmadeh.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAmadeh.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblAmadeh.Location = new System.Drawing.Point(6, 482);
            this.lblAmadeh.Name = "lblAmadeh";
            this.lblAmadeh.Size = new System.Drawing.Size(45, 34);
            this.lblAmadeh.TabIndex = 54;
            this.lblAmadeh.Text = "0";
            this.lblAmadeh.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtFilterItem
            // 
            this.txtFilterItem.Border.Class = "TextBoxBorder";
            this.txtFilterItem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilterItem.Location = new System.Drawing.Point(6, 35);
            this.txtFilterItem.Name = "txtFilterItem";
            this.txtFilterItem.PreventEnterBeep = true;
            this.txtFilterItem.Size = new System.Drawing.Size(108, 27);
            this.txtFilterItem.TabIndex = 0;
            this.txtFilterItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFilterItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilterItem_KeyDown);
            this.txtFilterItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilterItem_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelX5.Location = new System.Drawing.Point(63, 492);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(121, 18);
            this.labelX5.TabIndex = 54;
            this.labelX5.Text = "تعداد آماده شده";
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotal.Font = new System.Drawing.Font("B Yekan", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal.Location = new System.Drawing.Point(6, 456);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(45, 34);
            this.lblTotal.TabIndex = 54;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(135, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(55, 23);
            this.labelX2.TabIndex = 54;
            this.labelX2.Text = "بارکد قطعه";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Blue;
            this.labelX4.Location = new System.Drawing.Point(63, 468);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(121, 18);
            this.labelX4.TabIndex = 54;
            this.labelX4.Text = "تعداد کل البسه";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(141, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(49, 23);
            this.labelX1.TabIndex = 54;
            this.labelX1.Text = "تاریخ";
            // 
            // btnRunProgram
            // 
            this.btnRunProgram.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunProgram.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRunProgram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunProgram.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRunProgram.Image = global::BrameZa.Properties.Resources.sms02;
            this.btnRunProgram.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRunProgram.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRunProgram.Location = new System.Drawing.Point(6, 381);
            this.btnRunProgram.Name = "btnRunProgram";
            this.btnRunProgram.Size = new System.Drawing.Size(179, 39);
            this.btnRunProgram.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRunProgram.TabIndex = 7;
            this.btnRunProgram.Text = "اجرای نرم افزار ارسال پیامک";
            this.btnRunProgram.Tooltip = "اعلام آماده بود خط انتخابی";
            this.btnRunProgram.Click += new System.EventHandler(this.btnRunProgram_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendSms.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSendSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendSms.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSendSms.Image = global::BrameZa.Properties.Resources.sms01;
            this.btnSendSms.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSendSms.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSendSms.Location = new System.Drawing.Point(6, 338);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(179, 39);
            this.btnSendSms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSendSms.TabIndex = 6;
            this.btnSendSms.Text = "ارسال پیامک مجدد";
            this.btnSendSms.Tooltip = "اعلام آماده بود خط انتخابی";
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // btnAmadeh
            // 
            this.btnAmadeh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAmadeh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAmadeh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmadeh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAmadeh.Image = global::BrameZa.Properties.Resources.Program_Defaults;
            this.btnAmadeh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnAmadeh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnAmadeh.Location = new System.Drawing.Point(6, 250);
            this.btnAmadeh.Name = "btnAmadeh";
            this.btnAmadeh.Size = new System.Drawing.Size(179, 39);
            this.btnAmadeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAmadeh.TabIndex = 4;
            this.btnAmadeh.Text = "کار آماده شد";
            this.btnAmadeh.Tooltip = "اعلام آماده بود خط انتخابی";
            this.btnAmadeh.Click += new System.EventHandler(this.btnAmadeh_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.Image = global::BrameZa.Properties.Resources.folder_full_delete_icon;
            this.btnCancel.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnCancel.Location = new System.Drawing.Point(6, 294);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(179, 39);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "لغو آماده شدن";
            this.btnCancel.Tooltip = "لغو آماده شدن خط انتخابی";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = global::BrameZa.Properties.Resources.save32_32;
            this.btnSave.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSave.Location = new System.Drawing.Point(6, 163);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 30);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "ثبت عملیات";
            this.btnSave.Tooltip = "ثبت انتخاب های دستی بر روی اجزای فاکتور بدون رعایت روال استاندارد سیستم";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnChkAll
            // 
            this.btnChkAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChkAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChkAll.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChkAll.Image = global::BrameZa.Properties.Resources._0457;
            this.btnChkAll.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnChkAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnChkAll.Location = new System.Drawing.Point(6, 130);
            this.btnChkAll.Name = "btnChkAll";
            this.btnChkAll.Size = new System.Drawing.Size(108, 30);
            this.btnChkAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChkAll.TabIndex = 3;
            this.btnChkAll.Text = "انتخاب همه";
            this.btnChkAll.Tooltip = "همه آیتم های فاکتور موجود را به صورت آماده شده انتخاب می کند";
            this.btnChkAll.Click += new System.EventHandler(this.btnChkAll_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrev.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrev.Image = global::BrameZa.Properties.Resources.DownT;
            this.btnPrev.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnPrev.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnPrev.Location = new System.Drawing.Point(120, 130);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(70, 30);
            this.btnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrev.TabIndex = 3;
            this.btnPrev.Text = "قبلی";
            this.btnPrev.Tooltip = "بروزرسانی اطلاعات نمایش فاکتورها براساس فیلترهای انتخابی";
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNext.Image = global::BrameZa.Properties.Resources.UpT;
            this.btnNext.ImageFixedSize = new System.Drawing.Size(28, 28);
            this.btnNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnNext.Location = new System.Drawing.Point(120, 96);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(70, 30);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "بعدی";
            this.btnNext.Tooltip = "بروزرسانی اطلاعات نمایش فاکتورها براساس فیلترهای انتخابی";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSearchFactor
            // 
            this.btnSearchFactor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchFactor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearchFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchFactor.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearchFactor.Image = global::BrameZa.Properties.Resources.search_b_icon;
            this.btnSearchFactor.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnSearchFactor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSearchFactor.Location = new System.Drawing.Point(6, 96);
            this.btnSearchFactor.Name = "btnSearchFactor";
            this.btnSearchFactor.Size = new System.Drawing.Size(108, 30);
            this.btnSearchFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearchFactor.TabIndex = 3;
            this.btnSearchFactor.Text = "انتخاب فاکتور";
            this.btnSearchFactor.Tooltip = "بروزرسانی اطلاعات نمایش فاکتورها براساس فیلترهای انتخابی";
            this.btnSearchFactor.Click += new System.EventHandler(this.btnSearchFactor_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefresh.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnRefresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRefresh.Location = new System.Drawing.Point(6, 206);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(179, 39);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "اعمال فیلتر";
            this.btnRefresh.Tooltip = "بروزرسانی اطلاعات نمایش فاکتورها براساس فیلترهای انتخابی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // GridFactor
            // 
            this.GridFactor.AllowUserToAddRows = false;
            this.GridFactor.AllowUserToDeleteRows = false;
            this.GridFactor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFactor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFactor.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridFactor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridFactor.Location = new System.Drawing.Point(3, 36);
            this.GridFactor.Name = "GridFactor";
            this.GridFactor.ReadOnly = true;
            this.GridFactor.RowHeadersWidth = 25;
            this.GridFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridFactor.Size = new System.Drawing.Size(585, 356);
            this.GridFactor.TabIndex = 55;
            this.GridFactor.DoubleClick += new System.EventHandler(this.GridFactor_DoubleClick);
            // 
            // pnlFactor
            // 
            this.pnlFactor.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFactor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFactor.Controls.Add(this.chkOnlyCurrentYear);
            this.pnlFactor.Controls.Add(this.GridFactor);
            this.pnlFactor.Controls.Add(this.txtSearchNum);
            this.pnlFactor.Controls.Add(this.txtSearchName);
            this.pnlFactor.Controls.Add(this.btnFilter);
            this.pnlFactor.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlFactor.Location = new System.Drawing.Point(35, 93);
            this.pnlFactor.Name = "pnlFactor";
            this.pnlFactor.Size = new System.Drawing.Size(597, 401);
            this.pnlFactor.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlFactor.Style.BackColorGradientAngle = 90;
            this.pnlFactor.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlFactor.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFactor.Style.BorderBottomWidth = 1;
            this.pnlFactor.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlFactor.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFactor.Style.BorderLeftWidth = 1;
            this.pnlFactor.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFactor.Style.BorderRightWidth = 1;
            this.pnlFactor.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlFactor.Style.BorderTopWidth = 1;
            this.pnlFactor.Style.CornerDiameter = 4;
            this.pnlFactor.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlFactor.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlFactor.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlFactor.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlFactor.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlFactor.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlFactor.TabIndex = 0;
            this.pnlFactor.Visible = false;
            // 
            // chkOnlyCurrentYear
            // 
            this.chkOnlyCurrentYear.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlyCurrentYear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlyCurrentYear.Location = new System.Drawing.Point(93, 6);
            this.chkOnlyCurrentYear.Name = "chkOnlyCurrentYear";
            this.chkOnlyCurrentYear.Size = new System.Drawing.Size(91, 23);
            this.chkOnlyCurrentYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOnlyCurrentYear.TabIndex = 56;
            this.chkOnlyCurrentYear.Text = "فقط سالجاری";
            this.chkOnlyCurrentYear.CheckedChanged += new System.EventHandler(this.chkOnlyCurrentYear_CheckedChanged);
            // 
            // txtSearchNum
            // 
            this.txtSearchNum.Border.Class = "TextBoxBorder";
            this.txtSearchNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchNum.Location = new System.Drawing.Point(190, 3);
            this.txtSearchNum.Name = "txtSearchNum";
            this.txtSearchNum.PreventEnterBeep = true;
            this.txtSearchNum.Size = new System.Drawing.Size(231, 27);
            this.txtSearchNum.TabIndex = 0;
            this.txtSearchNum.WatermarkText = "جستجو بر اساس شماره فاکتور و کداشتراک";
            this.txtSearchNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchNum_KeyDown);
            // 
            // txtSearchName
            // 
            this.txtSearchName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchName.Border.Class = "TextBoxBorder";
            this.txtSearchName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchName.Location = new System.Drawing.Point(427, 3);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.PreventEnterBeep = true;
            this.txtSearchName.Size = new System.Drawing.Size(161, 26);
            this.txtSearchName.TabIndex = 0;
            this.txtSearchName.WatermarkFont = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearchName.WatermarkText = "جستجو براساس نام - آدرس - شماره تلفن و موبایل";
            this.txtSearchName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchName_KeyDown);
            // 
            // btnFilter
            // 
            this.btnFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFilter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnFilter.Image = global::BrameZa.Properties.Resources.Refresh_icon;
            this.btnFilter.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnFilter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnFilter.Location = new System.Drawing.Point(3, 3);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(84, 27);
            this.btnFilter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFilter.TabIndex = 3;
            this.btnFilter.Text = "اعمال فیلتر";
            this.btnFilter.Tooltip = "بروزرسانی اطلاعات نمایش فاکتورها براساس فیلترهای انتخابی";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // FrmLaundryKarjam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1009, 590);
            this.Controls.Add(this.pnlFactor);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.GridFactorRiz);
            this.Controls.Add(this.labelX19);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLaundryKarjam";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم کار جمع کن";
            this.MaximumSizeChanged += new System.EventHandler(this.FrmLaundryKarjam_Load);
            this.Load += new System.EventHandler(this.FrmLaundryKarjam_Load);
            this.ResizeBegin += new System.EventHandler(this.FrmLaundryKarjam_ResizeBegin);
            this.Resize += new System.EventHandler(this.FrmLaundryKarjam_ResizeBegin);
            ((System.ComponentModel.ISupportInitialize)(this.GridFactorRiz)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFactor)).EndInit();
            this.pnlFactor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactorRiz;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private Atf.UI.DateTimeSelector txtDateAz;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilterFactor;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilterItem;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLabel;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSms;
        private DevComponents.DotNetBar.ButtonX btnAmadeh;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnSendSms;
        private DevComponents.DotNetBar.LabelX lblSmsOn;
        private DevComponents.DotNetBar.ButtonX btnRunProgram;
        private DevComponents.DotNetBar.ButtonX btnSearchFactor;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridFactor;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlFactor;
        private DevComponents.DotNetBar.ButtonX btnChkAll;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtR_Id_Factor;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchNum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSearchName;
        private DevComponents.DotNetBar.ButtonX btnFilter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyCurrentYear;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX lblMandeh;
        private DevComponents.DotNetBar.LabelX lblAmadeh;
        private DevComponents.DotNetBar.LabelX lblTotal;
    }
}
