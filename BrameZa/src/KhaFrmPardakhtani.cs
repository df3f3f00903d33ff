using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:459,
    /// FrmMasterKhadamat.cs:656, FrmMasterRes.MenuButtons.cs:54, FrmMasterAmlak.cs:636.
    /// It keeps the payable documents entered by hand, KhaPardakhtani rows with IsSystemSanad = 0 (the store
    /// receipts write theirs with 1): HesabAshkhas takes CurPardakhtani off CodeAmelPardakhtani's balance.
    /// </summary>
    public partial class KhaFrmPardakhtani : Form
    {
        private TableRowsEdit Rows;

        public KhaFrmPardakhtani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("KhaPardakhtani", "IdPardakhtani", false);
            this.Rows.Column("CurPardakhtani", "مبلغ");
            this.Rows.Column("DatePardakhtani", "تاریخ");
            this.Rows.List("CodeAmelPardakhtani", "طرف حساب", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.Column("DescPardakhtani", "شرح");
            this.Rows.Filter["IsSystemSanad"] = false;
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmPardakhtani";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اسناد پرداختنی";
            this.ResumeLayout(false);
        }
    }
}
