using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Master and detail rows chosen by VarPublic.FlagSazman, which the callers set first. False (FrmMasterRes.MenuButtons.cs:915):
    /// the contract prices Res_Gharardad (DateGharar, R_CodeMoshtari or the customer group txtDasteh, chkEnd) and
    /// their Res_GharardadSub rows (CodeMenu, CurMenu) that FrmSefareshTable and FrmStandMenu price an item from.
    /// True (FrmMasterRes.AccountingButtons.cs:452, btnSabtKarmandi): the staff meals Res_Sazman and Res_SazmanSub (CodeMenu,
    /// NameMenu, Tedad) that FrmRepForoshArayesh sums by date.
    /// </summary>
    public partial class FrmGharardad : Form
    {
        private TableRowsEdit Rows;
        private TableRowsEdit RowsSub;
        // The detail's column that holds the master key.
        private string SubKey;

        public FrmGharardad()
        {
            InitializeComponent();
            Rows.Column("DateGharar", "تاریخ");
            Rows.Column("R_CodeMoshtari", "کد مشتری");
            Rows.Column("NameMoshtari", "نام مشتری");
            if (VarPublic.FlagSazman)
            {
                Text = "ثبت غذای کارمندی";
                SubKey = "R_IdOrg";
                RowsSub.List("CodeMenu", "منو", "Select IdGhaza, NameGhaza From Res_tblGhaza Order By NameGhaza");
                RowsSub.Column("NameMenu", "نام منو").ReadOnly = true;
                RowsSub.Column("Tedad", "تعداد");
                RowsSub.Column("CurMenu", "مبلغ");
                ((ComboBox)RowsSub.Boxes["CodeMenu"]).SelectedIndexChanged += CodeMenu_SelectedIndexChanged;
            }
            else
            {
                Rows.Column("txtDasteh", "دسته مشتری");
                Rows.Check("chkEnd", "پایان قرارداد");
                SubKey = "R_IdGharar";
                RowsSub.List("CodeMenu", "منو", "Select IdGhaza, NameGhaza From Res_tblGhaza Order By NameGhaza");
                RowsSub.Column("CurMenu", "مبلغ قرارداد");
            }
            RowsSub.Filter[SubKey] = 0;
            RowsSub.Enabled = false;
            Rows.RowChosen += Rows_RowChosen;
        }

        // The chosen master row's items; none while a new master row is entered.
        private void Rows_RowChosen(object sender, EventArgs e)
        {
            RowsSub.Filter[SubKey] = Rows.IdRow ?? 0;
            RowsSub.Enabled = Rows.IdRow != null;
            RowsSub.DataForm();
            RowsSub.btnNew_Click(sender, e);
        }

        private void CodeMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            RowsSub.Boxes["NameMenu"].Text = ((ComboBox)sender).SelectedIndex < 0 ? "" : ((ComboBox)sender).Text;
        }

        private void InitializeComponent()
        {
            // Res_GharardadSub has no key of its own that the code names: a contract's row is its CodeMenu.
            if (VarPublic.FlagSazman)
            {
                this.Rows = new TableRowsEdit("Res_Sazman", "IdOrg", false);
                this.RowsSub = new TableRowsEdit("Res_SazmanSub", "IdSubOrg", false);
            }
            else
            {
                this.Rows = new TableRowsEdit("Res_Gharardad", "IdGharardad", false);
                this.RowsSub = new TableRowsEdit("Res_GharardadSub", "CodeMenu", false);
            }
            this.SuspendLayout();
            this.RowsSub.Dock = DockStyle.Fill;
            this.RowsSub.Name = "RowsSub";
            this.Rows.Dock = DockStyle.Top;
            this.Rows.Height = 260;
            this.Rows.Name = "Rows";
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.RowsSub);
            this.Controls.Add(this.Rows);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmGharardad";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "قراردادها";
            this.ResumeLayout(false);
        }
    }
}
