/*
 * Splits the range between two dates into consecutive intervals of the given period type. The
 * constructor orders the dates so _von is never after _bis. BerechneIntervalle starts with the
 * period's interval containing _von and keeps asking the period for the next one.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.Zeit.Intervalle;
using CYLATRO.Statistik.Logik.Zeit.Perioden;

namespace CYLATRO.Statistik.Logik.Zeit
{
    public class AuswertungsZeitraum
    {
        private StatistikZeitPeriodeBase _zeitPerioden;
        private readonly DateTime _von;
        private readonly DateTime _bis;

        public AuswertungsZeitraum(DateTime von, DateTime bis, StatistikZeitPeriodeBase periode)
        {
            _von = von <= bis ? von : bis;
            _bis = von > bis ? von : bis;
            ZeitPerioden = periode;
        }

        public override string ToString() => $"[{_von}] - [{_bis}]";

        public List<StatistikZeitIntervall> BerechneIntervalle()
        {
            List<StatistikZeitIntervall> intervalle = new List<StatistikZeitIntervall>();

            StatistikZeitIntervall nextIntervall = _zeitPerioden.ErzeugeIntervall(_von);

            // The first interval is added before any check, so the list holds at least one entry
            // even when von equals bis.
            do
            {
                intervalle.Add(nextIntervall);
                nextIntervall = _zeitPerioden.NaechstesIntervall(nextIntervall);
            }
            while (nextIntervall.IstKleinerOderGleich(_bis));

            return intervalle;
        }





        private StatistikZeitPeriodeBase ZeitPerioden
        {
            get => _zeitPerioden;
            set => _zeitPerioden = value;
        }
    }


}
