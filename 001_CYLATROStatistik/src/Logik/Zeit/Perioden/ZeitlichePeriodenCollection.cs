/*
 * Gives access to the four calendar period kinds and maps a column selection type to one of them.
 */
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public static class ZeitlichePeriodenCollection
    {
        /// <summary>
        /// Each read creates a new instance, so two reads never return the same object.
        /// </summary>
        public static StatistikJahresPeriode JahresPeriode { get{ return new StatistikJahresPeriode(); } }
        public static StatistikMonatsPeriode MonatsPeriode { get { return new StatistikMonatsPeriode(); } }
        public static StatistikQuartalsPeriode QuartalsPeriode { get { return new StatistikQuartalsPeriode(); } }
        public static StatistikTagesPeriode TagesPeriode { get { return new StatistikTagesPeriode(); } }



        /// <summary>
        /// The separate ifs test distinct enum values, so at most one assigns per. Any other type
        /// leaves per null and returns false.
        /// </summary>
        public static bool TryFindByTyp(SpaltenAuswahlTyp typ, out StatistikZeitPeriodeBase per)
        {
            per = null;
            if (typ == SpaltenAuswahlTyp.Monat)
            {
                per = MonatsPeriode;
            }

            if (typ == SpaltenAuswahlTyp.Tag)
            {
                per = TagesPeriode;
            }

            if (typ == SpaltenAuswahlTyp.Quartal)
            {
                per = QuartalsPeriode;
            }

            if (typ == SpaltenAuswahlTyp.Jahr)
            {
                per = JahresPeriode;
            }
            return per != null;
        }
    }
}
