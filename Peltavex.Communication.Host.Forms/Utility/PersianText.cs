using System.Text;
using System.Text.RegularExpressions;

namespace Peltavex.Utility.Common
{
    /// <summary>Clean-up of typed Persian text and Iranian mobile numbers.</summary>
    public static class PersianText
    {
        /// <summary>Arabic Yeh and Kaf become the Persian letters; the text is trimmed.</summary>
        public static string Normalize(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            return text.Replace('\u064A', '\u06CC').Replace('\u0649', '\u06CC').Replace('\u0643', '\u06A9').Trim();
        }

        /// <summary>
        /// Persian/Arabic digits become Latin, everything but digits is dropped, and the
        /// country prefix (98 / 0098) or a missing leading zero is turned into 09........
        /// </summary>
        public static string NormalizeMobile(string mobile)
        {
            if (string.IsNullOrWhiteSpace(mobile))
                return string.Empty;
            var digits = new StringBuilder();
            foreach (char c in mobile)
            {
                if (c >= '\u06F0' && c <= '\u06F9')
                    digits.Append((char)('0' + (c - '\u06F0')));
                else if (c >= '\u0660' && c <= '\u0669')
                    digits.Append((char)('0' + (c - '\u0660')));
                else if (c >= '0' && c <= '9')
                    digits.Append(c);
            }
            string number = digits.ToString();
            if (number.StartsWith("0098"))
                number = "0" + number.Substring(4);
            else if (number.StartsWith("98") && number.Length == 12)
                number = "0" + number.Substring(2);
            else if (number.StartsWith("9") && number.Length == 10)
                number = "0" + number;
            return number;
        }

        public static bool IsValidMobile(string mobile)
        {
            return !string.IsNullOrEmpty(mobile) && Regex.IsMatch(mobile, @"^09\d{9}$");
        }
    }
}
