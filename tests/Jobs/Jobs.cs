using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrameZa;

namespace Tests.Jobs
{
    /// <summary>
    /// Runs a main-window item's handler as its click would, and returns the names of the forms it
    /// opened. An Application.Idle handler closes modal forms and messages as they appear, so nothing blocks; every
    /// form the handler left open is closed afterwards. The database host is not here: the
    /// connection points at this machine, so a job's own error path shows and is closed too.
    /// </summary>
    static class Job
    {
        public static void Setup(string StrSoftName)
        {
            VarPublic.StrConnection = "Data Source=127.0.0.1;Initial Catalog=BrameZa;User ID=sa;Password=;Connect Timeout=1";
            VarPublic.StrSoftName = StrSoftName;
        }

        public static List<string> Open(Form master, string handler)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<string>();
            // Without a handler Mono's own report of an error in a form's Load upsets the dialogs
            // shown after it; the jobs' errors without the server are expected here.
            ThreadExceptionEventHandler onError = (s, e) => { };
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (!before.Contains(f) && f.Modal) { seen.Add(f.Name); f.Close(); }
            };
            Application.ThreadException += onError;
            Application.Idle += idle;
            try
            {
                MethodInfo m = master.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                try
                {
                    m.Invoke(master, new object[] { master, EventArgs.Empty });
                }
                catch (TargetInvocationException ex) when (ex.InnerException is System.Data.SqlClient.SqlException)
                {
                    // the item opened its form, then read on the absent server
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (!before.Contains(f)) { seen.Add(f.Name); f.Close(); f.Dispose(); }
            }
            finally
            {
                Application.Idle -= idle;
                Application.ThreadException -= onError;
            }
            return seen;
        }

        /// <summary>
        /// Shows a job's form as its item shows it, and closes it. True when the form shows, or when
        /// its Load stops only at the database host (SqlClient's error, or the shared connection
        /// VarPublic.conPublic that only a login to the server opens).
        /// </summary>
        public static bool Shows(Form f)
        {
            Exception failed = null;
            ThreadExceptionEventHandler onError = (s, e) => failed = e.Exception;
            Application.ThreadException += onError;
            var before = Application.OpenForms.Cast<Form>().ToList();
            EventHandler idle = (s, e) =>
            {
                foreach (Form o in Application.OpenForms.Cast<Form>().ToList())
                    if (o != f && !before.Contains(o)) o.Close();
            };
            Application.Idle += idle;
            try
            {
                f.Show();
                Application.DoEvents();
                if (f.Visible) return true;
                return failed is System.Data.SqlClient.SqlException
                    || (failed is InvalidOperationException && VarPublic.conPublic == null);
            }
            finally
            {
                f.Close();
                Application.Idle -= idle;
                Application.ThreadException -= onError;
                f.Dispose();
            }
        }
    }
}
