// Stand-in for Atf.UI's DateTimeSelector (a Persian date box): a TextBox whose Text is a date "yyyy/MM/dd",
// today's date until it is set (Persian calendar when UsePersianFormat); GetText gives its parts by format,
// ValueChanged follows TextChanged.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Atf.UI
{
    public class DateTimeSelector : TextBox
    {
        private bool usePersianFormat = true;
        private bool textSet;

        public DateTimeSelector() { base.Text = Today(usePersianFormat); }

        /// <summary>Raised when the date (Text) changes.</summary>
        public event EventHandler ValueChanged;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }

        public bool UsePersianFormat
        {
            get { return usePersianFormat; }
            set { usePersianFormat = value; if (!textSet) base.Text = Today(value); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { textSet = true; base.Text = value; }
        }

        /// <summary>The date in Text written in format (yyyy, MM, dd, and their shorter forms).</summary>
        public string GetText(string format)
        {
            string[] parts = Text.Split('/', '-');
            if (parts.Length != 3) return "";
            return format.Replace("yyyy", parts[0]).Replace("MM", parts[1].PadLeft(2, '0')).Replace("dd", parts[2].PadLeft(2, '0'));
        }

        private static string Today(bool persian)
        {
            DateTime now = DateTime.Now;
            if (!persian) return now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            var calendar = new PersianCalendar();
            return calendar.GetYear(now).ToString("0000") + "/" + calendar.GetMonth(now).ToString("00") + "/" + calendar.GetDayOfMonth(now).ToString("00");
        }
    }
}
