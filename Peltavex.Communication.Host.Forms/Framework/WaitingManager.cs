/*
 * Shows one shared, modeless, topmost wait window. Show builds the form and label only when none
 * is open, and otherwise just updates the text. SetStatus changes the text and does nothing if no
 * window exists. Close shuts the window and clears both fields, so the next Show builds a fresh
 * one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Peltavex.Framework.UI.Waiting
{
    /// <summary>A small "please wait" window with a status line; one at a time.</summary>
    public static class WaitingManager
    {
        private static Form _form;
        private static Label _label;

        public static void Show(string status)
        {
            if (_form == null || _form.IsDisposed)
            {
                _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, RightToLeft = RightToLeft.Yes };
                _form = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedToolWindow,
                    StartPosition = FormStartPosition.CenterScreen,
                    Size = new Size(360, 120),
                    ShowInTaskbar = false,
                    TopMost = true,
                    ControlBox = false
                };
                _form.Controls.Add(_label);
                _form.Show();
            }
            SetStatus(status);
        }

        public static void SetStatus(string status)
        {
            if (_label == null || _label.IsDisposed)
                return;
            _label.Text = status;
            // Repaints at once, so the new text appears even while the calling thread keeps
            // working instead of returning to the message loop.
            _label.Refresh();
        }

        public static void Close()
        {
            if (_form != null && !_form.IsDisposed)
                _form.Close();
            _form = null;
            _label = null;
        }
    }
}
