using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: FrmMasterKhadamat.cs:746,
    /// FrmMasterRes.MenuButtons.cs:611, FrmMasterRes.MenuButtons.cs:1007, FrmMasterKhadamat.MenuButtons.cs:197,
    /// FrmMasterAmlak.cs:612.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmRepBank : Form
    {
        public FrmRepBank()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmRepBank";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش صندوق و بانک";
            this.ResumeLayout(false);
        }
    }
}
