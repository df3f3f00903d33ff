using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The food produced per date (FrmMasterRes.MenuButtons.cs:1062): a Res_Tolid row per DateTolid and its Res_TolidSub rows
    /// (CodeMenu, NameMenu, TedadMenu). ClassTolidCheck.MojodiTolid sums TedadMenu of a menu item on a date, less
    /// the orders, for the order forms' stock check.
    /// </summary>
    public partial class FrmTolidGhaza : Form
    {
        private TableRowsEdit Rows;
        private TableRowsEdit RowsSub;

        public FrmTolidGhaza()
        {
            InitializeComponent();
            Rows.Column("DateTolid", "تاریخ");
            Rows.Column("DescTolid", "شرح");
            RowsSub.List("CodeMenu", "منو", "Select IdGhaza, NameGhaza From Res_tblGhaza Order By NameGhaza");
            RowsSub.Column("NameMenu", "نام منو").ReadOnly = true;
            RowsSub.Column("TedadMenu", "تعداد");
            ((ComboBox)RowsSub.Boxes["CodeMenu"]).SelectedIndexChanged += CodeMenu_SelectedIndexChanged;
            RowsSub.Filter["R_IdTolid"] = 0;
            RowsSub.Enabled = false;
            Rows.RowChosen += Rows_RowChosen;
        }

        // The chosen date's items; none while a new date is entered.
        private void Rows_RowChosen(object sender, EventArgs e)
        {
            if (Rows.IdRow == null) Rows.Boxes["DateTolid"].Text = DatePersianToday.DateSabtData();
            RowsSub.Filter["R_IdTolid"] = Rows.IdRow ?? 0;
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
            this.Rows = new TableRowsEdit("Res_Tolid", "IdTolid", false);
            this.RowsSub = new TableRowsEdit("Res_TolidSub", "IdSubTolid", false);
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
            this.Name = "FrmTolidGhaza";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تولید غذا";
            this.ResumeLayout(false);
        }
    }
}
