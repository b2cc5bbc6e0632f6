namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared
{
    using CYLATRO.Shared.Extensions;

    /// <summary>
    /// Represents a view data containing a key and its name
    /// </summary>
    public class KeyNameViewData<TKey> : KeyNameViewDataBase
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        public KeyNameViewData(TKey key, string name) : base(key, name)
        {
        }

        #endregion

        #region Properties

        /// <inheritdoc cref="KeyNameViewDataBase.Key" />
        public new TKey Key => base.Key.ArgumentMatchType<TKey>(nameof(Key));

        #endregion
    }
}
