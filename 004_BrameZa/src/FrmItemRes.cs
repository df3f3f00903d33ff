using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: FrmMasterRes.3.cs:251/471, FrmMenu.cs:1018, FrmSefareshTable.9.cs:274; they set VarPublic.CallFormItem and CodeMenuForDesc first.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmItemRes : Form
    {
        public FrmItemRes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmItemRes";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "توضیحات منو";
            this.ResumeLayout(false);
        }
    }
}
