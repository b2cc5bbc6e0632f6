/*
 * Holds a time span as separate integer parts that StatistikDatum.Addiere adds one after another.
 */
namespace CYLATRO.Statistik.Logik.Zeit.Intervalle
{
    public class StatistikZeitdauer
    {
        public StatistikZeitdauer()
        {
        }

        /// <summary>
        /// Each part is subtracted on its own, without borrowing, so parts can be negative. From
        /// 2023-12-31 to 2024-01-01 this gives Jahre 1, Monate -11, Tage -30.
        /// </summary>
        public StatistikZeitdauer(StatistikDatum beginn, StatistikDatum ende)
        {
            Jahre = ende.Jahr - beginn.Jahr;
            Monate = ende.Monat - beginn.Monat;
            Tage = ende.Tag - beginn.Tag;
            Stunden = ende.Stunde - beginn.Stunde;
            Minuten = ende.Minute - beginn.Minute;
            Sekunden = ende.Sekunde - beginn.Sekunde;
        }

        public int Jahre { get; set; }

        public int Monate { get; set; }

        public int Tage { get; set; }

        public int Stunden { get; set; }

        public int Minuten { get; set; }

        public int Sekunden { get; set; }
    }
}
