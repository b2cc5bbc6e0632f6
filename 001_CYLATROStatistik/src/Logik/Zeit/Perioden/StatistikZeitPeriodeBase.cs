/*
 * Base class for the period kinds. Each kind names its ZeitPeriodenTyp and turns a date range into
 * a list of group values.
 */
using System;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Zeit.Perioden
{
    public abstract class StatistikZeitPeriodeBase : IEquatable<StatistikZeitPeriodeBase>
    {
        public abstract ZeitPeriodenTyp PeriodenTyp { get; }

        public abstract List<object> ErzeugeIntervalle(DateTime von, DateTime bis);

        /// <summary>
        /// Only the period type is compared, so two instances of the same kind are equal.
        /// </summary>
        public bool Equals(StatistikZeitPeriodeBase? other)
        {
            return other != null && other.PeriodenTyp == this.PeriodenTyp;
        }
    }
}
