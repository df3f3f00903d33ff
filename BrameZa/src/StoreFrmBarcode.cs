using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:288,
    /// FrmMasterKhadamat.cs:394, FrmMasterRes.MenuButtons.cs:265, OpticFrmMaster.cs:698.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class StoreFrmBarcode : Form
    {
        public StoreFrmBarcode()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "StoreFrmBarcode";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "چاپ بارکد";
            this.ResumeLayout(false);
        }
    }
}
