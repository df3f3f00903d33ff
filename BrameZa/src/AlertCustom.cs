using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    // The pop-up of the caller-ID windows: it shows the caller's name (lblName) in the corner of
    // the screen and closes itself.
    public class AlertCustom : Balloon
    {
        public LabelX lblName;

        public AlertCustom()
        {
            lblName = new LabelX();
            lblName.Dock = DockStyle.Fill;
            lblName.TextAlignment = StringAlignment.Center;
            Controls.Add(lblName);
            RightToLeft = RightToLeft.Yes;
            Size = new Size(300, 100);
        }
    }
}
