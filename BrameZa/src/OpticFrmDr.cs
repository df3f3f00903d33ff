using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: OpticFrmMaster.cs:180.
    /// It keeps the doctors, Opt_tbl_Dr rows, that fill OpticFrmFish's doctor box (txtNameDr, in
    /// txtCodeOlaviyat order).
    /// </summary>
    public partial class OpticFrmDr : Form
    {
        private TableRowsEdit Rows;

        public OpticFrmDr()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("Opt_tbl_Dr", "txtIdDr", false);
            this.Rows.Column("txtNameDr", "نام پزشک");
            this.Rows.Column("txtCodeOlaviyat", "اولویت");
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "OpticFrmDr";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعریف پزشک";
            this.ResumeLayout(false);
        }
    }
}
