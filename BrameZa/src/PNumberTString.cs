using System;

namespace BrameZa
{
    /// <summary>
    /// Persian number to string: the amount in words that the invoice prints fill into their
    /// "CurToAlpha" report variable (SaleFrmFactorBarcode.Printing.cs:746, FrmSefareshTable.Printing.cs:631,
    /// FrmCarpetFactor.Printing.cs:716). Written from those callers; only the whole part of the number is
    /// spelled, and a minus sign is spelled out in front.
    /// </summary>
    class PNumberTString
    {
        private static readonly string[] Yekan = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
        private static readonly string[] Dahgan = { "", "ده", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        private static readonly string[] DahTaBist = { "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        private static readonly string[] Sadgan = { "", "یکصد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        private static readonly string[] Basegan = { "", " هزار", " میلیون", " میلیارد", " تریلیون" };

        public static string GetStr(string StrNumber)
        {
            double d;
            if (!double.TryParse(StrNumber, out d)) return "";
            long n = (long)Math.Truncate(d);
            if (n == 0) return "صفر";
            string sign = n < 0 ? "منفی " : "";
            n = Math.Abs(n);
            string result = "";
            int level = 0;
            while (n > 0 && level < Basegan.Length)
            {
                int three = (int)(n % 1000);
                if (three != 0)
                {
                    string part = ThreeDigits(three) + Basegan[level];
                    result = result == "" ? part : part + " و " + result;
                }
                n /= 1000;
                level++;
            }
            return sign + result;
        }

        private static string ThreeDigits(int n)
        {
            string s = Sadgan[n / 100];
            int rest = n % 100;
            string r;
            if (rest == 0) r = "";
            else if (rest < 10) r = Yekan[rest];
            else if (rest < 20) r = DahTaBist[rest - 10];
            else r = Dahgan[rest / 10] + (rest % 10 != 0 ? " و " + Yekan[rest % 10] : "");
            if (s == "") return r;
            return r == "" ? s : s + " و " + r;
        }
    }
}
