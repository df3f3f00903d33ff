using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// A customer's debit or credit rows in Res_BedBes. The callers set VarPublic.StrSelect01 (amount), 02 (customer
    /// code) and 03 (invoice number) before ShowDialog: FrmSefareshTable.PrintAndList.Designer.cs:262, .Printing.cs:620 and
    /// FrmStandMenu.Printing.cs:650 pass the negative balance left after an invoice (the customer's credit), MenuBedBes the
    /// invoice sum; the toolbars (FrmSefareshTable.MenuMouse.cs:142, FrmKarwashFactor.Printing.cs:925, frmLaundryFactor.Designer.cs:530)
    /// pass "0" for a free entry. The invoices add CurBedBes of the customer's rows with FlagPardakht = 0,
    /// TypeBedBes 1 as debit and 0 as credit, and set FlagPardakht once the invoice takes them.
    /// </summary>
    public partial class FrmBedBes : Form
    {
        private TableRowsEdit Rows;
        // The caller's amount, offered once in the first new row.
        private double CurCaller;

        public FrmBedBes()
        {
            InitializeComponent();
            Rows.Filter["FlagPardakht"] = false;
            if (VarPublic.StrSelect02 != "0" && VarPublic.StrSelect02 != "")
                Rows.Filter["R_CodeMoshtari"] = Convert.ToDouble(VarPublic.StrSelect02);
            else
                Rows.Column("R_CodeMoshtari", "کد مشتری");
            if (VarPublic.StrSelect01 != "") CurCaller = Convert.ToDouble(VarPublic.StrSelect01);
            Rows.Column("CurBedBes", "مبلغ");
            Rows.Check("TypeBedBes", "بدهکار");
            Rows.Column("DateBedBes", "تاریخ");
            Rows.Column("DescPardakht", "شرح");
            Rows.Column("UserNew", "کاربر").ReadOnly = true;
            Rows.RowChosen += Rows_RowChosen;
        }

        // A new row: today and the user; the caller's amount as a credit when negative, a debit when positive.
        private void Rows_RowChosen(object sender, EventArgs e)
        {
            if (Rows.IdRow != null) return;
            Rows.Boxes["DateBedBes"].Text = DatePersianToday.DateSabtData();
            Rows.Boxes["UserNew"].Text = VarPublic.StrUserName;
            if (CurCaller == 0) return;
            Rows.Boxes["CurBedBes"].Text = Math.Abs(CurCaller).ToString();
            ((CheckBox)Rows.Boxes["TypeBedBes"]).Checked = CurCaller > 0;
            Rows.Boxes["DescPardakht"].Text = "فاکتور " + VarPublic.StrSelect03;
            CurCaller = 0;
        }

        private void InitializeComponent()
        {
            this.Rows = new TableRowsEdit("Res_BedBes", "IdBedBes", false);
            this.SuspendLayout();
            this.Rows.Dock = DockStyle.Fill;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmBedBes";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بدهکار - بستانکار";
            this.ResumeLayout(false);
        }
    }
}
