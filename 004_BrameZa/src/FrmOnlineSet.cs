using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: FrmMasterKhadamat.2.cs:367 (btnSetOnLineSale).
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmOnlineSet : Form
    {
        public FrmOnlineSet()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmOnlineSet";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات فروش آنلاین";
            this.ResumeLayout(false);
        }
    }
}
