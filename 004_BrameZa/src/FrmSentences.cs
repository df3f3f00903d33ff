using System;
using System.Windows.Forms;

namespace BrameZa
{
    // The sentence picker of the voucher and SMS forms (F12): the callers clear
    // VarPublic.StrSelect06, open it modally and then read the chosen text from there.
    public class FrmSentences : Form
    {
        private readonly TextBox txtSentence = new TextBox();
        private readonly Button btnOk = new Button();

        public FrmSentences()
        {
            txtSentence.Multiline = true;
            txtSentence.Dock = DockStyle.Fill;
            btnOk.Text = "تایید";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += btnOk_Click;
            Controls.Add(txtSentence);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            Name = "FrmSentences";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(400, 200);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect06 = txtSentence.Text;
            VarPublic.CallFormWord = false;
            Close();
        }
    }
}
