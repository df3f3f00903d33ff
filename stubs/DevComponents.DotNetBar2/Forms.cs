// Stand-in for DevComponents DotNetBar: the form classes Office2007Form (a plain Form) and Balloon, a small
// pop-up Form that the program's own alert windows derive from: Show(focus) shows it (without taking the focus
// unless asked) and, with AutoClose, a timer closes it after AutoCloseTimeOut seconds. The animation settings keep their values.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
        public string TitleText { get; set; } = "";
        public bool CaptionVisible { get; set; } = true;
    }

    public class Balloon : Form
    {
        private readonly Timer closeTimer = new Timer();
        private bool showFocused = true;

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            closeTimer.Tick += (s, e) =>
            {
                closeTimer.Stop();
                Close();
            };
        }

        public bool AutoClose { get; set; }
        /// <summary>Seconds until AutoClose closes the balloon.</summary>
        public int AutoCloseTimeOut { get; set; } = 5;
        public eAlertAnimation AlertAnimation { get; set; }
        public int AlertAnimationDuration { get; set; }
        public string CaptionText { get; set; } = "";
        public bool CloseButtonVisible { get; set; } = true;

        protected override bool ShowWithoutActivation => !showFocused;

        public void Show(bool focus)
        {
            showFocused = focus;
            Show();
            if (AutoClose && AutoCloseTimeOut > 0)
            {
                closeTimer.Interval = AutoCloseTimeOut * 1000;
                closeTimer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) closeTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
