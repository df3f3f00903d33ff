using System;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: OpticFrmMaster.cs:193.
    /// It keeps the optics customers, tbl_Moshtarek rows with the columns OpticFrmFish writes (and reads back by
    /// CodeMoshtarek): a new customer takes the highest CodeMoshtarek + 1, as OpticFrmFish gives it, and
    /// UserNew/DateNew of its entry.
    /// </summary>
    public partial class OpticFrmMoshtari : Form
    {
        private TableRowsEdit Rows;

        public OpticFrmMoshtari()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("tbl_Moshtarek", "CodeMoshtarek", true);
            this.Rows.Column("NameMoshtarek", "نام مشتری");
            this.Rows.List("cmbGender", "جنسیت", "Select cmbGender From (Values (N'زن'), (N'مرد')) As T(cmbGender)");
            this.Rows.Column("txtAge", "سن");
            this.Rows.Column("Telphone", "تلفن");
            this.Rows.Column("Mobile", "موبایل");
            this.Rows.Column("Address", "آدرس");
            this.Rows.Check("IsRaked", "راکد");
            this.Rows.Column("UserNew", "کاربر ثبت").ReadOnly = true;
            this.Rows.Column("DateNew", "تاریخ ثبت").ReadOnly = true;
            this.Rows.RowChosen += new System.EventHandler(this.Rows_RowChosen);
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "OpticFrmMoshtari";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعریف مشتری";
            this.ResumeLayout(false);
        }

        // A new customer is entered by the user of the session today, as OpticFrmFish records it.
        private void Rows_RowChosen(object sender, EventArgs e)
        {
            if (Rows.IdRow != null) return;
            Rows.Boxes["UserNew"].Text = VarPublic.StrUserName;
            Rows.Boxes["DateNew"].Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
        }
    }
}
