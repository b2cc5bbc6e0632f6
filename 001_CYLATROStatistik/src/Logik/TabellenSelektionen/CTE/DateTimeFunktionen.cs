/*
 * Extension methods for week, quarter and year boundaries and for labels. The Last methods take
 * the next period's start and subtract one second. Week numbers follow ISO 8601 through
 * GetIso8601WeekOfYear, while week starts depend on the culture passed in or on the current
 * culture.
 */
using System;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE
{
    public static class DateTimeFunktionen
    {
        public static DateTime AddWeeks(this DateTime date, int weekOffset)
        {
            return date.AddDays(7 * weekOffset);
        }

        public static int GetIso8601WeekOfYear(this DateTime date, int weekOffset = 0)
        {
            date = weekOffset != 0 ? date.AddWeeks(weekOffset) : date;

            // ISO gives a date the week of its Thursday. Moving Monday to Wednesday three days
            // forward makes .NET's FirstFourDayWeek rule agree with that, so Monday 31.12.2018 is
            // read as 03.01.2019, week 1.
            if (date.DayOfWeek is DayOfWeek.Monday or DayOfWeek.Tuesday or DayOfWeek.Wednesday)
            {
                date = date.AddDays(3);
            }

            return System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        public static DateTime FirstDateOfQuarter(this DateTime date, int quarter = 0, int monthOffset = 0)
        {
            // A quarter of 0 means the date's own quarter. monthOffset counts whole quarters, and
            // a quarter above 4 pushes the month past 12, which makes the DateTime constructor
            // throw.
            quarter = quarter > 0 ? quarter : date.Quartal();

            quarter--;

            // For example, quarter 2 becomes 1, and 1 * 3 + 1 gives April.
            var startAsInt = (quarter * 3) + 1;

            return new DateTime(date.Year, startAsInt, 1).AddMonths(monthOffset * 3);
        }

        public static DateTime LastDateOfQuarter(this DateTime date, int quarter = 0, int monthOffset = 0)
        {
            var endDate = date.FirstDateOfQuarter(quarter, monthOffset);
            endDate = endDate.AddMonths(3);
            return endDate.AddSeconds(-1);
        }

        public static DateTime FirstDateOfWeek(this DateTime date, int weekOffset = 0, System.Globalization.CultureInfo ci = null)
        {
            ci = ci ?? System.Globalization.CultureInfo.CurrentCulture;

            DateTime isoDate = date.AddWeeks(weekOffset);
            // Jan 1 of the ISO year: the Thursday of the date's week decides the year. With German
            // culture, Wednesday 15.05.2024 gives Thursday 16.05, so Jan 1 is 01.01.2024, a
            // Monday, and dayOffset is 0.
            DateTime jan1 = new DateTime(isoDate.AddDays(3 - ((int)isoDate.DayOfWeek + 6) % 7).Year, 1, 1);
            int dayOffset = (int)ci.DateTimeFormat.FirstDayOfWeek - (int)jan1.DayOfWeek;
            DateTime firstWeekDay = jan1.AddDays(dayOffset);
            int firstWeek = ci.Calendar.GetWeekOfYear(jan1, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
            int weekNum = date.GetIso8601WeekOfYear(weekOffset);

            // Continuing the example, firstWeek is 1 and the ISO week 20 is lowered to 19, so
            // 01.01.2024 plus 133 days gives Monday 13.05.2024.
            if ((firstWeek <= 1 || firstWeek >= 52) && dayOffset >= -3) weekNum--;
            return firstWeekDay.AddDays(weekNum * 7);
        }

        public static DateTime LastDateOfWeek(this DateTime date, int weekOffset = 0, System.Globalization.CultureInfo ci = null)
        {
            DateTime endDate = date.FirstDateOfWeek(weekOffset, ci);
            endDate = endDate.AddDays(7);
            return endDate.AddSeconds(-1);
        }

        public static DateTime FirstDateOfYear(this DateTime date, int yearOffset = 0)
        {
            return new DateTime(date.Year + yearOffset, 1, 1);
        }

        public static DateTime LastDateOfYear(this DateTime date, int yearOffset = 0)
        {
            var endDate = date.FirstDateOfYear(yearOffset);
            endDate = endDate.AddYears(1);
            return endDate.AddSeconds(-1);
        }

        public static int Kalenderwoche(this DateTime datum)
        {
            return datum.GetIso8601WeekOfYear();
        }

        public static DateTime KalenderwochenStart(this DateTime datum)
        {
            // Steps back (weekday - first day + 7) % 7 days and keeps the time of day: with Monday
            // first, a Sunday goes back 6 days.
            return datum.AddDays(-(((int)datum.DayOfWeek - (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7));
        }

        public static int Quartal(this DateTime datum)
        {
            // Uses the month from the current culture's calendar, so for May (5 + 2) / 3 gives 2.
            return (System.Globalization.CultureInfo.CurrentCulture.Calendar.GetMonth(datum) + 2) / 3;
        }

        public static DateTime EindeutigeQuartalId(this DateTime datum)
        {
            // First day of the quarter, so any date in Q2 of 2024 maps to 01.04.2024.
            return new DateTime(datum.Year, (datum.Quartal() * 3) - 2, 1);
        }
    }
}
