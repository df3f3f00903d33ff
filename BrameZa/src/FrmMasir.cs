using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The routes in tbl_Masir (frmSabtPeyk.Toolbar.cs:170, MasirToolStripButton, which reloads its route grid after it).
    /// A new route takes Max(CodeMasir) + 1 as frmSabtPeyk.RoutesDrivers.cs numbers its own; the grid of frmSabtPeyk.Lookups.cs
    /// shows the name, the normal, special and cheap prices.
    /// </summary>
    public partial class FrmMasir : Form
    {
        private TableRowsEdit Rows;

        public FrmMasir()
        {
            InitializeComponent();
            Rows.Column("txtName", "مسیر");
            Rows.Column("CurMasir", "قیمت عادی");
            Rows.Column("CurVizheh", "قیمت ویژه");
            Rows.Column("CurArzan", "قیمت ارزان");
            Rows.Check("chkTarh", "طرح");
            Rows.Check("chkZoj", "زوج");
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("tbl_Masir", "CodeMasir", true);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmMasir";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مسیرها";
            this.ResumeLayout(false);
        }
    }
}
