/*
 * Standard .NET date and time format specifiers collected as named constants, plus one custom
 * 24-hour time pattern.
 */
namespace CYLATRO.Data.Contracts.Annotations
{
    public static class DateTimeDisplayFormat
    {
        public const string ShortDate = "d";
        public const string LongDate = "D";
        public const string ShortTime = "t";
        public const string LongTime = "T";
        public const string FullDateShortTime = "f";
        public const string FullDateLongTime = "F";
        public const string GeneralDateShortTime = "g";
        public const string GeneralDateLongTime = "G";
        /// <summary>
        /// On its own, "m" is the month-day pattern, but inside a custom pattern such as
        /// HourTimeFormat "mm" means minutes.
        /// </summary>
        public const string MonthDay = "m";
        public const string RFC1123 = "r";
        public const string SortableDateTime = "s";
        public const string UniversalSortableDateTime = "u";
        public const string YearMonth = "y";

        /// <summary>
        /// "HH" uses the 24-hour clock, so 2:05 pm renders as "14:05".
        /// </summary>
        public const string HourTimeFormat = "HH:mm";
    }
}
