using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Res_Item rows in the mode VarPublic.CallFormItem that the callers set first (FrmMasterRes.AccountingButtons.cs:251/471,
    /// FrmMenu.cs:1018, FrmSefareshTable.MenuMouse.cs:274). 100: the hall names (ItemFound = 2, in Olaviyat order) that
    /// FrmSelectMiz, FrmTablet and FrmMiz list. Otherwise the description sentences (ItemFound = 1) of menu item
    /// VarPublic.CodeMenuForDesc, kept in Olaviyat (0 = for every item), that the order forms offer by IdDesc/StrDesc.
    /// </summary>
    public partial class FrmItemRes : Form
    {
        private TableRowsEdit Rows;

        public FrmItemRes()
        {
            InitializeComponent();
            if (VarPublic.CallFormItem == 100)
            {
                Text = "سالن ها";
                Rows.Filter["ItemFound"] = 2;
                Rows.Column("StrDesc", "سالن");
                Rows.Column("Olaviyat", "اولویت");
            }
            else
            {
                Rows.Filter["ItemFound"] = 1;
                Rows.Filter["Olaviyat"] = VarPublic.CodeMenuForDesc;
                Rows.Column("StrDesc", "شرح");
            }
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("Res_Item", "IdDesc", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmItemRes";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "توضیحات منو";
            this.ResumeLayout(false);
        }
    }
}
