using System.Drawing;

namespace Peltavex.Communication.Host.Forms.Properties
{
    // The button images the form's designer code reads. The image files are not part of the
    // repository, so each is a blank placeholder of icon size.
    internal static class Resources
    {
        private static Bitmap Blank() => new Bitmap(32, 32);

        internal static Bitmap Actions_document_edit_icon => Blank();
        internal static Bitmap Excel03 => Blank();
        internal static Bitmap _0457 => Blank();
        internal static Bitmap _1075 => Blank();
        internal static Bitmap checklist_icon1 => Blank();
        internal static Bitmap save8T => Blank();
        internal static Bitmap undo3 => Blank();
    }
}
