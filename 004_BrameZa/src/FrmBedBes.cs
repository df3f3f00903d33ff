using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: FrmSefareshTable.9.cs:142/157, FrmSefareshTable.5.cs:620, FrmStandMenu.5.cs:650, FrmKarwashFactor.7.cs:925, frmLaundryFactor.Designer.cs:530; they pass VarPublic.StrSelect01-03.
    /// Nothing in the files describes it beyond its name, so it holds no screen of its own.
    /// </summary>
    public partial class FrmBedBes : Form
    {
        public FrmBedBes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmBedBes";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بدهکار - بستانکار";
            this.ResumeLayout(false);
        }
    }
}
