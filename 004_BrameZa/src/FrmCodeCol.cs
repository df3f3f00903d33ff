using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:932,
    /// FrmSanad.5.cs:687, FrmMasterRes.3.cs:273, FrmMasterAmlak.cs:733.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmCodeCol : Form
    {
        public FrmCodeCol()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmCodeCol";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کد کل و معین";
            this.ResumeLayout(false);
        }
    }
}
