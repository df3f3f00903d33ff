using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:403,
    /// FrmMasterKhadamat.cs:692, KhaFrmNoePardakht.cs:354, OpticFrmMaster.cs:751, FrmMasterRes.cs:696,
    /// FrmMasterAmlak.cs:624, FrmCarpetFactor.AccountForms.cs:164.
    /// It keeps the received documents and cheques, KhaDaryaftany rows: HesabAshkhas takes
    /// MablaghDaryaftany off the balance of IdCompany by DateSanadDaryaftany, and adds it to IdNameVagozar's
    /// when chkVagozar is set (by DateVagozari).
    /// </summary>
    public partial class KhaFrmDaryaftani : Form
    {
        private TableRowsEdit Rows;

        public KhaFrmDaryaftani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("KhaDaryaftany", "IdDaryaftany", false);
            this.Rows.Column("MablaghDaryaftany", "مبلغ");
            this.Rows.Column("DateSanadDaryaftany", "تاریخ");
            this.Rows.List("IdCompany", "پرداخت کننده", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.Check("chkVagozar", "واگذار شده");
            this.Rows.List("IdNameVagozar", "واگذار به", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.Column("DateVagozari", "تاریخ واگذاری");
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(700, 450);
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
