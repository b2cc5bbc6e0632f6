/*
 * Stores a date and time as separate settable integer parts down to whole seconds, so fractions of
 * a second and the DateTimeKind of the source are dropped. Every calculation rebuilds a DateTime
 * through ErzeugeDatum and returns a new instance instead of changing this one.
 */
using System;
using System.Xml.Serialization;

namespace CYLATRO.Statistik.Logik.Zeit.Intervalle
{
    public class StatistikDatum
    {
        public StatistikDatum(DateTime datum)

        {
            Jahr = datum.Year;
            Monat = datum.Month;
            Tag = datum.Day;
            Stunde = datum.Hour;
            Minute = datum.Minute;
            Sekunde = datum.Second;
        }

        public int Jahr { get; set; }

        public int Monat { get; set; }

        public int Tag { get; set; }

        public int Stunde { get; set; }

        public int Minute { get; set; }

        public int Sekunde { get; set; }

        public DateTime ErzeugeDatum()
        {
            // Throws ArgumentOutOfRangeException if the parts were set to an impossible date, for
            // example Monat 2 with Tag 30.
            return new DateTime(Jahr, Monat, Tag, Stunde, Minute, Sekunde);
        }

        public bool IstKleinerGleich(StatistikDatum datum)
        {
            return ErzeugeDatum() <= datum.ErzeugeDatum();
        }

        public StatistikDatum Addiere(StatistikZeitdauer zeiteinheit)
        {
            var datum = ErzeugeDatum();
            // The parts are added in order from years down to seconds, and month overflow is
            // clamped before the days are added. Example: 2024-01-31 plus 1 month and 1 day gives
            // 2024-02-29, then 2024-03-01.
            datum = datum.AddYears(zeiteinheit.Jahre);
            datum = datum.AddMonths(zeiteinheit.Monate);
            datum = datum.AddDays(zeiteinheit.Tage);
            datum = datum.AddHours(zeiteinheit.Stunden);
            datum = datum.AddMinutes(zeiteinheit.Minuten);
            datum = datum.AddSeconds(zeiteinheit.Sekunden);

            return new StatistikDatum(datum);
        }

        public StatistikDatum AddSekunden(int sekunden)
        {
            return new StatistikDatum(ErzeugeDatum().AddSeconds(sekunden));
        }

        public override string ToString()
        {
            return ErzeugeDatum().ToString();
        }
    }
}
