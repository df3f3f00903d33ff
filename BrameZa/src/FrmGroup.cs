using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The groups chosen by VarPublic.CallFormItem, set by the callers before they create it (FrmMasterRes.cs:324-438,
    /// FrmPrinter.cs:409/464, OpticFrmMaster.cs:383/725): 1 the work groups tbl_SetPrinterGroup and 2 the print
    /// places tbl_SetPrinterGroupChap (DescGroup in Olaviyat order, which FrmPrinter reloads after it), 3 the menu
    /// groups Res_tblTypeMenu (TypeMenu in Olaviyat order, chkRaked = 0 listed by FrmItem and the invoices).
    /// </summary>
    public partial class FrmGroup : Form
    {
        private TableRowsEdit Rows;

        public FrmGroup()
        {
            InitializeComponent();
            if (VarPublic.CallFormItem == 3)
            {
                Rows.Column("TypeMenu", "دسته منو");
                Rows.Column("Olaviyat", "اولویت");
                Rows.Check("chkRaked", "راکد");
            }
            else
            {
                Rows.Column("DescGroup", VarPublic.CallFormItem == 2 ? "محل چاپ" : "گروه کاری");
                Rows.Column("Olaviyat", "اولویت");
                // The work group's options, which the order forms and the tablet manager read as it prints (FrmSefareshTable.Printing.cs:293).
                if (VarPublic.CallFormItem == 1)
                    foreach (string[] c in new[] { new[] { "chkMaliyat", "مالیات" }, new[] { "chkService", "حق سرویس" }, new[] { "chkCurBastehBandi", "هزینه بسته بندی" },
                        new[] { "chkFormDaryaft", "فرم دریافت وجه" }, new[] { "chkHamle", "هزینه حمل" } })
                        Rows.Check(c[0], c[1]);
            }
        }

        private void InitializeComponent()
        {
            if (VarPublic.CallFormItem == 3)
                this.Rows = new TableRowsEdit("Res_tblTypeMenu", "IdMenu", false);
            else
                this.Rows = new TableRowsEdit(VarPublic.CallFormItem == 2 ? "tbl_SetPrinterGroupChap" : "tbl_SetPrinterGroup", "IdGroup", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmGroup";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت گروه ها";
            this.ResumeLayout(false);
        }
    }
}
