using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:269,
    /// FrmMasterKhadamat.cs:292, FrmMasterRes.MenuButtons.cs:408, OpticFrmMaster.cs:572.
    /// It keeps the warehouses, Store_AnbarName rows (IdAnbarName, AnbarName), that the store forms and
    /// the barcode invoice list by AnbarName.
    /// </summary>
    public partial class StoreFrmAnbar : Form
    {
        private TableRowsEdit Rows;

        public StoreFrmAnbar()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("Store_AnbarName", "IdAnbarName", false);
            this.Rows.Column("AnbarName", "نام انبار");
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "StoreFrmAnbar";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعریف انبار";
            this.ResumeLayout(false);
        }
    }
}
