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
        private TableRowsEdit Rows;

        public KhaFrmSodorCheck()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("KhaRizecheck", "IdRizecheck", false);
            this.Rows.Column("CheckNumber", "شماره چک");
            this.Rows.Column("R_PishCheckNumber", "سری چک");
            this.Rows.Column("Mablagh", "مبلغ");
            this.Rows.Column("DatePardakht", "تاریخ");
            this.Rows.List("R_CodeHesab", "حساب", "Select CodeHesab, IsNull(DefaultBank, N'') + N' ' + IsNull(NamePozH, N'') As NameHesab From KhaHesab Order By CodeHesab");
            this.Rows.List("IdDaryaftKonandeh", "دریافت کننده", "Select CodeMoshtarek, NameMoshtarek From tbl_Moshtarek Order By NameMoshtarek");
            this.Rows.Column("DarVajhe", "در وجه");
            this.Rows.Column("Babat", "بابت");
            this.Rows.Check("TahvilShod", "تحویل شده");
            this.Rows.Check("PardakhtShod", "پاس شده");
            this.Rows.Check("BatelShod", "باطل شده");
            this.Rows.Check("Tazmini", "تضمینی");
            this.Rows.btnSave.Click -= this.Rows.btnSave_Click;
            this.Rows.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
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
            string pish = Rows.Boxes["R_PishCheckNumber"].Text.Trim();
            if (pish == "" || pish.ToUpper() == "MN" || Rows.Boxes["Mablagh"].Text == "")
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "سری چک و مبلغ را وارد نمایید";
                Fm.picAlarm.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                return;
            }
            Rows.btnSave_Click(sender, e);
        }
    }
}
