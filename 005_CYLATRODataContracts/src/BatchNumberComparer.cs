/*
 * Orders and matches batch number strings by trimming surrounding white space and ignoring case
 * under the invariant culture, so one instance serves both for sorting and for hashed lookups.
 */
namespace CYLATRO.Data.Contracts
{
    using System;
    using System.Collections.Generic;

    public sealed class BatchNumberComparer : IEqualityComparer<string>, IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return StringComparer.InvariantCultureIgnoreCase.Compare(x?.Trim(), y?.Trim());
        }

        public bool Equals(string x, string y)
        {
            return StringComparer.InvariantCultureIgnoreCase.Equals(x?.Trim(), y?.Trim());
        }

        public int GetHashCode(string obj)
        {
            // Compare and Equals pass null through to the string comparer, but hashing null
            // throws; " Ab " and "aB" trim to the same text and hash alike.
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.Trim());
        }
    }
}
