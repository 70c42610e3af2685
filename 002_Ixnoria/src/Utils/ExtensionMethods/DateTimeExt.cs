/*
 * Formats dates as day.month.year text, with variants that add a suffix, a short time or an HTML
 * wrapper, and also trims a date to its month and packs a date into an integer. Both format fields
 * hold the same pattern, so the obsolete and current formatters produce the same text. The '.' in
 * the pattern is a literal, so the separator does not follow the culture.
 */
using System;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class DateTimeExt
    {
        private static readonly string DATE_FORMAT = "dd.MM.yyyy";
        private static readonly string DATE_FORMAT_WIDTH_DOTS = "dd.MM.yyyy";

        /// <summary>
        /// Only EDateTimeTrim.Months changes the value: day becomes 1 and the time of day is
        /// dropped. Any other trim type returns the input unchanged.
        /// </summary>
        public static DateTime Trim(this DateTime dateTime, EDateTimeTrim trimType = EDateTimeTrim.Months)
        {
            if (trimType == EDateTimeTrim.Months)
            {
                return new DateTime(dateTime.Year, dateTime.Month, 1);
            }

            return dateTime;
        }

        public static string DateToHTMLStringDDMMRRRR(DateTime d)
        {
            // The nobr element keeps the rendered date on one line.
            return "<nobr>" + d.ToStringIxnoriaObsolete() + "</nobr>";
        }

        public static string DateToStringDDMMRRRR(DateTime d)
        {
            return d.ToString("dd.MM.yyyy");
        }

        public static int ConvertDateToInt(this DateTime date)
        {
            // Digits go day, month, year, so day 5 and month 3 give "0503" plus the four-digit
            // year. The leading zero is lost when parsed, and the resulting numbers do not sort
            // chronologically.
            string dtSource = date.Day.ToString("00") + date.Month.ToString("00") + date.Year.ToString("0000");
            int intSourceDate = int.Parse(dtSource);
            return intSourceDate;
        }

        [Obsolete("od 07.2023 używać ToStringIxnoria")]
        public static string ToStringIxnoriaObsolete(this DateTime date)
        {
            string str = date.ToString(DATE_FORMAT);
            return str;
        }

        public static string ToStringIxnoria(this DateTime date)
        {
            string str = date.ToString(DATE_FORMAT_WIDTH_DOTS);
            return str;
        }

        public static string ToStringIxnoriaWithR(this DateTime date)
        {
            // The suffix is appended directly after the year, with no space.
            string str = date.ToString(DATE_FORMAT_WIDTH_DOTS) + "r.";
            return str;
        }

        public static string ToStringWithShortTimeIxnoria(this DateTime date)
        {
            // {1:t} uses the current culture's short time pattern.
            string str = string.Format("{0} {1:t}", date.ToString(DATE_FORMAT_WIDTH_DOTS), date);
            return str;
        }
    }
}
