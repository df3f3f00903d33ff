using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    // The pop-up of frmAPI when its poll finds a new invoice from the web; it closes itself.
    public class AlertNewFactorWeb : Balloon
    {
        public AlertNewFactorWeb()
        {
            LabelX lblMessage = new LabelX();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlignment = StringAlignment.Center;
            lblMessage.Text = "فاکتور جدید از وب";
            Controls.Add(lblMessage);
            RightToLeft = RightToLeft.Yes;
            Size = new Size(300, 100);
        }
    }
}
