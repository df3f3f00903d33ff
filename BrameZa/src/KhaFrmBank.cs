using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:378,
    /// FrmMasterKhadamat.cs:602, OpticFrmMaster.cs:816, FrmMasterRes.cs:786, FrmMasterAmlak.cs:654.
    /// It keeps the banks and their branches, KhaBank rows (IdBank, which KhaHesab.R_CodeBank names); the
    /// bank names come from KhaNameBanks, which FrmItem keeps.
    /// </summary>
    public partial class KhaFrmBank : Form
    {
        private TableRowsEdit Rows;

        public KhaFrmBank()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("KhaBank", "IdBank", false);
            this.Rows.Column("NameShobeh", "نام شعبه");
            this.Rows.List("BankName", "نام بانک", "Select BankName From KhaNameBanks Order By BankName");
            this.Rows.Column("CodeShobeh", "کد شعبه");
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmBank";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت بانک و شعب";
            this.ResumeLayout(false);
        }
    }
}
