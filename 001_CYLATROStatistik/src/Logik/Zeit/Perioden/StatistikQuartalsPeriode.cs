/*
 * Maps a date to its calendar quarter, labels it like "2. Quartal 2024", and builds the quarter's
 * interval and its neighbours, with an id from DateTimeFunktionen.EindeutigeQuartalId.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.Zeit.Intervalle;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikQuartalsPeriode : StatistikZeitPeriodeBase
    {
        public override string BennenePeriode(DateTime datum) => $"{Quartal(datum)}. Quartal {datum.Year}";

        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Quartal;

        public override string Name => "Quartal";

        private int Quartal(DateTime datum)
        {
            // Integer division maps months 1 to 3 to quarter 1, months 4 to 6 to quarter 2, and so
            // on: May gives (5 + 2) / 3 = 2.
            int quartal = (datum.Month + 2) / 3;
            return quartal;
        }

        public override DateTime PeriodeBeginn(DateTime datum)
        {
            int quartal = (datum.Month + 2) / 3;
            // Same quarter formula; the quarter's first month is quartal * 3 - 2, so quarter 2
            // starts in month 4.
            return new DateTime(datum.Year, quartal * 3 - 2, 1);
        }

        /// <summary>
        /// Quarter start plus three months minus one second: any date in May 2024 ends at
        /// 2024-06-30 23:59:59.
        /// </summary>
        public override DateTime PeriodeEnde(DateTime datum) => new DateTime(datum.Year, Quartal(datum) * 3 - 2, 1).AddMonths(3).AddSeconds(-1);

        public override StatistikZeitIntervall NaechstesIntervall(StatistikZeitIntervall datum)
        {
            DateTime dt = PeriodeBeginn(datum.Beginn).AddMonths(3);
            return ErzeugeIntervall(dt);
        }

        public override StatistikZeitIntervall VorherigesIntervall(StatistikZeitIntervall datum)
        {
            DateTime dt = PeriodeBeginn(datum.Beginn).AddMonths(-3);
            return ErzeugeIntervall(dt);
        }
        public override StatistikZeitIntervall ErzeugeIntervall(DateTime datum)
        {
            return new StatistikZeitIntervall()
            {
                Name = BennenePeriode(datum),
                Beginn = PeriodeBeginn(datum),
                Ende = PeriodeEnde(datum),
                Datum = DateTimeFunktionen.EindeutigeQuartalId(datum)
            };
        }
    }
}
