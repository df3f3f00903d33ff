/*
 * Converts Gregorian dates and the current clock into Persian (Solar Hijri) calendar strings for
 * display and record stamping, and turns a compact Persian date string back into a DateTime.
 * MiladiToSamsi does the conversion. DateTimeSabt and DateSabtData call it with today's date in
 * its slash form, while the time helpers format DateTime.Now directly. Asking MiladiToSamsi for
 * the slash form also writes a digits-only copy into VarPublic.StrDateBackup as a side effect.
 */
using System;
using System.Windows.Forms;
using System.Globalization; 

namespace BrameZa
{
    class DatePersianToday
    {
        /// <summary>
        /// PersianCalendar splits the Gregorian date into Persian year, month, day and weekday, and
        /// typeDate picks the output; any typeDate outside 1 to 5 returns an empty string. An
        /// invalid Gregorian date makes the DateTime constructor throw.
        /// </summary>
        public static string MiladiToSamsi(int yyyy, int mm, int dd,int typeDate)
        {
            //typeDate:1=date(1391/02/02), 2=weekday, day and month name, 3=only weekday name, 4=only month name, 5=only day
            DateTime dt = new DateTime(yyyy, mm, dd);
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            int Year = Convert.ToInt32(pc.GetYear(dt)), Month = Convert.ToInt32(pc.GetMonth(dt)), 
                day = Convert.ToInt32(pc.GetDayOfMonth(dt)), day2 =Convert.ToInt32(pc.GetDayOfWeek(dt));
            // Indices follow the DayOfWeek value that GetDayOfWeek returns, where Sunday is 0 and
            // Saturday is 6, so Saturday's name sits at index 6.
            string[] Day = new string[8];
            // Slot 0 stays unused because Persian months run 1 to 12 and are used directly as
            // indices.
            string[] monthName = new string[13];
            string FinalDate = "";
            Day[6] = "شنبه";
            Day[0] = "یکشنبه";
            Day[1] = "دوشنبه";
            Day[2] = "سه شنبه";
            Day[3] = "چهارشنبه";
            Day[4] = "پنجشنبه";
            Day[5] = "جمعه";
            Day[7] = "";
            monthName[1] = "فروردین";
            monthName[2] = "اردیبهشت";
            monthName[3] = "خرداد";
            monthName[4] = "تیر";
            monthName[5] = "مرداد";
            monthName[6] = "شهریور";
            monthName[7] = "مهر";
            monthName[8] = "آبان";
            monthName[9] = "آذر";
            monthName[10] = "دی";
            monthName[11] = "بهمن";
            monthName[12] = "اسفند";

            string strYear = "", strMonth = "", strDay = "";

            // Only one zero is prepended, so values under 10 become two digits; for example month
            // 2 becomes "02".
            if (Year < 10) strYear = "0";
            if (Month < 10) strMonth = "0";
            if (day < 10) strDay = "0";

            strYear = strYear + Convert.ToString(Year);

            strMonth = strMonth + Convert.ToString(Month);

            strDay = strDay + Convert.ToString(day);
            if (typeDate == 1)
            {
                FinalDate = strYear + "/" + strMonth + "/" + strDay;

                // For 1391/02/02 this stores "13910202", the same padded parts without separators.
                VarPublic.StrDateBackup = strYear + strMonth + strDay;
            }
            else if (typeDate == 2)
                FinalDate = Day[day2] + " " + Convert.ToString(day) + " " + monthName[Month] + " ";
            else if (typeDate == 3)
                FinalDate = Day[day2];
            else if (typeDate == 4)
                FinalDate = monthName[Month];
            else if (typeDate == 5)
                FinalDate = Convert.ToString(day);
             return FinalDate;
        }
        public static string DateTimeSabt()
        { string pDateSabt = "";
            pDateSabt = MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,1);

            string strdat;
            strdat = DateTime.Now.Hour.ToString();
            // Hour runs 0 to 23, so a length of 1 means a single digit that needs a leading zero;
            // e.g. 9 becomes "09".
            if (strdat.Length == 1)
            {
                strdat = "0" + strdat;
            }
            string Times = strdat + ":";
            strdat = DateTime.Now.Minute.ToString();
            if (strdat.Length == 1)
            {
                strdat = "0" + strdat;
            }
            Times += strdat;


            // Date and time are joined with a hyphen, giving for example "1391/02/02-09:05".
            pDateSabt = pDateSabt + "-" + Times;
          
             return pDateSabt;


        }
        public static string DateSabtData()
        {
            string strdat="";
            strdat = MiladiToSamsi(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,1);
            return strdat;
        }
        public static string TimeSabtData()
        {
            // Unlike TimeKamel, this uses the 24-hour format with seconds, e.g. "09:05:07".
            string strdat = DateTime.Now.ToString("HH:mm:ss");
            return strdat;
        }
        public static string TimeKamel()
        {
            string strdat;
            strdat = DateTime.Now.Hour.ToString();
            string Times;
            if (strdat.Length == 1)
                Times = "0" + strdat;
            else
                Times = strdat;

            strdat = DateTime.Now.Minute.ToString();
            if (strdat.Length == 1)
            {
                strdat = "0" + strdat;
            }
            Times = Times + ":" + strdat;
             return Times;
        }
        public static DateTime shamsitomiladi(string s)
        {
            // The year comes from the first four characters and the day from the last two, so s
            // must hold at least that many; Convert.ToInt32 throws on parts that are not digits.
            string year = VarPublic.Left(s, 4), Month = VarPublic.Mid(s,5, 2) , day = VarPublic.Right(s, 2);

            DateTime des;
             System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();

            // Hour, minute, second and millisecond are zero, so the result is midnight of that
            // Persian date in Gregorian terms.
            des = pc.ToDateTime(Convert.ToInt32(year), Convert.ToInt32(Month), Convert.ToInt32(day), 0, 0, 0, 0);

            return des;
        }
        public static string ChangeDateWindows(string StrYear, string StrMonth, string StrDay)
        {
            string FinalDate = "";
         
            
            return FinalDate;

        }
    }
}
