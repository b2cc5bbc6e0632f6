/*
 * Converts foreign keys between a specific position-key type and the general IPositionKey type by
 * wrapping them in small ForeignKeyBase adapters. The adapters read the wrapped key's Reference on
 * every access and inherit equality and hashing from that Reference.
 */
namespace CYLATRO.Data.Contracts.Keys
{
    public static class ForeignKeyExtensions
    {
        private class WrapperPosForeignKey<TKey> : ForeignKeyBase<IPositionKey> where TKey : class, IPositionKey
        {
            private readonly IForeignKey<TKey> _key;

            public WrapperPosForeignKey(IForeignKey<TKey> key)
            {
                _key = key;
            }

            /// <summary> Gets the reference key. </summary>
            /// <value> The reference key. </value>
            public override IPositionKey Reference { get { return (IPositionKey) _key.Reference; } }
        }

        /// <summary>
        /// Downcasts on each read, so a wrapped key whose Reference is not a TKey throws
        /// InvalidCastException when Reference is used, not when Wrap is called. A null Reference
        /// passes through as null.
        /// </summary>
        private class WrapperKeyForeignKey<TKey> : ForeignKeyBase<TKey> where TKey : class, IPositionKey
        {
            private readonly IForeignKey<IPositionKey> _key;

            public WrapperKeyForeignKey(IForeignKey<IPositionKey> key)
            {
                _key = key;
            }

            /// <summary> Gets the reference key. </summary>
            /// <value> The reference key. </value>
            public override TKey Reference { get { return (TKey) _key.Reference; } }
        }

        public static IForeignKey<TKey> Wrap<TKey>(this IForeignKey<IPositionKey> key) where TKey : class, IPositionKey
        {
            return new WrapperKeyForeignKey<TKey>(key);
        }

        public static IForeignKey<IPositionKey> Wrap<TKey>(this IForeignKey<TKey> key) where TKey : class, IPositionKey
        {
            return new WrapperPosForeignKey<TKey>(key);
        }
    }
}
