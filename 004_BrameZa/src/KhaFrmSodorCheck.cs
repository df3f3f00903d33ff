using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:408,
    /// KhaFrmPardakht.cs:111, FrmMasterKhadamat.cs:674, OpticFrmMaster.cs:738, FrmMasterRes.cs:678,
    /// FrmMasterAmlak.cs:630.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class KhaFrmSodorCheck : Form
    {
        public KhaFrmSodorCheck()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmSodorCheck";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "صدور چک";
            this.ResumeLayout(false);
        }
    }
}
