namespace BrameZa
{
    partial class FrmMessage
    {
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.picAlarm = new System.Windows.Forms.PictureBox();
            this.imgEkhtar = new System.Windows.Forms.PictureBox();
            this.imgSoal = new System.Windows.Forms.PictureBox();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.MaximumSize = new System.Drawing.Size(520, 0);
            this.lblMessage.MinimumSize = new System.Drawing.Size(260, 60);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(10);
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picAlarm, imgEkhtar, imgSoal: error, warning and question icons
            // 
            this.picAlarm.Image = System.Drawing.SystemIcons.Error.ToBitmap();
            this.imgEkhtar.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
            this.imgSoal.Image = System.Drawing.SystemIcons.Question.ToBitmap();
            foreach (System.Windows.Forms.PictureBox pic in new[] { this.picAlarm, this.imgEkhtar, this.imgSoal })
            {
                pic.Dock = System.Windows.Forms.DockStyle.Right;
                pic.Size = new System.Drawing.Size(48, 48);
                pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                pic.Visible = false;
            }
            this.picAlarm.Name = "picAlarm";
            this.imgEkhtar.Name = "imgEkhtar";
            this.imgSoal.Name = "imgSoal";
            // 
            // btnOk, btnYes, btnCancel
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnYes.Name = "btnYes";
            this.btnYes.Text = "بله";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "خیر";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            foreach (System.Windows.Forms.Button btn in new[] { this.btnOk, this.btnYes, this.btnCancel })
            {
                btn.Size = new System.Drawing.Size(80, 28);
                btn.Visible = false;
            }
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnYes);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // FrmMessage
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.picAlarm);
            this.Controls.Add(this.imgEkhtar);
            this.Controls.Add(this.imgSoal);
            this.Controls.Add(this.pnlButtons);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessage";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیام";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblMessage;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnYes;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.PictureBox picAlarm;
        public System.Windows.Forms.PictureBox imgEkhtar;
        public System.Windows.Forms.PictureBox imgSoal;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
    }
}
