using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:383,
    /// FrmMasterKhadamat.cs:584, OpticFrmMaster.cs:803, FrmMasterRes.cs:768, FrmMasterAmlak.cs:660.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class KhaFrmBankHesab : Form
    {
        public KhaFrmBankHesab()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmBankHesab";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت حساب";
            this.ResumeLayout(false);
        }
    }
}
