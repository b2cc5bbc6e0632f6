/*
 * Lists distinct day-of-month numbers in first-met order, stepping one day at a time from von to
 * bis.
 */
using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikTagPeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Tag;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            for (var titel = von;
                titel <= bis;
                titel = titel.AddDays(1))
            {
                // Example: 30 January to 2 February gives 30, 31, 1, 2. Over longer ranges the
                // numbers keep their first position.
                if (!neueListe.Contains(titel.Day))
                {
                    neueListe.Add(titel.Day);
                }
            }

            return neueListe;
        }
    }
}
