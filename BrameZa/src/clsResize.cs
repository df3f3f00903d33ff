using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Scales a form's controls with the form (FrmTablet.cs:365-379, FrmStandMenu.cs:22).
    /// _get_initial_size records each control's bounds against the form's client size at Load;
    /// _resize then sets every control to the same proportion of the current client size.
    /// </summary>
    class clsResize
    {
        private readonly Form form;
        private readonly Dictionary<Control, Rectangle> initialBounds = new Dictionary<Control, Rectangle>();
        private Size initialSize;

        public clsResize(Form form)
        {
            this.form = form;
        }

        public void _get_initial_size()
        {
            initialSize = form.ClientSize;
            initialBounds.Clear();
            Record(form);
        }

        private void Record(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                initialBounds[c] = c.Bounds;
                Record(c);
            }
        }

        public void _resize()
        {
            if (initialSize.Width == 0 || initialSize.Height == 0) return;
            float rx = (float)form.ClientSize.Width / initialSize.Width;
            float ry = (float)form.ClientSize.Height / initialSize.Height;
            foreach (KeyValuePair<Control, Rectangle> item in initialBounds)
            {
                Rectangle r = item.Value;
                item.Key.Bounds = new Rectangle((int)(r.X * rx), (int)(r.Y * ry), (int)(r.Width * rx), (int)(r.Height * ry));
            }
        }
    }
}
