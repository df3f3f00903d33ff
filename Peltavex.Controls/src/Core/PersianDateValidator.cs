/*
 * Checks whether a year, month and day form a real Persian date by asking PersianCalendar to build
 * a DateTime from them, treating any exception as invalid.
 */
using System.Globalization;

namespace Peltavex.Controls.Core
{
    internal static class PersianDateValidator
    {
        private static readonly PersianCalendar Calendar = new PersianCalendar();

        // --------------------------
        // IsValid
        // --------------------------
        internal static bool IsValid(int year, int month, int day)
        {
            try
            {
                // The most reliable validation method:
                // If variables are invalid,
                // PersianCalendar will internally throw an exception.
                Calendar.ToDateTime(
                    year,
                    month,
                    day,
                    0,
                    0,
                    0,
                    0
                );

                return true;
            }
            catch
            {
                // This catches cases such as month 13, a day past the month's length, or a year
                // outside the calendar's supported range.
                return false;
            }
        }
    }
}
