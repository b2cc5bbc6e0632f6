/*
 * Lists distinct calendar week numbers between von and bis without the year, so a week number that
 * occurs in two years appears once.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public class StatistikKalenderwochePeriode : StatistikZeitPeriodeBase
    {
        public override ZeitPeriodenTyp PeriodenTyp => ZeitPeriodenTyp.Kalenderwoche;

        public override List<object> ErzeugeIntervalle(DateTime von, DateTime bis)
        {
            var neueListe = new List<object>();
            // The loop starts on the Monday on or before von, at midnight. DayOfWeek counts Sunday
            // as 0, so (d + 6) % 7 is the number of days since Monday: 6 for a Sunday, 2 for a
            // Wednesday.
            for (var titel = von.Date.AddDays(-(((int)von.DayOfWeek + 6) % 7));
                titel <= bis;
                titel = titel.AddDays(7))
            {
                int kw = DateTimeFunktionen.Kalenderwoche(titel);
                // List<object>.Contains compares boxed ints by value, so repeats are skipped and
                // the first-seen order is kept.
                if (!neueListe.Contains(kw))
                {
                    neueListe.Add(kw);
                }
            }

            return neueListe;
        }
    }
}
