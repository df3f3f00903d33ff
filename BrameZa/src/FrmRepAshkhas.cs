using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:493,
    /// FrmMasterKhadamat.MenuButtons.cs:249, FrmMasterRes.AccountingButtons.cs:182, FrmCarpetFactor.AccountForms.cs:181.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmRepAshkhas : Form
    {
        public FrmRepAshkhas()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmRepAshkhas";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش حساب اشخاص";
            this.ResumeLayout(false);
        }
    }
}
