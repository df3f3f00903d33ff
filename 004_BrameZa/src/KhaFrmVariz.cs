using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:393,
    /// FrmMasterKhadamat.cs:620, OpticFrmMaster.cs:764, FrmMasterRes.cs:714, FrmMasterAmlak.cs:648,
    /// FrmCarpetFactor.4.cs:147.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class KhaFrmVariz : Form
    {
        public KhaFrmVariz()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmVariz";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "واریز به حساب";
            this.ResumeLayout(false);
        }
    }
}
