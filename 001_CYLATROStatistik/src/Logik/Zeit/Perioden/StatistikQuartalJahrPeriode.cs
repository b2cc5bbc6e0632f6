using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikQuartalJahrPeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.QuartalJahr;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            for (var titel = new DateTime(von.Year, (von.Month - 1) / 3 * 3 + 1, 1);
                titel <= bis;
                titel = titel.AddMonths(3))
            {
                // One entry per three-month step from the start of von's quarter, with no deduplication. The value comes
                // from EindeutigeQuartalId, unlike the plain quarter number used by
                // StatistikQuartalPeriode.
                neueListe.Add(DateTimeFunktionen.EindeutigeQuartalId(titel));
            }

            return neueListe;
        }
    }
}
