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
        internal static Form MainWindow(string StrSoftName)
        {
            switch (StrSoftName)
            {
                case "RES": return new FrmMasterRes();
                case "KHOSH":
                case "KARVASH":
                case "CARPET":
                case "ARAYESH":
                case "KHADAMAT": return new FrmMasterKhadamat();
                case "OPTIC": return new OpticFrmMaster();
                case "SALE": return new SaleFrmMasterSale();
                case "PAYK":
                case "TAXI": return new frmSabtPeyk();
                case "AMLAK": return new FrmMasterAmlak();   // the real-estate product: the code names it nowhere
            }
            return null;
        }
    }
}
