using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameZa;
using static Tests.Support.FormAccess;

namespace Tests.Support
{
    // Reaches the forms' private controls and handlers, and closes the modal FrmMessage a handler shows.
    internal static class FormDriver
    {
        // No SQL Server here: the jobs reach this machine's (absent) server and take their own error path at once.
        internal static void NoServer()
        {
            VarPublic.StrConnection = "Data Source=localhost;Initial Catalog=BrameZa;User ID=sa;Password=;Connect Timeout=1";
        }

        // Opens a form as its caller does (new, Show) with no server: its Load's SQL error is shown and closed.
        internal static Form ShowForm(Type form)
        {
            NoServer();
            var frm = (Form)Activator.CreateInstance(form);
            ReadMessage(() => frm.Show());
            return frm;
        }

        // Runs the action; every FrmMessage it opens (and any dialog from outside the program, such as the MessageBox
        // of a SqlException) is closed as soon as it shows. Returns the last FrmMessage text.
        internal static string ReadMessage(Action action, bool yes = false)
        {
            string text = null;
            var before = Application.OpenForms.Cast<Form>().ToArray();
            EventHandler idle = (s, e) =>
            {
                // The program's own forms other than FrmMessage stay: the action may be showing one.
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)
                             && (f is FrmMessage || f.GetType().Assembly != typeof(VarPublic).Assembly)).ToArray())
                {
                    var msg = frm as FrmMessage;
                    if (msg != null) text = msg.lblMessage.Text;
                    // With yes, a question is answered with its yes button (ValReturnMsg 1).
                    if (yes && msg != null && msg.btnYes.Visible) msg.btnYes.PerformClick();
                    else frm.Close();
                }
            };
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            return text;
        }

        // Calls a main-window handler and tells whether it opened the form of that class (modal or not; all it opened get
        // closed). With no server, a Load that reads it without a catch of its own ends in the thread exception handler:
        // a SqlException thrown from that form's own code also counts as opened.
        internal static bool Opens(object master, string handler, string formName)
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            Form found = null;
            Exception loadError = null;
            EventHandler idle = (s, e) =>
            {
                Form[] opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray();
                foreach (Form f in opened) if (f.GetType().Name == formName) found = f;
                // A message or dialog on top closes first; the form under it closes on a later pass.
                Form[] dialogs = opened.Where(f => f is FrmMessage || f.GetType().Assembly != typeof(VarPublic).Assembly).ToArray();
                foreach (Form f in dialogs.Length > 0 ? dialogs : opened) f.Close();
            };
            ThreadExceptionEventHandler onError = (s, e) => loadError = e.Exception;
            Application.Idle += idle;
            Application.ThreadException += onError;
            try
            {
                try { Raise(master, handler); }
                catch (TargetInvocationException) when (loadError != null) { }
                Application.DoEvents();
            }
            finally
            {
                Application.Idle -= idle;
                Application.ThreadException -= onError;
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray())
            {
                if (f.GetType().Name == formName) found = f;
                f.Close();
            }
            return found != null || (loadError is System.Data.SqlClient.SqlException && loadError.StackTrace.Contains("BrameZa." + formName + "."));
        }
    }
}
