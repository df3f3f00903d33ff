using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:408,
    /// KhaFrmPardakht.cs:111, FrmMasterKhadamat.cs:674, OpticFrmMaster.cs:738, FrmMasterRes.cs:678,
    /// FrmMasterAmlak.cs:630.
    /// It issues cheques as KhaRizecheck rows: HesabAshkhas adds the Mablagh of a cheque to IdDaryaftKonandeh's
    /// balance by DatePardakht when R_PishCheckNumber <> 'MN' (the card-terminal refunds carry 'MN'),
    /// TahvilShod = 1, BatelShod = 0 and Tazmini = 0.
    /// </summary>
    public partial class KhaFrmSodorCheck : Form
    {
        private TableRowsEdit rowsEdit;

        public KhaFrmSodorCheck()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.rowsEdit = new TableRowsEdit("KhaRizecheck", "IdRizecheck", false);
            this.rowsEdit.Column("CheckNumber", "شماره چک");
            this.rowsEdit.Column("R_PishCheckNumber", "سری چک");
            this.rowsEdit.Column("Mablagh", "مبلغ");
            this.rowsEdit.Column("DatePardakht", "تاریخ");
            this.rowsEdit.List("R_CodeHesab", "حساب", "Select CodeHesab, IsNull(DefaultBank, N'') + N' ' + IsNull(NamePozH, N'') As NameHesab From KhaHesab Order By CodeHesab");
            this.rowsEdit.List("IdDaryaftKonandeh", "دریافت کننده", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.rowsEdit.Column("DarVajhe", "در وجه");
            this.rowsEdit.Column("Babat", "بابت");
            this.rowsEdit.Check("TahvilShod", "تحویل شده");
            this.rowsEdit.Check("PardakhtShod", "پاس شده");
            this.rowsEdit.Check("BatelShod", "باطل شده");
            this.rowsEdit.Check("Tazmini", "تضمینی");
            this.rowsEdit.btnSave.Click -= this.rowsEdit.btnSave_Click;
            this.rowsEdit.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.rowsEdit.Dock = DockStyle.Fill;
            this.Controls.Add(this.rowsEdit);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmSodorCheck";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "صدور چک";
            this.ResumeLayout(false);
        }

        // A cheque is saved with its series and amount: a row without a series (or with the refunds' 'MN') and a row
        // without an amount would be left out of, or break, HesabAshkhas's sum.
        private void btnSave_Click(object sender, EventArgs e)
        {
            string pish = rowsEdit.Boxes["R_PishCheckNumber"].Text.Trim();
            if (pish == "" || pish.ToUpper() == "MN" || rowsEdit.Boxes["Mablagh"].Text == "")
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "سری چک و مبلغ را وارد نمایید";
                Fm.picAlarm.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                return;
            }
            rowsEdit.btnSave_Click(sender, e);
        }
    }
}
