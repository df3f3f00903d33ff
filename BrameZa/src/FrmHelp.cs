/*
 * Shows a small right-to-left window whose label holds the help file name from
 * VarPublic.StrHelpName and whose button opens that file from the program's startup folder with
 * the system's default handler. The name is read once when the form is built and again on each
 * click, so both use whatever the shared field holds at that moment.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BrameZa
{
    // The help window of btnList: the caller names the help file in VarPublic.StrHelpName
    // ("1000.pdf") before creating it; the file lies beside the program.
    public class FrmHelp : Form
    {
        private readonly Label lblHelpName = new Label();
        private readonly Button btnOpen = new Button();

        public FrmHelp()
        {
            lblHelpName.Dock = DockStyle.Fill;
            lblHelpName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblHelpName.Text = VarPublic.StrHelpName;
            btnOpen.Text = "نمایش راهنما";
            btnOpen.Dock = DockStyle.Bottom;
            btnOpen.Click += btnOpen_Click;
            Controls.Add(lblHelpName);
            Controls.Add(btnOpen);
            Name = "FrmHelp";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(360, 160);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "راهنما";
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Application.StartupPath, VarPublic.StrHelpName);
            // The full path goes into the message so the user sees where the file was expected.
            if (!File.Exists(path))
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "فایل راهنما پیدا نشد: " + path;
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                return;
            }
            Process.Start(path);
        }
    }
}
