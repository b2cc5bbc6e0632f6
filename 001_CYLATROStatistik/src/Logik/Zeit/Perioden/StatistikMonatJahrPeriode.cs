using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden;

public class StatistikMonatJahrPeriode : StatistikZeitPeriodeBase
{
    public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.MonatJahr;

    public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
    {
        var neueListe = new List<object>();
        for (var titel = new DateTime(von.Year, von.Month, 1);
            titel <= bis;
            titel = titel.AddMonths(1))
        {
            // Day and time are dropped. Stepping starts at the first of the start month,
            // so each entry is the first of its month.
            neueListe.Add(new DateTime(titel.Year, titel.Month, 1));
        }

        return neueListe;
    }
}
