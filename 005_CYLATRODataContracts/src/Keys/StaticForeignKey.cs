/*
 * Foreign key that holds one fixed key given at construction; a null argument throws
 * ArgumentNullException.
 */
using System;

namespace CYLATRO.Data.Contracts.Keys
{
    public sealed class StaticForeignKey<TKey> : ForeignKeyBase<TKey>
        where TKey : class
    {
        public StaticForeignKey(TKey key)
        {
            TKey key1 = key;
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            this.Reference = key1;
        }

        public override TKey Reference { get; }
    }
}
