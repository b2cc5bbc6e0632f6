using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Keys
{
    /// <summary>
    /// Extensions for identity keys.
    /// </summary>
    public static class IdentityKeysExtensions
    {
        /// <summary>
        /// Returns <c>true</c> when the key is missing or not yet stored.
        /// </summary>
        public static bool IsNullOrNew(this IIdentityKey key)
        {
            return key == null || key.IsNew();
        }
    }
}
