/*
 * Exposes four bitmaps read from embedded resources named "ZendeTec.Resources.<name>.png". Each
 * property access builds a new Bitmap from a fresh stream.
 */
using System.Drawing;

namespace My.Resources
{
    // The images that FrmSendSmsWeb's designer reads: blank placeholders, embedded from ../Resources/*.png.
    internal static class Resources
    {
        /// <summary>
        /// The property name is passed through nameof, so renaming a property changes the resource
        /// it looks up.
        /// </summary>
        private static Bitmap Image(string name) =>
            new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ZendeTec.Resources." + name + ".png"));

        internal static Bitmap folder_full_delete_icon => Image(nameof(folder_full_delete_icon));
        internal static Bitmap stop1 => Image(nameof(stop1));
        internal static Bitmap Cancel02T => Image(nameof(Cancel02T));
        internal static Bitmap start01 => Image(nameof(start01));
    }
}
