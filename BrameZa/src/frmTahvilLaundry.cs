using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its caller, btnTahvil_Click of the laundry invoice (frmLaundryFactor.Designer.cs:149),
    /// which shows it modally when delivery goes by code (chkTahvilCode) and reads nothing back.
    /// Nothing in the files describes it beyond that, so it holds no screen of its own.
    /// </summary>
    public partial class frmTahvilLaundry : Form
    {
        public frmTahvilLaundry()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "frmTahvilLaundry";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تحویل با کد";
            this.ResumeLayout(false);
        }
    }
}
