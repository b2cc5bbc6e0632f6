using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Keys;

/// <summary>
/// Checks on identity keys.
/// </summary>
public static class IdentityKeysExtensions
{
    /// <summary>No key, or one the data source has not created yet.</summary>
    public static bool IsNullOrNew(this IIdentityKey key)
    {
        return key is null || key.IsNew();
    }
}
