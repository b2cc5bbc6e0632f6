/*
 * Maps a date to its calendar month, labels it as MM.yyyy, and builds the month's interval and its
 * neighbours, with an id from DateTimeFunktionen.EindeutigeMonatsId.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;
using CYLATRO.Statistik.Logik.Zeit.Intervalle;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikMonatsPeriode : StatistikZeitPeriodeBase
    {
        private readonly DatumJahrMonatMapping _mapping = new DatumJahrMonatMapping();

        public override string BennenePeriode(DateTime datum) => datum.ToString("MM.yyyy");

        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Monat;

        public override string Name => "Monat";

        public override DateTime PeriodeBeginn(DateTime datum) => new DateTime(datum.Year, datum.Month, 1);

        /// <summary>
        /// The end is the month's last second, so DateTime handles month length and leap years:
        /// 2024-02-10 gives 2024-03-01 minus one second, which is 2024-02-29 23:59:59.
        /// </summary>
        public override DateTime PeriodeEnde(DateTime datum)
        {
            DateTime dt = new DateTime(datum.Year, datum.Month, 1);
            dt = dt.AddMonths(1);
            return dt.AddSeconds(-1);
        }

        public override StatistikZeitIntervall NaechstesIntervall(StatistikZeitIntervall datum)
        {
            DateTime dt;
            DateTime beginnIntervall = datum.Beginn;
            // Resetting the day to 1 before AddMonths keeps the next start on the 1st; adding a
            // month directly to 31 January would land on the last day of February instead.
            beginnIntervall = new DateTime(beginnIntervall.Year, datum.Beginn.Month, 1);

            dt = beginnIntervall.AddMonths(1);
            return ErzeugeIntervall(dt);
        }

        public override StatistikZeitIntervall VorherigesIntervall(StatistikZeitIntervall  datum)
        {
            // Stepping back from the 1st also avoids day clamping, so 2024-03-15 yields the
            // February 2024 interval.
            DateTime previousDate = PeriodeBeginn(datum.Beginn).AddMonths(-1);
            return ErzeugeIntervall(previousDate);
        }

        public override StatistikZeitIntervall ErzeugeIntervall(DateTime datum)
        {
            return new StatistikZeitIntervall()
            {
                Name = BennenePeriode(datum),
                Beginn = PeriodeBeginn(datum),
                Ende = PeriodeEnde(datum),
                Datum = DateTimeFunktionen.EindeutigeMonatsId(datum)
            };
        }
    }
}
