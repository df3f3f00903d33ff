using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;

namespace Tests.AreaB
{
    // Reaches the forms' private controls and handlers, and closes the modal FrmMessage a handler shows.
    internal static class AreaBHelpers
    {
        internal static T Ctl<T>(object form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        internal static void Raise(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // No SQL Server here: the jobs reach this machine's (absent) server and take their own error path at once.
        internal static void NoServer()
        {
            VarPublic.StrConnection = "Data Source=localhost;Initial Catalog=BrameZa;User ID=sa;Password=;Connect Timeout=1";
        }

        // Runs the action; every FrmMessage it opens (and any dialog from outside the program, such as the MessageBox
        // of a SqlException) is closed as soon as it shows. Returns the last FrmMessage text.
        internal static string ReadMessage(Action action)
        {
            string text = null;
            var before = Application.OpenForms.Cast<Form>().ToArray();
            EventHandler idle = (s, e) =>
            {
                // The program's own forms other than FrmMessage stay: the action may be showing one.
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)
                             && (f is FrmMessage || f.GetType().Assembly != typeof(VarPublic).Assembly)).ToArray())
                {
                    if (frm is FrmMessage) text = ((FrmMessage)frm).lblMessage.Text;
                    frm.Close();
                }
            };
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            return text;
        }

        // Calls a main-window handler; returns the form of that class it opened, modal or not (all it opened get closed).
        internal static Form Opens(object master, string handler, string formName)
        {
            var before = Application.OpenForms.Cast<Form>().ToArray();
            Form found = null;
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray())
                {
                    if (f.GetType().Name == formName) found = f;
                    f.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                Raise(master, handler);
                Application.DoEvents();
            }
            finally { Application.Idle -= idle; }
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToArray())
            {
                if (f.GetType().Name == formName) found = f;
                f.Close();
            }
            return found;
        }
    }
}
