using System;
using System.Windows.Forms;

namespace BrameZa
{
    // The working date (btnDateKari): the invoice forms date their records with
    // VarPublic.StrDateTasbit, which the start sets to today; here the user fixes another day.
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
            VarPublic.StrDateTasbit = txtDateTasbit.Text;
            Close();
        }
    }
}
