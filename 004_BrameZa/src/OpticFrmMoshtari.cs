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
        private TableRowsEdit rowsEdit;

        public OpticFrmMoshtari()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.rowsEdit = new TableRowsEdit("tbl_Moshtarek", "CodeMoshtarek", true);
            this.rowsEdit.Column("NameMoshtarek", "نام مشتری");
            this.rowsEdit.List("cmbGender", "جنسیت", "Select cmbGender From (Values (N'زن'), (N'مرد')) As T(cmbGender)");
            this.rowsEdit.Column("txtAge", "سن");
            this.rowsEdit.Column("Telphone", "تلفن");
            this.rowsEdit.Column("Mobile", "موبایل");
            this.rowsEdit.Column("Address", "آدرس");
            this.rowsEdit.Check("IsRaked", "راکد");
            this.rowsEdit.Column("UserNew", "کاربر ثبت").ReadOnly = true;
            this.rowsEdit.Column("DateNew", "تاریخ ثبت").ReadOnly = true;
            this.rowsEdit.RowChosen += new System.EventHandler(this.rowsEdit_RowChosen);
            this.rowsEdit.Dock = DockStyle.Fill;
            this.Controls.Add(this.rowsEdit);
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
        private void rowsEdit_RowChosen(object sender, EventArgs e)
        {
            if (rowsEdit.IdRow != null) return;
            rowsEdit.Boxes["UserNew"].Text = VarPublic.StrUserName;
            rowsEdit.Boxes["DateNew"].Text = DatePersianToday.MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 1);
        }
    }
}
