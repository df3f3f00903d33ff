using System;
using System.Windows.Forms;

namespace BrameZa
{
    // The program's message box: callers show the buttons and the icon they need, call ShowDialog,
    // then read the answer from VarPublic.ValReturnMsg (1 = Yes, 0 = Cancel).
    public partial class FrmMessage : Form
    {
        public FrmMessage()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            VarPublic.ValReturnMsg = 1;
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
