using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The couriers and drivers in tbl_Driver (FrmMasterRes.cs:498, FrmMasterAmlak.cs:545, FrmHedyeh.cs:743,
    /// frmSabtPeyk.Toolbar.cs:163). FrmDriverResume, FrmHedyeh, FrmBarnameh and FrmCarpetFactor find a driver by the
    /// code typed in (CodeDriver) and show NameDriver and MobileDriver; FrmCarpetFactor lists only chkRaked = 0.
    /// The order form offers as couriers the rows whose cmbSemat is پیک موتوری; DarsadDriver is the driver's percent.
    /// </summary>
    public partial class FrmPerson : Form
    {
        private TableRowsEdit Rows;

        public FrmPerson()
        {
            InitializeComponent();
            Rows.Column("CodeDriver", "کد");
            Rows.Column("NameDriver", "نام راننده");
            Rows.Column("MobileDriver", "موبایل");
            Rows.List("cmbSemat", "سمت", "Select cmbSemat From (Values (N'پیک موتوری'), (N'راننده')) As T(cmbSemat)");
            Rows.Column("DarsadDriver", "درصد");
            Rows.Check("chkRaked", "راکد");
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("tbl_Driver", "CodeDriver", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmPerson";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت پیک ها";
            this.ResumeLayout(false);
        }
    }
}
