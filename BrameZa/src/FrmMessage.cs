using System;
using System.Windows.Forms;

namespace BrameZa
{
    // The program's message box: callers show the buttons and the icon they need, call ShowDialog,
    // then read the answer from VarPublic.ValReturnMsg (1 = Yes, 0 = Cancel). A question closed
    // without an answer (its window's close box) counts as Cancel, not as the last question's answer.
    public partial class FrmMessage : Form
    {
        public FrmMessage()
        {
            InitializeComponent();
            FormClosing += (s, e) => { if (btnYes.Visible && !Answered) VarPublic.ValReturnMsg = 0; };
        }

        private bool Answered;

        private void btnYes_Click(object sender, EventArgs e)
        {
            VarPublic.ValReturnMsg = 1;
            Answered = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            VarPublic.ValReturnMsg = 0;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
