/*
 * Clears what the user entered in a container's direct child controls: text boxes and combo boxes
 * lose their text, check boxes are unchecked, and list boxes lose their selection.
 */
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmBarnameh : Form
    {
        public class Utilities
        {
            public static void ResetAllControls(Control form)
            {
                // Only direct children are visited, so controls inside nested panels or group
                // boxes are left unchanged.
                foreach (Control c in form.Controls)
                {
                    if (c is TextBox)
                    {
                        TextBox tb = (TextBox)c;
                        tb.Text = null;
                    }

                    if (c is ComboBox)
                    {
                        ComboBox cb = (ComboBox)c;
                        cb.Text = null;
                    }

                    if (c is CheckBox)
                    {
                        CheckBox ch = (CheckBox)c;
                        ch.Checked = false;
                    }

                    if (c is ListBox)
                    {
                        ListBox lb = (ListBox)c;
                        // The list's items stay, and only their selection is removed.
                        lb.ClearSelected();
                    }
                }
            }
        }
    }
}
