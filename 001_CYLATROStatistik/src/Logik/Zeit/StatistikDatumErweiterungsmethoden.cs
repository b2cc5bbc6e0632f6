/*
 * Returns the date of the latest startOfWeek weekday on or before dt, at midnight.
 */
using System;
using System.Diagnostics;

namespace CYLATRO.Statistik.Logik.Zeit
{
    internal static class StatistikDatumErweiterungsmethoden
    {
        public static DateTime Wochenanfang(this DateTime dt, DayOfWeek startOfWeek = DayOfWeek.Monday)
        {
            // Example with a Monday start and dt on a Sunday: 0 - 1 = -1, plus 7 gives 6, so the
            // date moves six days back to Monday.
            int diff = (int)dt.DayOfWeek - (int)startOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }

            var montag = dt.AddDays(-1 * diff).Date;
            var zeitrein = new DateTime(montag.Year, montag.Month, montag.Day);
            // Checks that the result really falls on startOfWeek.
            Trace.Assert(zeitrein.DayOfWeek == startOfWeek);

            return zeitrein;
        }
    }
}
