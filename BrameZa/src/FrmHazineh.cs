using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: frmSabtPeyk.RoutesDrivers.cs:503,
    /// SaleFrmMasterSale.cs:757, FrmMasterKhadamat.cs:510, FrmMasterRes.MenuButtons.cs:284,
    /// OpticFrmMaster.cs:305, FrmMasterAmlak.cs:691.
    /// It keeps the expenses, tbl_Hazineh rows: HesabAshkhas adds CurHazineh to CodePardakht's balance and
    /// takes it off CodeAmelHazineh's, by DateHazineh; OpticFrmRepDaryafti sums CurHazineh by date.
    /// </summary>
    public partial class FrmHazineh : Form
    {
        private TableRowsEdit Rows;

        public FrmHazineh()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("tbl_Hazineh", "IdHazineh", false);
            this.Rows.Column("CurHazineh", "مبلغ");
            this.Rows.Column("DateHazineh", "تاریخ");
            this.Rows.List("CodePardakht", "پرداخت کننده", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.List("CodeAmelHazineh", "دریافت کننده", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmHazineh";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت هزینه ها";
            this.ResumeLayout(false);
        }
    }
}
