using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:465,
    /// FrmMasterKhadamat.cs:710, OpticFrmMaster.cs:829, FrmMasterRes.cs:660, FrmMasterAmlak.cs:618,
    /// FrmCarpetFactor.AccountForms.cs:130.
    /// It keeps the cash-box entries made by hand, tbl_Sandoq rows with R_Id = 0 (the invoices write theirs
    /// with their own id): HesabAshkhas adds txtCurHazineh to txtCodeAmelHazineh's balance for cmbNoe
    /// "برداشت" and takes it off otherwise, while FlagClose is 0; OpticFrmRepDaryafti sums them by date.
    /// </summary>
    public partial class KhaFrmSandoq : Form
    {
        private TableRowsEdit Rows;

        public KhaFrmSandoq()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("tbl_Sandoq", "idSandoq", false);
            this.Rows.Column("txtCurHazineh", "مبلغ");
            this.Rows.Column("txtDateHazineh", "تاریخ");
            this.Rows.List("cmbNoe", "نوع", "Select cmbNoe From (Values (N'برداشت'), (N'واریز')) As T(cmbNoe)");
            this.Rows.Column("cmbVajeh", "وجه");
            this.Rows.List("txtCodeAmelHazineh", "طرف حساب", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.Column("txtDescHazineh", "شرح");
            this.Rows.Check("FlagClose", "بسته شده");
            this.Rows.Filter["R_Id"] = 0;
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmSandoq";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "واریز و برداشت صندوق";
            this.ResumeLayout(false);
        }
    }
}
