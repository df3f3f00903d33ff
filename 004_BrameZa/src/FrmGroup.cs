using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: FrmMasterRes.cs:324-438, FrmPrinter.cs:409/464, OpticFrmMaster.cs:383/725; they set VarPublic.CallFormItem first.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmGroup : Form
    {
        public FrmGroup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmGroup";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت گروه ها";
            this.ResumeLayout(false);
        }
    }
}
