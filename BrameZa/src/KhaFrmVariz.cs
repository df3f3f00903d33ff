using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:393,
    /// FrmMasterKhadamat.cs:620, OpticFrmMaster.cs:764, FrmMasterRes.cs:714, FrmMasterAmlak.cs:648,
    /// FrmCarpetFactor.AccountForms.cs:147.
    /// It keeps the deposits made by hand, KhaVarizHesab rows with IsAutoSanad = 0 (the card-terminal payments
    /// write theirs with 1): HesabAshkhas takes MablaghVariz off R_CodeVariz's balance by DateVariz.
    /// </summary>
    public partial class KhaFrmVariz : Form
    {
        private TableRowsEdit Rows;

        public KhaFrmVariz()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("KhaVarizHesab", "IdVariz", false);
            this.Rows.Column("MablaghVariz", "مبلغ");
            this.Rows.Column("DateVariz", "تاریخ");
            this.Rows.List("R_Hesab", "حساب", "Select CodeHesab, IsNull(DefaultBank, N'') + N' ' + IsNull(NamePozH, N'') As NameHesab From KhaHesab Order By CodeHesab");
            this.Rows.List("R_CodeVariz", "واریز کننده", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.List("NoeVariz", "نوع واریز", "Select NoeVariz From KhaNoeVariz Order By NoeVariz");
            this.Rows.Column("ShomarehSanadVariz", "شماره سند");
            this.Rows.Column("Babat", "بابت");
            this.Rows.Filter["IsAutoSanad"] = false;
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmVariz";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "واریز به حساب";
            this.ResumeLayout(false);
        }
    }
}
