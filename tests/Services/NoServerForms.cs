using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using static Tests.Support.FormAccess;

namespace Tests.Services
{
    // Reaches the forms' private controls and handlers; opens a job form as its main-window item does
    // (new, Show) with no SQL Server behind the connection, closing the dialogs its error path shows.
    internal static class NoServerForms
    {
        // A local address where no SQL Server listens: the forms' queries fail at once.
        internal const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=BrameZa;User ID=sa;Password=x;Connect Timeout=1";

        // Runs the action; every FrmMessage it opens is closed as soon as it shows, and so is a message box
        // (a modal form) that its error path shows. Returns the last FrmMessage text.
        internal static string ReadMessage(Action action)
        {
            string text = null;
            EventHandler idle = (s, e) =>
            {
                foreach (FrmMessage frm in Application.OpenForms.OfType<FrmMessage>().ToArray())
                {
                    text = frm.lblMessage.Text;
                    frm.Close();
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is FrmMessage)).ToArray())
                    f.Close();
            };
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            return text;
        }

        // Shows the form as its caller does (Show, or ShowDialog when modal); modal boxes that its Load
        // shows (the server error) are closed. Returns whether the form was up and visible, then closes it.
        internal static bool OpensAndShows(Form frm, bool modal = false)
        {
            string oldCon = VarPublic.StrConnection;
            VarPublic.StrConnection = NoServer;
            var before = Application.OpenForms.Cast<Form>().ToArray();
            bool shown = false;
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && !before.Contains(f) && f.Modal).ToArray())
                    f.Close();
                if (modal && frm.Visible)
                {
                    shown = Application.OpenForms.Cast<Form>().Contains(frm);
                    frm.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                if (modal)
                {
                    frm.ShowDialog();
                    return shown;
                }
                frm.Show();
                Application.DoEvents();
                return frm.Visible && Application.OpenForms.Cast<Form>().Contains(frm);
            }
            finally
            {
                Application.Idle -= idle;
                frm.Close();
                VarPublic.StrConnection = oldCon;
            }
        }

        // Lists one service (code 7, "Eslah") in the services invoice's GridList, with the price and one more column,
        // and clicks it as the user does.
        internal static void PickService(FrmKhadamatFactor frm, string price, string column, string value)
        {
            var list = Ctl<DataGridView>(frm, "GridList");
            foreach (string col in new[] { "idKhadamat", "NameKhadamatF", "CurKhadamat", column })
                list.Columns.Add(col, col);
            list.Rows.Add("7", "Eslah", price, value);
            list.CurrentCell = list.Rows[0].Cells[1];
            Call(frm, "GridList_CellMouseClick", list, null);
        }
    }
}
