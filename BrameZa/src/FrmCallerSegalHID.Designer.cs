namespace BrameZa
{
    partial class FrmCallerSegalHID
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
            this.txtCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkGood = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBlack = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlMosharek = new DevComponents.DotNetBar.PanelEx();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkLog = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.GridCaller = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtNum1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtCity1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnTest = new DevComponents.DotNetBar.ButtonX();
            this.buttonGetInfo = new System.Windows.Forms.Button();
            this.listBoxDescription = new System.Windows.Forms.ListBox();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.pnlView = new DevComponents.DotNetBar.PanelEx();
            this.panelPhones = new System.Windows.Forms.Panel();
            this.btnView = new System.Windows.Forms.Button();
            this.pnlMosharek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaller)).BeginInit();
            this.pnlView.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCode
            // 
            // 
            // 
            // 
            this.txtCode.Border.Class = "TextBoxBorder";
            this.txtCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCode.Location = new System.Drawing.Point(44, 78);
            this.txtCode.Name = "txtCode";
            this.txtCode.PreventEnterBeep = true;
            this.txtCode.Size = new System.Drawing.Size(100, 20);
            this.txtCode.TabIndex = 5;
            // 
            // chkGood
            // 
            // 
            // 
            // 
            this.chkGood.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkGood.Location = new System.Drawing.Point(42, 154);
            this.chkGood.Name = "chkGood";
            this.chkGood.Size = new System.Drawing.Size(100, 23);
            this.chkGood.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkGood.TabIndex = 4;
            this.chkGood.Text = "مشتری ویژه";
            // 
            // chkBlack
            // 
            // 
            // 
            // 
            this.chkBlack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBlack.Location = new System.Drawing.Point(42, 134);
            this.chkBlack.Name = "chkBlack";
            this.chkBlack.Size = new System.Drawing.Size(100, 23);
            this.chkBlack.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkBlack.TabIndex = 3;
            this.chkBlack.Text = "بلک لیست";
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(44, 28);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new System.Drawing.Size(100, 20);
            this.txtName.TabIndex = 0;
            // 
            // pnlMosharek
            // 
            this.pnlMosharek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.pnlMosharek.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMosharek.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.pnlMosharek.Controls.Add(this.txtCode);
            this.pnlMosharek.Controls.Add(this.chkGood);
            this.pnlMosharek.Controls.Add(this.chkBlack);
            this.pnlMosharek.Controls.Add(this.txtAddress);
            this.pnlMosharek.Controls.Add(this.txtName);
            this.pnlMosharek.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlMosharek.Location = new System.Drawing.Point(569, 346);
            this.pnlMosharek.Name = "pnlMosharek";
            this.pnlMosharek.Size = new System.Drawing.Size(179, 185);
            this.pnlMosharek.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMosharek.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMosharek.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMosharek.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.pnlMosharek.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMosharek.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMosharek.Style.GradientAngle = 90;
            this.pnlMosharek.TabIndex = 14;
            // 
            // txtAddress
            // 
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Location = new System.Drawing.Point(44, 52);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(100, 20);
            this.txtAddress.TabIndex = 2;
            // 
            // chkLog
            // 
            this.chkLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.chkLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLog.Location = new System.Drawing.Point(6, 512);
            this.chkLog.Name = "chkLog";
            this.chkLog.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkLog.Size = new System.Drawing.Size(100, 14);
            this.chkLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chkLog.TabIndex = 13;
            this.chkLog.Text = "ViewLog";
            this.chkLog.CheckedChanged += new System.EventHandler(this.chkLog_CheckedChanged);
            // 
            // GridCaller
            // 
            this.GridCaller.AllowUserToAddRows = false;
            this.GridCaller.AllowUserToDeleteRows = false;
            this.GridCaller.AllowUserToOrderColumns = true;
            this.GridCaller.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridCaller.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridCaller.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridCaller.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GridCaller.Location = new System.Drawing.Point(6, 147);
            this.GridCaller.Name = "GridCaller";
            this.GridCaller.ReadOnly = true;
            this.GridCaller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridCaller.RowHeadersWidth = 20;
            this.GridCaller.Size = new System.Drawing.Size(864, 356);
            this.GridCaller.TabIndex = 12;
            // 
            // txtNum1
            // 
            // 
            // 
            // 
            this.txtNum1.Border.Class = "TextBoxBorder";
            this.txtNum1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNum1.Location = new System.Drawing.Point(332, 97);
            this.txtNum1.Name = "txtNum1";
            this.txtNum1.PreventEnterBeep = true;
            this.txtNum1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNum1.Size = new System.Drawing.Size(46, 20);
            this.txtNum1.TabIndex = 10;
            this.txtNum1.Text = "8";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(388, 98);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(52, 22);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "ارقام شهری";
            // 
            // txtCity1
            // 
            // 
            // 
            // 
            this.txtCity1.Border.Class = "TextBoxBorder";
            this.txtCity1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCity1.Location = new System.Drawing.Point(332, 64);
            this.txtCity1.Name = "txtCity1";
            this.txtCity1.PreventEnterBeep = true;
            this.txtCity1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCity1.Size = new System.Drawing.Size(46, 20);
            this.txtCity1.TabIndex = 9;
            this.txtCity1.Text = "021";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(388, 65);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(52, 22);
            this.labelX6.TabIndex = 11;
            this.labelX6.Text = "کد شهر";
            // 
            // btnTest
            // 
            this.btnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTest.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnTest.Location = new System.Drawing.Point(332, 308);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(38, 48);
            this.btnTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnTest.TabIndex = 5;
            this.btnTest.Text = "تست";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // buttonGetInfo
            // 
            this.buttonGetInfo.Location = new System.Drawing.Point(332, 8);
            this.buttonGetInfo.Name = "buttonGetInfo";
            this.buttonGetInfo.Size = new System.Drawing.Size(40, 50);
            this.buttonGetInfo.TabIndex = 4;
            this.buttonGetInfo.Text = "Get Info";
            this.buttonGetInfo.UseVisualStyleBackColor = true;
            this.buttonGetInfo.Click += new System.EventHandler(this.buttonGetInfo_Click);
            // 
            // listBoxDescription
            // 
            this.listBoxDescription.FormattingEnabled = true;
            this.listBoxDescription.HorizontalScrollbar = true;
            this.listBoxDescription.Location = new System.Drawing.Point(6, 6);
            this.listBoxDescription.Name = "listBoxDescription";
            this.listBoxDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listBoxDescription.ScrollAlwaysVisible = true;
            this.listBoxDescription.Size = new System.Drawing.Size(324, 186);
            this.listBoxDescription.TabIndex = 3;
            // 
            // listBoxLog
            // 
            this.listBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.HorizontalScrollbar = true;
            this.listBoxLog.Location = new System.Drawing.Point(8, 199);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listBoxLog.ScrollAlwaysVisible = true;
            this.listBoxLog.Size = new System.Drawing.Size(322, 160);
            this.listBoxLog.TabIndex = 1;
            // 
            // pnlView
            // 
            // 
            // 
            // 
            this.pnlView.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.pnlView.Controls.Add(this.txtNum1);
            this.pnlView.Controls.Add(this.labelX7);
            this.pnlView.Controls.Add(this.txtCity1);
            this.pnlView.Controls.Add(this.labelX6);
            this.pnlView.Controls.Add(this.btnTest);
            this.pnlView.Controls.Add(this.buttonGetInfo);
            this.pnlView.Controls.Add(this.listBoxDescription);
            this.pnlView.Controls.Add(this.listBoxLog);
            this.pnlView.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlView.Location = new System.Drawing.Point(12, 147);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(456, 364);
            this.pnlView.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlView.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlView.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlView.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.pnlView.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlView.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlView.Style.GradientAngle = 90;
            this.pnlView.TabIndex = 11;
            // 
            // panelPhones
            // 
            this.panelPhones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPhones.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelPhones.Location = new System.Drawing.Point(6, 3);
            this.panelPhones.Name = "panelPhones";
            this.panelPhones.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelPhones.Size = new System.Drawing.Size(866, 138);
            this.panelPhones.TabIndex = 10;
            this.panelPhones.Resize += new System.EventHandler(this.panelPhones_Resize);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.Location = new System.Drawing.Point(766, 509);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(104, 22);
            this.btnView.TabIndex = 15;
            this.btnView.Text = "نمایش تماس ها";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // FrmCallerSegalHID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 535);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlMosharek);
            this.Controls.Add(this.chkLog);
            this.Controls.Add(this.panelPhones);
            this.Controls.Add(this.GridCaller);
            this.Name = "FrmCallerSegalHID";
            this.Text = "مدیریت کالر آی دی مرتبط با شرکت اوج سگال";
            this.Load += new System.EventHandler(this.FrmCallerSegal_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.pnlMosharek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCaller)).EndInit();
            this.pnlView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
