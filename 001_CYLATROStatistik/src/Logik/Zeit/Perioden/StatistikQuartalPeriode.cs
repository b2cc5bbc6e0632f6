/*
 * Lists distinct quarter numbers from DateTimeFunktionen.Quartal in first-met order, ignoring the
 * year.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikQuartalPeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Quartal;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            // Integer division rounds down to the quarter's first month: May (5) gives (5 - 1) / 3
            // = 1, and 1 * 3 + 1 = 4, which is April. Starting there keeps a 3-month step from
            // overshooting bis. From 31 March, for instance, the next step would land on 30 June
            // and skip a bis of 1 April.
            for (var titel = new DateTime(von.Year, (von.Month - 1) / 3 * 3 + 1, 1);
                titel <= bis;
                titel = titel.AddMonths(3))
            {
                int q = DateTimeFunktionen.Quartal(titel);
                if (!neueListe.Contains(q))
                {
                    neueListe.Add(q);
                }
            }

            return neueListe;
        }
    }
}
