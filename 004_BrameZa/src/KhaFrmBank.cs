using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:378,
    /// FrmMasterKhadamat.cs:602, OpticFrmMaster.cs:816, FrmMasterRes.cs:786, FrmMasterAmlak.cs:654.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class KhaFrmBank : Form
    {
        public KhaFrmBank()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmBank";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت بانک و شعب";
            this.ResumeLayout(false);
        }
    }
}
