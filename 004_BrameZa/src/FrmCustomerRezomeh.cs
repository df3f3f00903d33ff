using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers (FrmCarpetFactor.4.cs:94, FrmLaundryFactor.6.cs:38,
    /// frmSabtPeyk.6.cs:21), which set CodeMoshtari and show it modally. Nothing in the files
    /// describes it beyond that, so it holds no screen of its own.
    /// </summary>
    public partial class FrmCustomerRezomeh : Form
    {
        public double CodeMoshtari = 0;

        public FrmCustomerRezomeh()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmCustomerRezomeh";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "رزومه مشترک";
            this.ResumeLayout(false);
        }
    }
}
