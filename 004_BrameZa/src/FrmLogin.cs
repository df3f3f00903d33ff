using System;
using System.Windows.Forms;

namespace BrameZa
{
    // The login form (its tabs, the login and the backup come with the start).
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            Text = "ورود به نرم افزار";
            RightToLeft = RightToLeft.Yes;
        }
    }
}
