using System.Windows.Forms;

namespace BrameZa
{
    // The window of the "منشورسیمین" HID caller-ID box (tbl_CallerSet). The main windows open it
    // minimized and find it again through Application.OpenForms["FrmCallerTechno"]. The box is an
    // outside device; nothing in the files tells what it reads, so the window holds no job of its own.
    public class FrmCallerTechno : Form
    {
        public FrmCallerTechno()
        {
            Name = "FrmCallerTechno";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = true;
        }
    }
}
