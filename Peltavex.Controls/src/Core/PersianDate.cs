/*
 * An immutable Persian calendar date with conversion to and from DateTime through a shared
 * PersianCalendar. Parsing is handed to PersianDateParser and validity checks to
 * PersianDateValidator. The constructor accepts any numbers, so a PersianDate built directly may
 * not be a real date until IsValid says so.
 */
using System;
using System.Globalization;

namespace Peltavex.Controls.Core
{
    public sealed class PersianDate
    {
        private static readonly PersianCalendar Calendar = new PersianCalendar();

        // --------------------------
        // Properties
        // --------------------------
        public int Year { get; }
        public int Month { get; }
        public int Day { get; }

        // --------------------------
        // Constructor
        // --------------------------
        public PersianDate(int year, int month, int day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        // --------------------------
        // Common Features
        // --------------------------
        public string Value => ToString();

        public override string ToString()
        {
            // Pads the year to four digits and the month and day to two, e.g. 1401, 1, 9 gives
            // "1401/01/09", the form the parser reads back.
            return string.Format(
                "{0:0000}/{1:00}/{2:00}",
                Year,
                Month,
                Day
            );
        }

        public DateTime ToGregorian()
        {
            // Out-of-range components make PersianCalendar throw here, because the constructor
            // does not check them.
            return Calendar.ToDateTime(Year, Month, Day, 0, 0, 0, 0);
        }

        public static PersianDate FromGregorian(DateTime date)
        {
            return new PersianDate(
                Calendar.GetYear(date),
                Calendar.GetMonth(date),
                Calendar.GetDayOfMonth(date)
            );
        }

        public static PersianDate Today()
        {
            // Uses local time, so the result follows the machine's time zone.
            return FromGregorian(DateTime.Now);
        }

        public static PersianDate Parse(string text)
        {
            return PersianDateParser.Parse(text);
        }

        public bool IsValid => PersianDateValidator.IsValid(Year, Month, Day);

        public static bool TryParse(
            string text,
            out PersianDate date
        )
        {
            // Any exception from Parse, whether blank input, a wrong part count, non-numeric parts
            // or an impossible date, becomes false with a null date.
            try
            {
                date = Parse(text);
                return true;
            }
            catch
            {
                date = null;
                return false;
            }
        }

        public static PersianDate Empty => null;
    }
}
