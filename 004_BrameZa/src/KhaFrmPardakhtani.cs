using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:459,
    /// FrmMasterKhadamat.cs:656, FrmMasterRes.2.cs:54, FrmMasterAmlak.cs:636.
    /// It keeps the payable documents entered by hand, KhaPardakhtani rows with IsSystemSanad = 0 (the store
    /// receipts write theirs with 1): HesabAshkhas takes CurPardakhtani off CodeAmelPardakhtani's balance.
    /// </summary>
    public partial class KhaFrmPardakhtani : Form
    {
        private TableRowsEdit rowsEdit;

        public KhaFrmPardakhtani()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.rowsEdit = new TableRowsEdit("KhaPardakhtani", "IdPardakhtani", false);
            this.rowsEdit.Column("CurPardakhtani", "مبلغ");
            this.rowsEdit.Column("DatePardakhtani", "تاریخ");
            this.rowsEdit.List("CodeAmelPardakhtani", "طرف حساب", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.rowsEdit.Column("DescPardakhtani", "شرح");
            this.rowsEdit.Filter["IsSystemSanad"] = false;
            this.rowsEdit.Dock = DockStyle.Fill;
            this.Controls.Add(this.rowsEdit);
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
