using System.Windows.Forms;

namespace BrameZa
{
    // The customer summary that the invoice forms open modally for the customer code they set.
    // Nothing in the files tells what it shows, so it holds only that code.
    public class FrmCustomerRezomeh : Form
    {
        public double CodeMoshtari;

        public FrmCustomerRezomeh()
        {
            Name = "FrmCustomerRezomeh";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
