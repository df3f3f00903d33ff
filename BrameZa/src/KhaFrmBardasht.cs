using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:398,
    /// KhaFrmPardakht.cs:101, FrmMasterKhadamat.cs:638, OpticFrmMaster.cs:777, FrmMasterRes.cs:732,
    /// FrmMasterAmlak.cs:642.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class KhaFrmBardasht : Form
    {
        public KhaFrmBardasht()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmBardasht";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "برداشت از حساب";
            this.ResumeLayout(false);
        }
    }
}
