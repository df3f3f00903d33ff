using System;
using System.IO;
using System.Windows.Forms;
using BrameZa;
using Peltavex.Business.Communication.Installers;
using Peltavex.Communication.Host.Infrastructure;

namespace Peltavex.Communication.Host.Forms
{
    internal static class Program
    {
        /// <summary>
        /// Reads the database settings from ConfigDatabase.txt beside the program, as the other
        /// programs of the package do, creates the communication tables that are missing (a new
        /// database has none) and opens the communication manager. The user name and the
        /// product (SoftName, e.g. KHOSH or RES) come as the first and second arguments.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            HostContext.ConnectionString = ReadConnectionString(Path.Combine(Application.StartupPath, "ConfigDatabase.txt"));
            HostContext.UserName = args.Length > 0 ? args[0] : string.Empty;
            HostContext.SoftName = args.Length > 1 ? args[1] : string.Empty;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmCommunicationManager form;
            try
            {
                CommunicationDefaultInstaller.CreateTables(HostContext.ConnectionString);
                form = new FrmCommunicationManager();
            }
            catch (Exception exp)
            {
                // The tables are created and the form reads the database while it is built; without it there is nothing to show.
                FrmMessage frmMessage = new FrmMessage();
                frmMessage.lblMessage.Text = "اتصال به بانک اطلاعاتی برقرار نشد." + Environment.NewLine + exp.Message;
                frmMessage.picAlarm.Visible = true;
                frmMessage.btnOk.Visible = true;
                frmMessage.ShowDialog();
                return;
            }
            Application.Run(form);
        }

        /// <summary>
        /// Lines in order: server, database, login type, SQL user, SQL password. Only the login type
        /// "SQL Server Authentication" uses the user and password; any other uses Windows security.
        /// An empty string where the file is missing.
        /// </summary>
        internal static string ReadConnectionString(string fileName)
        {
            if (!File.Exists(fileName))
                return string.Empty;
            string[] lines = File.ReadAllLines(fileName);
            string Line(int index) => index < lines.Length ? lines[index] : string.Empty;
            return FrmLogin.ConnectionString(Line(0), Line(1), Line(2), Line(3), Line(4));
        }
    }
}
