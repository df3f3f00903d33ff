using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    // The working date (btnDateKari): the invoice forms date their records with
    // VarPublic.StrDateTasbit, which the login sets to today; here the user fixes another day. The
    // fixed day is kept in Res_TasbitDate (DateTasbit), the table FrmManageTable creates for it, and
    // the login takes it back from there while it holds a date.
    public class FrmTasbitDate : Form
    {
        private readonly TextBox txtDateTasbit = new TextBox();
        private readonly Button btnOk = new Button();

        public FrmTasbitDate()
        {
            txtDateTasbit.Dock = DockStyle.Top;
            txtDateTasbit.Text = VarPublic.StrDateTasbit;
            btnOk.Text = "تثبیت تاریخ";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += btnOk_Click;
            Controls.Add(txtDateTasbit);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            Name = "FrmTasbitDate";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(300, 120);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تاریخ کاری";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("Delete From Res_TasbitDate; Insert Into Res_TasbitDate(DateTasbit) Values(@DateTasbit)", con))
                    {
                        cmd.Parameters.AddWithValue("@DateTasbit", txtDateTasbit.Text);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            VarPublic.StrDateTasbit = txtDateTasbit.Text;
            Close();
        }
    }
}
