using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The reservations in ComRezerve (FrmMasterKhadamat.cs:909, btnSerfaresh01; frmSabtPeyk.RoutesDrivers.cs:698, tolRezerv).
    /// frmSabtPeyk's reminder timer and FrmSmsDoreh's SMS take the rows of a RezervDate with chkAnjam, chkCancel and
    /// chkDel all 0 (a NULL matches none of them), and send to MobileMoshtari with the code, name and time.
    /// </summary>
    public partial class FrmRezerv1 : Form
    {
        private TableRowsEdit Rows;

        public FrmRezerv1()
        {
            InitializeComponent();
            Rows.Filter["chkDel"] = false;
            Rows.Column("RezerNameM", "نام مشتری");
            Rows.Column("RezervCodeM", "کد مشتری");
            Rows.Column("MobileMoshtari", "موبایل");
            Rows.Column("TelMoshtari", "تلفن");
            Rows.Column("RezervDate", "تاریخ");
            Rows.Column("RezervTime", "ساعت");
            Rows.Column("DescRezerv", "توضیحات");
            Rows.Check("chkAnjam", "انجام شد");
            Rows.Check("chkCancel", "لغو شد");
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("ComRezerve", "RezerveId", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmRezerv1";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "رزرو";
            this.ResumeLayout(false);
        }
    }
}
