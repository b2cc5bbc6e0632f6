/*
 * Compares, equates and hashes shelf-life end dates by calendar day alone, or by the full value
 * when built with time; all three operations use the same projection, so values that are equal
 * always hash alike.
 */
namespace CYLATRO.Data.Contracts
{
    using System;
    using System.Collections.Generic;

    public sealed class ShelfLifeEndDateComparer : IEqualityComparer<DateTime>, IComparer<DateTime>
    {
        private readonly bool _withTime;

        /// <summary>
        /// By default only the Date part is used, so 08:00 and 17:30 on one day compare as 0 and
        /// count as equal.
        /// </summary>
        public ShelfLifeEndDateComparer(bool withTime = false)
        {
            this._withTime = withTime;
        }

        public int Compare(DateTime x, DateTime y)
        {
            return Comparer<DateTime>.Default.Compare(this._withTime ? x : x.Date, this._withTime ? y : y.Date);
        }

        public bool Equals(DateTime x, DateTime y)
        {
            return EqualityComparer<DateTime>.Default.Equals(this._withTime ? x : x.Date, this._withTime ? y : y.Date);
        }

        public int GetHashCode(DateTime obj)
        {
            return EqualityComparer<DateTime>.Default.GetHashCode(this._withTime ? obj : obj.Date);
        }
    }
}
