using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The stand's start screen. The main windows (btnSerfaresh04) show it modally, and
    /// FrmStandMenu's cancel closes the menu and shows it again (FrmStandMenu.CarWashGroups.cs:104), so it
    /// is the way into FrmStandMenu, which nothing else opens.
    /// </summary>
    public partial class FrmStandStart : Form
    {
        private Button btnStart;

        public FrmStandStart()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            FrmStandMenu frmStandMenu = new FrmStandMenu();
            frmStandMenu.Show();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.btnStart = new Button();
            this.SuspendLayout();
            this.btnStart.Dock = DockStyle.Fill;
            this.btnStart.Font = new System.Drawing.Font("Tahoma", 24F);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "شروع سفارش";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.btnStart);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmStandStart";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "شروع سفارش";
            this.ResumeLayout(false);
        }
    }
}
