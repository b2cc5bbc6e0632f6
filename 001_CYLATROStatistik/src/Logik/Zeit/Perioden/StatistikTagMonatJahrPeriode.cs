/*
 * Lists every day from von to bis inclusive as DateTime values. Each entry keeps von's time of
 * day, so a bis earlier in the day than that time leaves out its own date.
 */
using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden;

public class StatistikTagMonatJahrPeriode : StatistikZeitPeriodeBase
{
    public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.TagMonatJahr;

    public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
    {
        var neueListe = new List<object>();
        for (var titel = von;
            titel <= bis;
            titel = titel.AddDays(1))
        {
            neueListe.Add(titel);
        }

        return neueListe;
    }
}
