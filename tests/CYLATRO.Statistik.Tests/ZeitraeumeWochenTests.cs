/*
 * For Tuesday 5 January 2021 in de-DE, offset -1 must give Monday 28 December 2020, the previous
 * week's Monday, across the year boundary.
 */
using System.Globalization;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;

namespace CYLATRO.Statistik.Tests
{
    public class ZeitraeumeWochenTests
    {
        [Fact]
        public void S4_Zeitraeume_LastWeekInEarlyJanuaryStartsOnTheMondayBefore()
        {
            Assert.Equal(new DateTime(2020, 12, 28), DateTimeFunktionen.FirstDateOfWeek(new DateTime(2021, 1, 5), -1, new CultureInfo("de-DE")));
        }
    }
}
