/*
 * Computes the start and end of the calendar period that contains a reference date (or the current
 * local time when none is given) and then shifts that result by a list of relative units. Each
 * method first snaps the date to a year, quarter, month, Monday-based week or day. The start is
 * the first instant of that period. The end is that first instant plus one period, minus one
 * second. Each FrequenzEinheit in the list is then applied in list order through Anwenden, each
 * working on the previous result. Keine returns the day's bounds at once and never applies the
 * list.
 */
using CYLATRO.Statistik.Resources;
using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Baustein
{
    public class FrequenzDateTime
    {
        public DateTime BerechneBeginn(DateTime? ausgangsDatum, List<FrequenzEinheit> relativBeginn, FrequenzIntervall frequenz)
        {
            DateTime v = ausgangsDatum ?? DateTime.Now;

            switch (frequenz)
            {
                // Keine returns midnight of the reference day straight away, so relativBeginn is
                // ignored for it.
                case FrequenzIntervall.Keine: return new DateTime(v.Year, v.Month, v.Day);
                case FrequenzIntervall.Jahr: v = new DateTime(v.Year, 1, 1); break;
                // Maps the month to the first month of its quarter, e.g. May: (5 + 2) / 3 = 2, 3 *
                // 2 - 2 = 4, giving 1 April; December: 14 / 3 = 4, giving 1 October.
                case FrequenzIntervall.Quartal: var erQuartal = (v.Month + 2) / 3; v = new DateTime(v.Year, (3 * erQuartal) - 2, 1); break;
                case FrequenzIntervall.Monat: v = new DateTime(v.Year, v.Month, 1); break;
                // Walks back to Monday at midnight, like the other cases.
                case FrequenzIntervall.Woche: v = v.Date; while (v.DayOfWeek != System.DayOfWeek.Monday) { v = v.AddDays(-1); } break;
                case FrequenzIntervall.Tag: v = new DateTime(v.Year, v.Month, v.Day); break;
                // Any value outside the enum members throws, with the message formatted from the
                // resource text.
                default: throw new ArgumentOutOfRangeException(string.Format(AuswertungsEinstellungenResources.Error_Intervall_Zuordnen,frequenz));
            }



            // Shifts run only after snapping, and an empty list leaves the snapped date unchanged;
            // a null list throws when enumerated.
            foreach (var einheitBeginn in relativBeginn)
            {
                v = einheitBeginn.Anwenden(v);
            }
            return v;
        }

        public DateTime BerechneEnde(DateTime? ausgangsDatum, List<FrequenzEinheit> relativEnde, FrequenzIntervall frequenz)
        {
            DateTime v = ausgangsDatum ?? DateTime.Now;

            switch (frequenz)
            {
                case FrequenzIntervall.Keine:
                    v = new DateTime(v.Year, v.Month, v.Day);
                    v = v.AddDays(1);
                    // Keine yields 23:59:59 of the reference day and skips relativEnde.
                    return v.AddSeconds(-1);

                case FrequenzIntervall.Jahr:
                    v = new DateTime(v.Year, 1, 1);
                    v = v.AddYears(1);
                    // E.g. any date in 2024 gives 1 Jan 2025 minus one second, 31 Dec 2024
                    // 23:59:59.
                    v = v.AddSeconds(-1);
                    break;

                case FrequenzIntervall.Quartal:
                    int abQuartal = (v.Month + 2) / 3;
                    v = new DateTime(v.Year, 3 * abQuartal - 2, 1);
                    v = v.AddMonths(3);
                    // E.g. May: 1 April plus three months is 1 July, minus one second is 30 June
                    // 23:59:59.
                    v = v.AddSeconds(-1);
                    break;

                case FrequenzIntervall.Monat:
                    v = new DateTime(v.Year, v.Month, 1);
                    v = v.AddMonths(1);
                    v = v.AddSeconds(-1);
                    break;

                case FrequenzIntervall.Woche:
                    v = v.Date;
                    while (v.DayOfWeek != System.DayOfWeek.Monday)
                    {
                        v = v.AddDays(-1);
                    }
                    // The end is based on the Monday at midnight.
                    v = v.AddDays(7);
                    v = v.AddSeconds(-1);
                    break;

                case FrequenzIntervall.Tag:
                    v = new DateTime(v.Year, v.Month, v.Day);
                    v = v.AddDays(1);
                    v = v.AddSeconds(-1);
                    break;

                default:
                    throw new ArgumentOutOfRangeException(string.Format(AuswertungsEinstellungenResources.Error_Intervall_Zuordnen, frequenz));
            }

            // The relative shift works on the already computed 23:59:59 end value, so month and
            // year shifts go through AddMonths/AddYears day clamping.
            foreach (var einheitEnde in relativEnde)
            {
                v = einheitEnde.Anwenden(v);
            }
            return v;
        }
        public enum FrequenzIntervall
        {
            Keine,
            Jahr,
            Quartal,
            Monat,
            Woche,
            Tag
        }
    }
}
