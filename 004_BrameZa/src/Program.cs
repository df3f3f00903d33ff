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

        /// <summary>
        /// The main window of the product that VarPublic.StrSoftName names; null for a name no
        /// main window serves.
        /// </summary>
        internal static string MainWindowName(string StrSoftName)
        {
            switch (StrSoftName)
            {
                case "RES": return "FrmMasterRes";
                case "KHOSH":
                case "KARVASH":
                case "CARPET":
                case "ARAYESH":
                case "KHADAMAT": return "FrmMasterKhadamat";
                case "OPTIC": return "OpticFrmMaster";
                case "SALE": return "SaleFrmMasterSale";
                case "PAYK":
                case "TAXI": return "frmSabtPeyk";
                case "AMLAK": return "FrmMasterAmlak";   // the real-estate product: the code names it nowhere
            }
            return null;
        }

        // Found by name, so that the start builds and runs while a main window is not in the build yet.
        internal static Form MainWindow(string StrSoftName)
        {
            string StrName = MainWindowName(StrSoftName);
            Type typeMain = StrName == null ? null : typeof(Program).Assembly.GetType("BrameZa." + StrName);
            return typeMain == null ? null : (Form)Activator.CreateInstance(typeMain);
        }
    }
}
