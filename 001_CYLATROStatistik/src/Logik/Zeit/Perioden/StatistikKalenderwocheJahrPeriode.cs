/*
 * Lists dates from von up to bis, one per 7-day step, for grouping by calendar week together with
 * the year.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikKalenderwocheJahrPeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.KalenderwocheJahr;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            for (var titel = von;
                titel <= bis;
                titel = titel.AddDays(7))
            {
                // Reassigning the loop variable replaces it with what
                // DateTimeFunktionen.KalenderwochenStart returns before adding it. The next step
                // then adds 7 days to that value, not to the original date.
                titel = DateTimeFunktionen.KalenderwochenStart(titel);
                neueListe.Add(titel);
            }

            return neueListe;
        }
    }
}
