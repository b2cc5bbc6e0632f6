/*
 * Pairs a start and an end StatistikDatum. IntervallDauer computes the part-wise span anew on each
 * read.
 */
namespace CYLATRO.Statistik.Logik.Zeit.Intervalle
{
    public class ZeitIntervall
    {
        public ZeitIntervall(StatistikDatum datumBeginn, StatistikDatum datumEnde)
        {
            Beginn = datumBeginn;
            Ende = datumEnde;
        }

        public StatistikDatum Beginn { get; }

        public StatistikDatum Ende { get; }

        public StatistikZeitdauer IntervallDauer => new StatistikZeitdauer(Beginn, Ende);

        /// <summary>
        /// The start is ignored: the interval counts as at or before the date when its end is.
        /// </summary>
        public bool IstKleinerGleich(StatistikDatum datum)
        {
            return Ende.IstKleinerGleich(datum);
        }

        public override string ToString()
        {
            return Beginn + " --> " + Ende;
        }
    }
}
