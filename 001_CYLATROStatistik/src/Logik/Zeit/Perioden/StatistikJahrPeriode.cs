using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikJahrPeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Jahr;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            for (var titel = new DateTime(von.Year, 1, 1);
                titel <= bis;
                titel = titel.AddYears(1))
            {
                // Each step adds a year, starting from von's year, and keeps only the year, so every entry is 1
                // January at midnight, whatever von's day or time.
                neueListe.Add(new DateTime(titel.Year, 1, 1));
            }

            return neueListe;
        }
    }
}
