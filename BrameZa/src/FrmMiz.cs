using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The tables in Res_Miz (FrmMasterRes.MenuButtons.cs:151, btnMiz). FrmSelectMiz and FrmTablet show a hall's tables by
    /// cmbGroup, the hall's Res_Item StrDesc (ItemFound = 2) as text, in txtNumberMiz order, and read
    /// txtNumberMiz and txtZarfiyat as numbers.
    /// </summary>
    public partial class FrmMiz : Form
    {
        private TableRowsEdit Rows;

        public FrmMiz()
        {
            InitializeComponent();
            Rows.Column("txtNumberMiz", "شماره میز");
            Rows.List("cmbGroup", "سالن", "Select StrDesc From Res_Item Where ItemFound = 2 Order By Olaviyat");
            Rows.Column("txtZarfiyat", "ظرفیت").Tag = 0;
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("Res_Miz", "IdMiz", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmMiz";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت میزها";
            this.ResumeLayout(false);
        }
    }
}
