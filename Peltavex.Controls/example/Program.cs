// Example: a window with PeltavexPersianDateEdit. Type a date (e.g. 14030215) and leave the field:
// it shows 1403/02/15; an impossible date tints the box and IsValid is false. Dates given on the
// command line are typed in turn, the field is left, the result is printed and the window closes.
using System;
using System.Drawing;
using System.Windows.Forms;
using Peltavex.Controls.Controls;

namespace Peltavex.Controls.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            var form = new Form { Text = "PeltavexPersianDateEdit", ClientSize = new Size(360, 130) };
            var label = new Label { Text = "تاریخ:", Location = new Point(12, 15), AutoSize = true };
            var dateEdit = new PeltavexPersianDateEdit { Location = new Point(80, 12), Width = 120 };
            var next = new TextBox { Location = new Point(80, 45), Width = 120 };
            var status = new Label { Location = new Point(12, 85), Width = 330 };
            form.Controls.AddRange(new Control[] { label, dateEdit, next, status });

            dateEdit.Leave += (s, e) =>
                status.Text = $"Text {dateEdit.Text}, IsValid {dateEdit.IsValid}, Value {dateEdit.Value}";

            if (args.Length > 0)
            {
                form.Shown += (s, e) =>
                {
                    foreach (string typed in args)
                    {
                        form.ActiveControl = dateEdit;
                        dateEdit.Text = typed;
                        form.ActiveControl = next;
                        Console.WriteLine($"{typed} -> {status.Text}, BackColor {dateEdit.BackColor.Name}");
                    }
                    form.Close();
                };
            }

            Application.Run(form);
        }
    }
}
