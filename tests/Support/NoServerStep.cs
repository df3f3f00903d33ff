using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;

namespace Tests.Support
{
    // Closes every modal window (FrmMessage, the SQL error box) a
    // step opens, as soon as it shows. The server is never reachable here: the jobs run their own error path.
    internal static class NoServerStep
    {
        internal const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=BrameZa;User ID=sa;Password=x;Connect Timeout=1";

        // Runs the step with a closed server; returns the names of the modal windows it opened (closed at once).
        // An error a form's Load lets go reaches Application.ThreadException, as in the program (the form then
        // shows); it is kept in errors.
        internal static List<string> Run(Action step, List<Exception> errors = null)
        {
            var shown = new List<string>();
            string oldCon = VarPublic.StrConnection, oldUser = VarPublic.StrUserName;
            bool oldYear = VarPublic.FlagChangeYear;
            VarPublic.StrConnection = NoServer;
            VarPublic.StrUserName = "برنامه نویس";   // FrmTablet ends the program on close for any other user
            VarPublic.FlagChangeYear = true;           // closing asks nothing
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    shown.Add(f.Name);
                    f.Close();
                }
            };
            System.Threading.ThreadExceptionEventHandler record = (s, e) => { if (errors != null) errors.Add(e.Exception); };
            Application.Idle += idle;
            Application.ThreadException += record;
            try { step(); Application.DoEvents(); }
            finally
            {
                Application.Idle -= idle;
                Application.ThreadException -= record;
                VarPublic.StrConnection = oldCon;
                VarPublic.StrUserName = oldUser;
                VarPublic.FlagChangeYear = oldYear;
            }
            return shown;
        }
    }
}
