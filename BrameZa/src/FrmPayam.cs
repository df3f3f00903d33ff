/*
 * Builds a fixed-size, topmost, right-to-left notice window in code and times its own closing:
 * showing it starts a 1.5-second timer whose tick closes the form, and closing disposes the timer.
 */
using System;
using System.Windows.Forms;

namespace BrameZa
{
    // The short "saved" notice that callers show without waiting; it closes itself.
    public class FrmPayam : Form
    {
        private readonly Label lblPayam = new Label();
        private readonly Timer timerClose = new Timer();

        public FrmPayam()
        {
            lblPayam.Dock = DockStyle.Fill;
            lblPayam.Text = "اطلاعات با موفقیت ثبت شد";
            lblPayam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(lblPayam);
            Font = new System.Drawing.Font("Tahoma", 10F);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            Size = new System.Drawing.Size(300, 100);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "پیام";
            TopMost = true;
            timerClose.Interval = 1500;
            timerClose.Tick += (s, e) => Close();
            // The timer starts on Shown rather than in the constructor, so the 1500 ms count
            // begins only once the window is on screen.
            Shown += (s, e) => timerClose.Start();
            FormClosed += (s, e) => timerClose.Dispose();
        }
    }
}
