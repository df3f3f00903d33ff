using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:403,
    /// FrmMasterKhadamat.cs:692, KhaFrmNoePardakht.cs:354, OpticFrmMaster.cs:751, FrmMasterRes.cs:696,
    /// FrmMasterAmlak.cs:624, FrmCarpetFactor.4.cs:164.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class KhaFrmDaryaftani : Form
    {
        public KhaFrmDaryaftani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmDaryaftani";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اسناد دریافتنی";
            this.ResumeLayout(false);
        }
    }
}
