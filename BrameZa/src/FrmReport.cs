using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers (frmSabtPeyk.RoutesDrivers.cs:51/63, SaleFrmMasterSale.cs:206). The driver
    /// list sets VarPublic.CallFormRep (1 one customer, 2 driver work) and the title in
    /// StrSelect01 first. Nothing in the files describes more of it.
    /// </summary>
    public partial class FrmReport : Form
    {
        public FrmReport()
        {
            InitializeComponent();
            if (VarPublic.CallFormRep == 1 || VarPublic.CallFormRep == 2) this.Text = VarPublic.StrSelect01;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmReport";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش";
            this.ResumeLayout(false);
        }
    }
}
