/*
 * Holds a period kind and a count and moves a date back by that many periods. FrequenzDateTime
 * applies instances of it after snapping a date to a period boundary.
 */
using CYLATRO.Statistik.Resources;
using System;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Baustein
{
    public class FrequenzEinheit : IEquatable<FrequenzEinheit>
    {
        public FrequenzEinheit()
        {
        }
        public FrequenzEinheit(FrequenzDateTime.FrequenzIntervall frequenz, int wert)
        {
            Frequenz = frequenz;
            Wert = wert;
        }

        public FrequenzDateTime.FrequenzIntervall Frequenz { get; set; }
        public int Wert { get; set; }

        public bool Equals(FrequenzEinheit? other)
        {
            // A null other is never equal; otherwise both count and kind must match.
            if (other == null) return false;

            return this.Wert.Equals(other.Wert) &&
                this.Frequenz.Equals(other.Frequenz);
        }

        public DateTime Anwenden(DateTime datum)
        {
            // Only the term whose kind matches Frequenz is nonzero, so one shift applies. A
            // positive Wert goes back and a negative one goes forward. E.g. Quartal with Wert 2 is
            // AddMonths(-6). Keine changes nothing.
            return datum.AddYears(0 - (Frequenz == FrequenzDateTime.FrequenzIntervall.Jahr ? Wert : 0))
                .AddMonths(0 - (Frequenz == FrequenzDateTime.FrequenzIntervall.Quartal ? Wert * 3 : 0))
                .AddMonths(0 - (Frequenz == FrequenzDateTime.FrequenzIntervall.Monat ? Wert : 0))
                .AddDays(0 - (Frequenz == FrequenzDateTime.FrequenzIntervall.Woche ? Wert * 7 : 0))
                .AddDays(0 - (Frequenz == FrequenzDateTime.FrequenzIntervall.Tag ? Wert : 0));
        }
    }
}
