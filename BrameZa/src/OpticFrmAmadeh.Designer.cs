namespace BrameZa
{
    partial class OpticFrmAmadeh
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRunApp = new DevComponents.DotNetBar.ButtonX();
            this.btnSetSms = new DevComponents.DotNetBar.ButtonX();
            this.btnSendSms = new DevComponents.DotNetBar.ButtonX();
            this.btnAmadeh = new DevComponents.DotNetBar.ButtonX();
            this.chkSendSms = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAmadeh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDescSMS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumberMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNumBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.GridView = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.chkName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnRunApp);
            this.groupPanel1.Controls.Add(this.btnSetSms);
            this.groupPanel1.Controls.Add(this.btnSendSms);
            this.groupPanel1.Controls.Add(this.btnAmadeh);
            this.groupPanel1.Controls.Add(this.chkName);
            this.groupPanel1.Controls.Add(this.chkSendSms);
            this.groupPanel1.Controls.Add(this.chkAmadeh);
            this.groupPanel1.Controls.Add(this.txtDescSMS);
            this.groupPanel1.Controls.Add(this.txtName);
            this.groupPanel1.Controls.Add(this.txtNumberMobile);
            this.groupPanel1.Controls.Add(this.txtId);
            this.groupPanel1.Controls.Add(this.txtNumBarCode);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(465, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(326, 519);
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
            // btnRunApp
            // 
            this.btnRunApp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunApp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRunApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRunApp.Image = global::BrameZa.Properties.Resources.sms01;
            this.btnRunApp.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnRunApp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnRunApp.Location = new System.Drawing.Point(3, 401);
            this.btnRunApp.Name = "btnRunApp";
            this.btnRunApp.Size = new System.Drawing.Size(155, 109);
            this.btnRunApp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRunApp.TabIndex = 7;
            this.btnRunApp.Text = "نرم افزار ارسال پیامک";
            this.btnRunApp.Click += new System.EventHandler(this.btnRunApp_Click);
            // 
            // btnSetSms
            // 
            this.btnSetSms.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetSms.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSetSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetSms.Image = global::BrameZa.Properties.Resources.sms02;
            this.btnSetSms.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSetSms.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSetSms.Location = new System.Drawing.Point(162, 401);
            this.btnSetSms.Name = "btnSetSms";
            this.btnSetSms.Size = new System.Drawing.Size(155, 109);
            this.btnSetSms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetSms.TabIndex = 6;
            this.btnSetSms.Text = "تنظیمات ارسال پیامک";
            this.btnSetSms.Click += new System.EventHandler(this.btnSetSms_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendSms.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSendSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendSms.Image = global::BrameZa.Properties.Resources.sms06;
            this.btnSendSms.ImageFixedSize = new System.Drawing.Size(64, 64);
            this.btnSendSms.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnSendSms.Location = new System.Drawing.Point(162, 82);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(154, 86);
            this.btnSendSms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSendSms.TabIndex = 1;
            this.btnSendSms.Text = "ارسال پیامک";
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // btnAmadeh
            // 
            this.btnAmadeh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAmadeh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAmadeh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmadeh.Image = global::BrameZa.Properties.Resources._0457;
            this.btnAmadeh.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnAmadeh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnAmadeh.Location = new System.Drawing.Point(4, 82);
            this.btnAmadeh.Name = "btnAmadeh";
            this.btnAmadeh.Size = new System.Drawing.Size(152, 86);
            this.btnAmadeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAmadeh.TabIndex = 2;
            this.btnAmadeh.Text = "تایید آماده شدن";
            this.btnAmadeh.Click += new System.EventHandler(this.btnAmadeh_Click);
            // 
            // chkSendSms
            // 
            this.chkSendSms.BackColor = System.Drawing.Color.Transparent;
            this.chkSendSms.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.CheckValue = "Y";
            this.chkSendSms.Location = new System.Drawing.Point(99, 203);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.Size = new System.Drawing.Size(217, 23);
            this.chkSendSms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSendSms.TabIndex = 4;
            this.chkSendSms.Text = "ارسال پیامک به صورت اتوماتیک";
            // 
            // chkAmadeh
            // 
            this.chkAmadeh.BackColor = System.Drawing.Color.Transparent;
            this.chkAmadeh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAmadeh.Checked = true;
            this.chkAmadeh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAmadeh.CheckValue = "Y";
            this.chkAmadeh.Location = new System.Drawing.Point(99, 174);
            this.chkAmadeh.Name = "chkAmadeh";
            this.chkAmadeh.Size = new System.Drawing.Size(217, 23);
            this.chkAmadeh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAmadeh.TabIndex = 3;
            this.chkAmadeh.Text = "تایید آماده شدن به صورت اتوماتیک";
            this.chkAmadeh.CheckedChanged += new System.EventHandler(this.chkAmadeh_CheckedChanged);
            // 
            // txtDescSMS
            // 
            this.txtDescSMS.Border.Class = "TextBoxBorder";
            this.txtDescSMS.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescSMS.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescSMS.Location = new System.Drawing.Point(3, 304);
            this.txtDescSMS.Multiline = true;
            this.txtDescSMS.Name = "txtDescSMS";
            this.txtDescSMS.PreventEnterBeep = true;
            this.txtDescSMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescSMS.Size = new System.Drawing.Size(314, 91);
            this.txtDescSMS.TabIndex = 5;
            // 
            // txtNumberMobile
            // 
            this.txtNumberMobile.Border.Class = "TextBoxBorder";
            this.txtNumberMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumberMobile.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNumberMobile.Location = new System.Drawing.Point(4, 241);
            this.txtNumberMobile.Name = "txtNumberMobile";
            this.txtNumberMobile.PreventEnterBeep = true;
            this.txtNumberMobile.Size = new System.Drawing.Size(37, 37);
            this.txtNumberMobile.TabIndex = 1;
            // 
            // txtId
            // 
            this.txtId.Border.Class = "TextBoxBorder";
            this.txtId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtId.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtId.Location = new System.Drawing.Point(4, -3);
            this.txtId.Name = "txtId";
            this.txtId.PreventEnterBeep = true;
            this.txtId.Size = new System.Drawing.Size(37, 37);
            this.txtId.TabIndex = 1;
            // 
            // txtNumBarCode
            // 
            this.txtNumBarCode.Border.Class = "TextBoxBorder";
            this.txtNumBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNumBarCode.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNumBarCode.Location = new System.Drawing.Point(3, 38);
            this.txtNumBarCode.Name = "txtNumBarCode";
            this.txtNumBarCode.PreventEnterBeep = true;
            this.txtNumBarCode.Size = new System.Drawing.Size(314, 37);
            this.txtNumBarCode.TabIndex = 0;
            this.txtNumBarCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumBarCode.Enter += new System.EventHandler(this.txtNumBarCode_Enter);
            this.txtNumBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumBarCode_KeyDown);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(3, 275);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(313, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "متن ارسال پیامک برای مشتری";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(314, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "شماره قبض - بارکد";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridView.Location = new System.Drawing.Point(1, 43);
            this.GridView.Name = "GridView";
            this.GridView.ReadOnly = true;
            this.GridView.RowHeadersWidth = 25;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(458, 478);
            this.GridView.TabIndex = 1;
            this.GridView.Click += new System.EventHandler(this.GridView_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lblMessage);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(1, 2);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(458, 37);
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
            this.groupPanel2.TabIndex = 2;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            this.lblMessage.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.lblMessage.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderBottomWidth = 1;
            this.lblMessage.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderLeftWidth = 1;
            this.lblMessage.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderRightWidth = 1;
            this.lblMessage.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblMessage.BackgroundStyle.BorderTopWidth = 1;
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(3, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(446, 23);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblMessage.Visible = false;
            // 
            // chkName
            // 
            this.chkName.BackColor = System.Drawing.Color.Transparent;
            this.chkName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkName.Checked = true;
            this.chkName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkName.CheckValue = "Y";
            this.chkName.Location = new System.Drawing.Point(100, 232);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(217, 23);
            this.chkName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkName.TabIndex = 4;
            this.chkName.Text = "نام مشتری به ابتدای متن اضافه شود";
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtName.Location = new System.Drawing.Point(4, 189);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(37, 37);
            this.txtName.TabIndex = 1;
            // 
            // OpticFrmAmadeh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(793, 523);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmAmadeh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم تعیین کارهای آماده";
            this.Load += new System.EventHandler(this.FrmAmadeh_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GridView;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAmadeh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumBarCode;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSendSms;
        private DevComponents.DotNetBar.ButtonX btnAmadeh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSendSms;
        private DevComponents.DotNetBar.ButtonX btnRunApp;
        private DevComponents.DotNetBar.ButtonX btnSetSms;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescSMS;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtId;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNumberMobile;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
    }
}
