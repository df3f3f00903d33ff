/*
 * Handles small events of the report form: opening the report design file that matches the
 * software variant and report number, clearing a combo box with Delete, and refreshing the report
 * when the person selection changes. The refresh goes through the refresh button's click handler,
 * and a load flag keeps it from firing while the form is still loading.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;

namespace BrameZa
{
    public partial class FrmRepKhadamat : Form
    {
        /// <summary>
        /// Each file is opened by path through the shell, so whatever program is associated with
        /// .mrt files handles it; any variant and number pair not listed opens nothing.
        /// </summary>
        private void btnRepDesing_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (VarPublic.StrSoftName == "KHOSH")
            {
                if (RepNum == 4) Process.Start(Application.StartupPath + @"\Report\Laundry\LaundryRep04.mrt");
            }
            if (VarPublic.StrSoftName == "KARVASH")
            {
                if (RepNum == 2) Process.Start(Application.StartupPath + @"\Report\CarWash\Rep02.mrt");
                if (RepNum == 3) Process.Start(Application.StartupPath + @"\Report\CarWash\Rep03.mrt");
            }
            if (VarPublic.StrSoftName == "ARAYESH")
            {
                if (RepNum == 1) Process.Start(Application.StartupPath + @"\Report\Arayesh\Rep01.mrt");
                if (RepNum == 2) Process.Start(Application.StartupPath + @"\Report\Arayesh\Rep02.mrt");
                if (RepNum == 3) Process.Start(Application.StartupPath + @"\Report\Arayesh\Rep03.mrt");
            }
            Cursor.Current = Cursors.Default;
        }

        private void cmbPer_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting SelectedIndex to -1 leaves the combo box with no selection.
            if (e.KeyCode == Keys.Delete) cmbPer.SelectedIndex = -1;
        }

        private void cmbDasteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) cmbDasteh.SelectedIndex = -1;
        }

        private void cmbKarbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) cmbKarbar.SelectedIndex = -1;
        }

        private void cmbPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the refresh while FlagLoadForm is true, so filling the combo box during
            // loading does not run the report.
            if (FlagLoadForm == true) return;
            btnRefresh.PerformClick();
        }

        private void cmbMarkaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) cmbMarkaz.SelectedIndex = -1;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container can be null when the form holds no designer components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
