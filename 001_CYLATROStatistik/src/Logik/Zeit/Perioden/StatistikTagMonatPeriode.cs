/*
 * Lists distinct "MM.dd" strings for each day from von to bis without the year, so the same
 * calendar day in different years appears once.
 */
using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikTagMonatPeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.TagMonat;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            for (var titel = von;
                titel <= bis;
                titel = titel.AddDays(1))
            {
                // Month comes first and both parts are padded to two digits, so 5 March gives
                // "03.05" and the strings sort correctly as text.
                string val = titel.Month.ToString("D2") + "." + titel.Day.ToString("D2");
                if (!neueListe.Contains(val))
                {
                    neueListe.Add(val);
                }
            }

            return neueListe;
        }
    }
}
