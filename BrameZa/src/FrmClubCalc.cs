using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The customer club credits in ComClupTakhfif (FrmMasterRes.AccountingButtons.cs:581, FrmMasterKhadamat.MenuButtons.cs:390). The invoice
    /// (FrmSefareshTable.Club.cs) sums curTakhfif of the rows of a club mobile (strCode) with Used = 0 and dateEnd on or
    /// after its date, then marks them used and writes the leftover as a new row.
    /// </summary>
    public partial class FrmClubCalc : Form
    {
        private TableRowsEdit Rows;

        public FrmClubCalc()
        {
            InitializeComponent();
            Rows.Column("strCode", "موبایل");
            Rows.Column("curTakhfif", "مبلغ اعتبار");
            Rows.Column("dateStart", "از تاریخ");
            Rows.Column("dateEnd", "تا تاریخ");
            Rows.Check("Used", "استفاده شد");
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("ComClupTakhfif", "idCodeTakhfif", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmClubCalc";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "محاسبه باشگاه مشتریان";
            this.ResumeLayout(false);
        }
    }
}
