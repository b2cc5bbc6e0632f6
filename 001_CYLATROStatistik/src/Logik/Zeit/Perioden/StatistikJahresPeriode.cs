/*
 * Maps any date to the calendar year containing it, labels it with the four-digit year, and builds
 * that year's interval and its neighbours. ErzeugeIntervall combines the label, begin, end and an
 * id from DateTimeFunktionen.EindeutigeJahrId for the date.
 */
using System;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;
using CYLATRO.Statistik.Logik.Zeit.Intervalle;

// ReSharper disable once CheckNamespace
namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikJahresPeriode : StatistikZeitPeriodeBase
    {
        private readonly DatumJahrMapping _mapping = new DatumJahrMapping();

        public override string BennenePeriode(DateTime datum) => datum.ToString("yyyy");

        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Jahr;

        public override string Name => "Jahr";

        public override DateTime PeriodeBeginn(DateTime datum) => new DateTime(datum.Year, 1, 1);

        /// <summary>
        /// The end is the last second of the year: 2023-06-15 becomes 2024-01-01 00:00:00 minus one
        /// second, which is 2023-12-31 23:59:59.
        /// </summary>
        public override DateTime PeriodeEnde(DateTime datum)
        {
            DateTime dt = new DateTime(datum.Year, 1, 1);
            dt = dt.AddYears(1);
            return dt.AddSeconds(-1);
        }

        public override StatistikZeitIntervall NaechstesIntervall(StatistikZeitIntervall datum)
        {
            DateTime dt;
            DateTime beginnIntervall = datum.Beginn;
            // Normalising to 1 January first makes the next interval start exactly one year after
            // this interval's start, whatever day Beginn holds.
            beginnIntervall = new DateTime(beginnIntervall.Year, 1, 1);

            dt = beginnIntervall.AddYears(1);
            return ErzeugeIntervall(dt);
        }

        public override StatistikZeitIntervall VorherigesIntervall(StatistikZeitIntervall  datum)
        {
            // Steps back one year from the year's first day, so any date in 2023 yields the 2022
            // interval.
            DateTime previousDate = PeriodeBeginn(datum.Beginn).AddYears(-1);
            return ErzeugeIntervall(previousDate);
        }

        public override StatistikZeitIntervall ErzeugeIntervall(DateTime datum)
        {
            return new StatistikZeitIntervall()
            {
                Name = BennenePeriode(datum),
                Beginn = PeriodeBeginn(datum),
                Ende = PeriodeEnde(datum),
                Datum = DateTimeFunktionen.EindeutigeJahrId(datum)
            };
        }
    }
}
