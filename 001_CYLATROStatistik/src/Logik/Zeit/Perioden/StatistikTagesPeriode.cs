/*
 * Day period: each interval spans one calendar day, from midnight to 23:59:59, and is named by its
 * date. Neighbouring intervals come from moving the start date one day forward or back and
 * building a new interval through ErzeugeIntervall, which fills the name, bounds and reference
 * date.
 */
using CYLATRO.Statistik.Logik.Zeit.Intervalle;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikTagesPeriode : StatistikZeitPeriodeBase
    {
        public override string BennenePeriode(System.DateTime datum)
        {
            // Fixed pattern: day 5 of month 3 gives "05.03." followed by the four-digit year,
            // whatever the culture.
            return datum.ToString("dd.MM.yyyy");
        }


        public override string Name
        {
            get
            {
                return "Tag";
            }
        }


        public override System.DateTime PeriodeBeginn(System.DateTime datum)
        {
            // Drops the time of day and keeps the date at midnight.
            return new System.DateTime(datum.Year, datum.Month, datum.Day);
        }


        public override System.DateTime PeriodeEnde(System.DateTime datum)
        {
            // Midnight plus one day minus one second gives 23:59:59 of the same day.
            return new System.DateTime(datum.Year, datum.Month, datum.Day).AddDays(1).AddSeconds(-1);
        }


        public override StatistikZeitIntervall NaechstesIntervall(StatistikZeitIntervall datum)
        {
            // The time part of Beginn is dropped before adding a day, so the result is the next
            // midnight; AddDays handles month and year rollover.
            System.DateTime tag = new System.DateTime(datum.Beginn.Year, datum.Beginn.Month, datum.Beginn.Day).AddDays(1);
            return this.ErzeugeIntervall(tag);
        }


        public override StatistikZeitIntervall VorherigesIntervall(StatistikZeitIntervall datum)
        {
            // Same as the next interval, but one day back.
            System.DateTime tag = new System.DateTime(datum.Beginn.Year, datum.Beginn.Month, datum.Beginn.Day).AddDays(-1);
            return this.ErzeugeIntervall(tag);
        }


        /// <summary>
        /// Datum keeps the full time of the passed value, while Beginn is cut to midnight.
        /// </summary>
        public override StatistikZeitIntervall ErzeugeIntervall(System.DateTime datum)
        {
            return new StatistikZeitIntervall()
            {
                Name = this.BennenePeriode(datum),
                Beginn = this.PeriodeBeginn(datum),
                Ende = this.PeriodeEnde(datum),
                Datum = datum
            };
        }

        public override ZeitPeriodenTyp PeriodenTyp
        {
            get {  return ZeitPeriodenTyp.Tag; }
        }
    }
}
