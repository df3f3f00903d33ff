using System.Windows.Forms;

namespace BrameZa
{
    // Opened by btnView of FrmCallerSegalHID. Nothing in the files tells what it shows, so it holds
    // no job of its own.
    public class FrmCaller : Form
    {
        public FrmCaller()
        {
            Name = "FrmCaller";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
