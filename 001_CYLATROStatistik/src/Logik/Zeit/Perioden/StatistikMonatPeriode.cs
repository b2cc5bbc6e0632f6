/*
 * Lists distinct month numbers in first-met order. It steps monthly from the first of von's month
 * to bis, so any range yields at most twelve entries.
 */
using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikMonatPeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Monat;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            for (var titel = new DateTime(von.Year, von.Month, 1);
                titel <= bis;
                titel = titel.AddMonths(1))
            {
                // Boxed ints compare by value. Example: November 2023 to February 2024 gives 11,
                // 12, 1, 2.
                if (!neueListe.Contains(titel.Month))
                {
                    neueListe.Add(titel.Month);
                }
            }

            return neueListe;
        }
    }
}
