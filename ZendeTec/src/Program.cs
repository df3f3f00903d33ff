using System;
using System.Windows.Forms;

namespace ZendeTec
{
    static class Program
    {
        // The start: the SMS sender form, which reads its settings and starts sending on load.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(FrmSendSmsWeb.Default);
        }
    }
}
