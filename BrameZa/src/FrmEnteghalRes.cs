using System.Windows.Forms;

namespace BrameZa
{
    // Opened modally by btnTransfer of the restaurant and services main windows. Nothing in the
    // files tells what it transfers, so it holds no job of its own.
    public class FrmEnteghalRes : Form
    {
        public FrmEnteghalRes()
        {
            Name = "FrmEnteghalRes";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
