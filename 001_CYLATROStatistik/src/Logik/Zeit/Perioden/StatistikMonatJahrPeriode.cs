using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden;

public class StatistikMonatJahrPeriode : StatistikZeitPeriodeBase
{
    public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.MonatJahr;

    public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
    {
        var neueListe = new List<object>();
        for (var titel = von;
            titel <= bis;
            titel = titel.AddMonths(1))
        {
            // Day and time are dropped. AddMonths clamps the day, so 31 Jan 2024 steps to 29 Feb
            // and then 29 Mar, but each entry is still the first of its month.
            neueListe.Add(new DateTime(titel.Year, titel.Month, 1));
        }

        return neueListe;
    }
}
