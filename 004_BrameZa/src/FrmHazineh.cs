using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: frmSabtPeyk.5.cs:503,
    /// SaleFrmMasterSale.cs:757, FrmMasterKhadamat.cs:510, FrmMasterRes.2.cs:284,
    /// OpticFrmMaster.cs:305, FrmMasterAmlak.cs:691.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmHazineh : Form
    {
        public FrmHazineh()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmHazineh";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت هزینه ها";
            this.ResumeLayout(false);
        }
    }
}
