using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:465,
    /// FrmMasterKhadamat.cs:710, OpticFrmMaster.cs:829, FrmMasterRes.cs:660, FrmMasterAmlak.cs:618,
    /// FrmCarpetFactor.4.cs:130.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class KhaFrmSandoq : Form
    {
        public KhaFrmSandoq()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmSandoq";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "واریز و برداشت صندوق";
            this.ResumeLayout(false);
        }
    }
}
