namespace BrameZa
{
    partial class KhaPozManage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KhaPozManage));
            this.btnRecive = new DevComponents.DotNetBar.ButtonX();
            this.lblAlarm = new DevComponents.DotNetBar.LabelX();
            this.btnPoz01_2 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz01_1 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz02_1 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz02_2 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz03_1 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz03_2 = new DevComponents.DotNetBar.ButtonX();
            this.lblCur = new DevComponents.DotNetBar.LabelX();
            this.txtIdHesab1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdHesab2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdHesab3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnPoz01_3 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz02_3 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz03_3 = new DevComponents.DotNetBar.ButtonX();
            this.txtHesabName1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtHesabName2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtHesabName3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnRecive
            // 
            this.btnRecive.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecive.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRecive.Location = new System.Drawing.Point(301, 374);
            this.btnRecive.Name = "btnRecive";
            this.btnRecive.Size = new System.Drawing.Size(92, 19);
            this.btnRecive.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnRecive.TabIndex = 8;
            this.btnRecive.Text = "Recive";
            this.btnRecive.Click += new System.EventHandler(this.btnRecive_Click);
            // 
            // lblAlarm
            // 
            this.lblAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            // 
            // 
            // 
            this.lblAlarm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlarm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAlarm.Location = new System.Drawing.Point(3, 270);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(412, 35);
            this.lblAlarm.TabIndex = 6;
            // 
            // btnPoz01_2
            // 
            this.btnPoz01_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz01_2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz01_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz01_2.Enabled = false;
            this.btnPoz01_2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz01_2.Location = new System.Drawing.Point(422, 170);
            this.btnPoz01_2.Name = "btnPoz01_2";
            this.btnPoz01_2.Size = new System.Drawing.Size(203, 44);
            this.btnPoz01_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz01_2.TabIndex = 1;
            this.btnPoz01_2.Click += new System.EventHandler(this.btnPoz01_2_Click);
            // 
            // btnPoz01_1
            // 
            this.btnPoz01_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz01_1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz01_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz01_1.Enabled = false;
            this.btnPoz01_1.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz01_1.Image = global::BrameZa.Properties.Resources._051;
            this.btnPoz01_1.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnPoz01_1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPoz01_1.Location = new System.Drawing.Point(422, 3);
            this.btnPoz01_1.Name = "btnPoz01_1";
            this.btnPoz01_1.Size = new System.Drawing.Size(203, 162);
            this.btnPoz01_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz01_1.TabIndex = 0;
            this.btnPoz01_1.Click += new System.EventHandler(this.btnPoz01_2_Click);
            this.btnPoz01_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KhaPozManage_KeyDown);
            // 
            // btnPoz02_1
            // 
            this.btnPoz02_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz02_1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz02_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz02_1.Enabled = false;
            this.btnPoz02_1.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz02_1.Image = global::BrameZa.Properties.Resources._051;
            this.btnPoz02_1.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnPoz02_1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPoz02_1.Location = new System.Drawing.Point(212, 3);
            this.btnPoz02_1.Name = "btnPoz02_1";
            this.btnPoz02_1.Size = new System.Drawing.Size(203, 162);
            this.btnPoz02_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz02_1.TabIndex = 3;
            this.btnPoz02_1.Click += new System.EventHandler(this.btnPoz02_2_Click);
            // 
            // btnPoz02_2
            // 
            this.btnPoz02_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz02_2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz02_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz02_2.Enabled = false;
            this.btnPoz02_2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz02_2.Location = new System.Drawing.Point(212, 170);
            this.btnPoz02_2.Name = "btnPoz02_2";
            this.btnPoz02_2.Size = new System.Drawing.Size(203, 44);
            this.btnPoz02_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz02_2.TabIndex = 4;
            this.btnPoz02_2.Click += new System.EventHandler(this.btnPoz02_2_Click);
            // 
            // btnPoz03_1
            // 
            this.btnPoz03_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz03_1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz03_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz03_1.Enabled = false;
            this.btnPoz03_1.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz03_1.Image = global::BrameZa.Properties.Resources._051;
            this.btnPoz03_1.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnPoz03_1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPoz03_1.Location = new System.Drawing.Point(3, 3);
            this.btnPoz03_1.Name = "btnPoz03_1";
            this.btnPoz03_1.Size = new System.Drawing.Size(203, 162);
            this.btnPoz03_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz03_1.TabIndex = 6;
            this.btnPoz03_1.Click += new System.EventHandler(this.btnPoz03_2_Click);
            // 
            // btnPoz03_2
            // 
            this.btnPoz03_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz03_2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz03_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz03_2.Enabled = false;
            this.btnPoz03_2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz03_2.Location = new System.Drawing.Point(3, 170);
            this.btnPoz03_2.Name = "btnPoz03_2";
            this.btnPoz03_2.Size = new System.Drawing.Size(203, 44);
            this.btnPoz03_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz03_2.TabIndex = 7;
            this.btnPoz03_2.Click += new System.EventHandler(this.btnPoz03_2_Click);
            // 
            // lblCur
            // 
            this.lblCur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblCur.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCur.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCur.Location = new System.Drawing.Point(422, 270);
            this.lblCur.Name = "lblCur";
            this.lblCur.Size = new System.Drawing.Size(202, 35);
            this.lblCur.TabIndex = 11;
            // 
            // txtIdHesab1
            // 
            // 
            // 
            // 
            this.txtIdHesab1.Border.Class = "TextBoxBorder";
            this.txtIdHesab1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdHesab1.Location = new System.Drawing.Point(506, 366);
            this.txtIdHesab1.Name = "txtIdHesab1";
            this.txtIdHesab1.PreventEnterBeep = true;
            this.txtIdHesab1.Size = new System.Drawing.Size(34, 27);
            this.txtIdHesab1.TabIndex = 12;
            // 
            // txtIdHesab2
            // 
            // 
            // 
            // 
            this.txtIdHesab2.Border.Class = "TextBoxBorder";
            this.txtIdHesab2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdHesab2.Location = new System.Drawing.Point(546, 366);
            this.txtIdHesab2.Name = "txtIdHesab2";
            this.txtIdHesab2.PreventEnterBeep = true;
            this.txtIdHesab2.Size = new System.Drawing.Size(34, 27);
            this.txtIdHesab2.TabIndex = 12;
            // 
            // txtIdHesab3
            // 
            // 
            // 
            // 
            this.txtIdHesab3.Border.Class = "TextBoxBorder";
            this.txtIdHesab3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIdHesab3.Location = new System.Drawing.Point(586, 366);
            this.txtIdHesab3.Name = "txtIdHesab3";
            this.txtIdHesab3.PreventEnterBeep = true;
            this.txtIdHesab3.Size = new System.Drawing.Size(34, 27);
            this.txtIdHesab3.TabIndex = 12;
            // 
            // btnPoz01_3
            // 
            this.btnPoz01_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz01_3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz01_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz01_3.Enabled = false;
            this.btnPoz01_3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz01_3.Location = new System.Drawing.Point(422, 220);
            this.btnPoz01_3.Name = "btnPoz01_3";
            this.btnPoz01_3.Size = new System.Drawing.Size(203, 44);
            this.btnPoz01_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz01_3.TabIndex = 2;
            this.btnPoz01_3.Click += new System.EventHandler(this.btnPoz01_3_Click);
            // 
            // btnPoz02_3
            // 
            this.btnPoz02_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz02_3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz02_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz02_3.Enabled = false;
            this.btnPoz02_3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz02_3.Location = new System.Drawing.Point(212, 220);
            this.btnPoz02_3.Name = "btnPoz02_3";
            this.btnPoz02_3.Size = new System.Drawing.Size(203, 44);
            this.btnPoz02_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz02_3.TabIndex = 5;
            this.btnPoz02_3.Click += new System.EventHandler(this.btnPoz02_3_Click);
            // 
            // btnPoz03_3
            // 
            this.btnPoz03_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz03_3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPoz03_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz03_3.Enabled = false;
            this.btnPoz03_3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz03_3.Location = new System.Drawing.Point(3, 220);
            this.btnPoz03_3.Name = "btnPoz03_3";
            this.btnPoz03_3.Size = new System.Drawing.Size(203, 44);
            this.btnPoz03_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPoz03_3.TabIndex = 8;
            this.btnPoz03_3.Click += new System.EventHandler(this.btnPoz03_3_Click);
            // 
            // txtHesabName1
            // 
            // 
            // 
            // 
            this.txtHesabName1.Border.Class = "TextBoxBorder";
            this.txtHesabName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHesabName1.Location = new System.Drawing.Point(408, 366);
            this.txtHesabName1.Name = "txtHesabName1";
            this.txtHesabName1.PreventEnterBeep = true;
            this.txtHesabName1.Size = new System.Drawing.Size(34, 27);
            this.txtHesabName1.TabIndex = 12;
            // 
            // txtHesabName2
            // 
            // 
            // 
            // 
            this.txtHesabName2.Border.Class = "TextBoxBorder";
            this.txtHesabName2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHesabName2.Location = new System.Drawing.Point(435, 366);
            this.txtHesabName2.Name = "txtHesabName2";
            this.txtHesabName2.PreventEnterBeep = true;
            this.txtHesabName2.Size = new System.Drawing.Size(34, 27);
            this.txtHesabName2.TabIndex = 12;
            // 
            // txtHesabName3
            // 
            // 
            // 
            // 
            this.txtHesabName3.Border.Class = "TextBoxBorder";
            this.txtHesabName3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHesabName3.Location = new System.Drawing.Point(466, 366);
            this.txtHesabName3.Name = "txtHesabName3";
            this.txtHesabName3.PreventEnterBeep = true;
            this.txtHesabName3.Size = new System.Drawing.Size(34, 27);
            this.txtHesabName3.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(422, 311);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(202, 34);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف از ارسال - F10";
            this.btnCancel.TextColor = System.Drawing.Color.Red;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Brown;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("B Yekan", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Image = global::BrameZa.Properties.Resources._1119;
            this.btnClose.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnClose.Location = new System.Drawing.Point(3, 311);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 34);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnClose.TabIndex = 10;
            this.btnClose.Tooltip = "بستن فرم جاری";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // KhaPozManage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(632, 350);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtHesabName3);
            this.Controls.Add(this.txtIdHesab3);
            this.Controls.Add(this.txtHesabName2);
            this.Controls.Add(this.txtIdHesab2);
            this.Controls.Add(this.txtHesabName1);
            this.Controls.Add(this.txtIdHesab1);
            this.Controls.Add(this.lblCur);
            this.Controls.Add(this.btnPoz03_3);
            this.Controls.Add(this.btnPoz03_2);
            this.Controls.Add(this.btnPoz02_3);
            this.Controls.Add(this.btnPoz02_2);
            this.Controls.Add(this.btnPoz01_3);
            this.Controls.Add(this.btnPoz01_2);
            this.Controls.Add(this.btnPoz03_1);
            this.Controls.Add(this.btnPoz02_1);
            this.Controls.Add(this.btnPoz01_1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRecive);
            this.Controls.Add(this.lblAlarm);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KhaPozManage";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فرم مدیریت ارسال مستقیم به پوز بانکی";
            this.Load += new System.EventHandler(this.KhaPozManage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KhaPozManage_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnRecive;
        private DevComponents.DotNetBar.LabelX lblAlarm;
        private DevComponents.DotNetBar.ButtonX btnPoz01_2;
        private DevComponents.DotNetBar.ButtonX btnPoz01_1;
        private DevComponents.DotNetBar.ButtonX btnPoz02_1;
        private DevComponents.DotNetBar.ButtonX btnPoz02_2;
        private DevComponents.DotNetBar.ButtonX btnPoz03_1;
        private DevComponents.DotNetBar.ButtonX btnPoz03_2;
        private DevComponents.DotNetBar.LabelX lblCur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdHesab1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdHesab2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIdHesab3;
        private DevComponents.DotNetBar.ButtonX btnPoz01_3;
        private DevComponents.DotNetBar.ButtonX btnPoz02_3;
        private DevComponents.DotNetBar.ButtonX btnPoz03_3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesabName1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesabName2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHesabName3;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.Timer timer1;
    }
}
