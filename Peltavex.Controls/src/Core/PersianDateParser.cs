/*
 * Turns a slash- or hyphen-separated year/month/day string into a PersianDate and throws a plain
 * Exception for each kind of failure; PersianDate.TryParse relies on these throws to report false.
 */
using System;

namespace Peltavex.Controls.Core
{
    internal static class PersianDateParser
    {
        // --------------------------
        // Parse
        // --------------------------
        internal static PersianDate Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                throw new Exception("تاریخ وارد نشده است.");

            text = text.Trim();

            // ---------------------------
            // Supported formats:
            // 1401/12/19
            // 1401/1/9
            // 1401-12-19
            // ---------------------------
            text = text.Replace("-", "/");

            string[] parts = text.Split('/');

            // Exactly three parts are required, so the compact form 14011225 fails here; the edit
            // control splits that form before parsing.
            if (parts.Length != 3)
                throw new Exception(
                    "فرمت تاریخ صحیح نیست."
                );

            // Convert.ToInt32 throws on empty or non-numeric parts, such as the empty middle of
            // "1401//9", and on values beyond int range; these exceptions pass through unchanged.
            int year = Convert.ToInt32(parts[0]);
            int month = Convert.ToInt32(parts[1]);
            int day = Convert.ToInt32(parts[2]);

            if (
                !PersianDateValidator.IsValid(
                    year,
                    month,
                    day
                )
            )
            {
                throw new Exception(
                    "تاریخ معتبر نیست."
                );
            }

            return new PersianDate(
                year,
                month,
                day
            );
        }
    }
}
