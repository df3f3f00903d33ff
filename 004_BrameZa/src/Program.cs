using System;
using System.Windows.Forms;

namespace BrameZa
{
    static class Program
    {
        // The start: the login form opens the main window of the product after a good login.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmLogin());
        }
    }
}
