namespace BrameZa
{
    partial class KhaFrmPardakht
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
            this.lblFactorNum = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.lblCur = new DevComponents.DotNetBar.LabelX();
            this.btnCash02 = new DevComponents.DotNetBar.ButtonX();
            this.btnCalc = new DevComponents.DotNetBar.ButtonX();
            this.btnCheck02 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz02 = new DevComponents.DotNetBar.ButtonX();
            this.btnTarkib02 = new DevComponents.DotNetBar.ButtonX();
            this.btnCash01 = new DevComponents.DotNetBar.ButtonX();
            this.btnTarkib01 = new DevComponents.DotNetBar.ButtonX();
            this.btnCheck01 = new DevComponents.DotNetBar.ButtonX();
            this.btnPoz01 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblFactorNum
            // 
            this.lblFactorNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblFactorNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFactorNum.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFactorNum.Location = new System.Drawing.Point(424, 226);
            this.lblFactorNum.Name = "lblFactorNum";
            this.lblFactorNum.Size = new System.Drawing.Size(203, 46);
            this.lblFactorNum.TabIndex = 13;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblName.Location = new System.Drawing.Point(215, 226);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(203, 46);
            this.lblName.TabIndex = 14;
            // 
            // lblCur
            // 
            this.lblCur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCur.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCur.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCur.Location = new System.Drawing.Point(633, 226);
            this.lblCur.Name = "lblCur";
            this.lblCur.Size = new System.Drawing.Size(202, 46);
            this.lblCur.TabIndex = 15;
            // 
            // btnCash02
            // 
            this.btnCash02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCash02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCash02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCash02.Location = new System.Drawing.Point(424, 171);
            this.btnCash02.Name = "btnCash02";
            this.btnCash02.Size = new System.Drawing.Size(203, 44);
            this.btnCash02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCash02.TabIndex = 8;
            this.btnCash02.Text = "پرداخت نقدی - F3";
            this.btnCash02.Click += new System.EventHandler(this.btnCash02_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCalc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalc.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCalc.Location = new System.Drawing.Point(6, 226);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(203, 46);
            this.btnCalc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCalc.TabIndex = 9;
            this.btnCalc.Text = "ماشین حساب - F10";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnCheck02
            // 
            this.btnCheck02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheck02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCheck02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheck02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCheck02.Location = new System.Drawing.Point(6, 172);
            this.btnCheck02.Name = "btnCheck02";
            this.btnCheck02.Size = new System.Drawing.Size(203, 44);
            this.btnCheck02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheck02.TabIndex = 10;
            this.btnCheck02.Text = "صدور چک - F5";
            this.btnCheck02.Click += new System.EventHandler(this.btnCheck02_Click);
            // 
            // btnPoz02
            // 
            this.btnPoz02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPoz02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz02.Location = new System.Drawing.Point(633, 171);
            this.btnPoz02.Name = "btnPoz02";
            this.btnPoz02.Size = new System.Drawing.Size(203, 44);
            this.btnPoz02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPoz02.TabIndex = 11;
            this.btnPoz02.Text = "پرداخت از بانک- F2";
            this.btnPoz02.Click += new System.EventHandler(this.btnPoz02_Click);
            // 
            // btnTarkib02
            // 
            this.btnTarkib02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTarkib02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTarkib02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTarkib02.Enabled = false;
            this.btnTarkib02.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnTarkib02.Location = new System.Drawing.Point(215, 172);
            this.btnTarkib02.Name = "btnTarkib02";
            this.btnTarkib02.Size = new System.Drawing.Size(203, 44);
            this.btnTarkib02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTarkib02.TabIndex = 12;
            this.btnTarkib02.Text = "پرداخت ترکیبی - F4";
            this.btnTarkib02.Click += new System.EventHandler(this.btnTarkib02_Click);
            // 
            // btnCash01
            // 
            this.btnCash01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCash01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCash01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash01.Image = global::BrameZa.Properties.Resources._15;
            this.btnCash01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnCash01.Location = new System.Drawing.Point(424, 4);
            this.btnCash01.Name = "btnCash01";
            this.btnCash01.Size = new System.Drawing.Size(203, 162);
            this.btnCash01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCash01.TabIndex = 4;
            this.btnCash01.Click += new System.EventHandler(this.btnCash02_Click);
            // 
            // btnTarkib01
            // 
            this.btnTarkib01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTarkib01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTarkib01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTarkib01.Enabled = false;
            this.btnTarkib01.Image = global::BrameZa.Properties.Resources._20;
            this.btnTarkib01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnTarkib01.Location = new System.Drawing.Point(215, 4);
            this.btnTarkib01.Name = "btnTarkib01";
            this.btnTarkib01.Size = new System.Drawing.Size(203, 162);
            this.btnTarkib01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTarkib01.TabIndex = 5;
            this.btnTarkib01.Click += new System.EventHandler(this.btnTarkib01_Click);
            // 
            // btnCheck01
            // 
            this.btnCheck01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheck01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCheck01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheck01.Image = global::BrameZa.Properties.Resources._07;
            this.btnCheck01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnCheck01.Location = new System.Drawing.Point(6, 4);
            this.btnCheck01.Name = "btnCheck01";
            this.btnCheck01.Size = new System.Drawing.Size(203, 162);
            this.btnCheck01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheck01.TabIndex = 6;
            // 
            // btnPoz01
            // 
            this.btnPoz01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoz01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPoz01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoz01.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPoz01.Image = global::BrameZa.Properties.Resources._051;
            this.btnPoz01.ImageFixedSize = new System.Drawing.Size(180, 140);
            this.btnPoz01.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPoz01.Location = new System.Drawing.Point(633, 4);
            this.btnPoz01.Name = "btnPoz01";
            this.btnPoz01.Size = new System.Drawing.Size(203, 162);
            this.btnPoz01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPoz01.TabIndex = 7;
            this.btnPoz01.Click += new System.EventHandler(this.btnPoz02_Click);
            // 
            // KhaFrmPardakht
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(841, 278);
            this.Controls.Add(this.lblFactorNum);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCur);
            this.Controls.Add(this.btnCash02);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnCheck02);
            this.Controls.Add(this.btnPoz02);
            this.Controls.Add(this.btnTarkib02);
            this.Controls.Add(this.btnCash01);
            this.Controls.Add(this.btnTarkib01);
            this.Controls.Add(this.btnCheck01);
            this.Controls.Add(this.btnPoz01);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "KhaFrmPardakht";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم مدیریت پرداخت";
            this.Load += new System.EventHandler(this.KhaFrmPardakht_Load);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX lblFactorNum;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.LabelX lblCur;
        private DevComponents.DotNetBar.ButtonX btnCash02;
        private DevComponents.DotNetBar.ButtonX btnCalc;
        private DevComponents.DotNetBar.ButtonX btnCheck02;
        private DevComponents.DotNetBar.ButtonX btnPoz02;
        private DevComponents.DotNetBar.ButtonX btnTarkib02;
        private DevComponents.DotNetBar.ButtonX btnCash01;
        private DevComponents.DotNetBar.ButtonX btnTarkib01;
        private DevComponents.DotNetBar.ButtonX btnCheck01;
        private DevComponents.DotNetBar.ButtonX btnPoz01;
    }
}
