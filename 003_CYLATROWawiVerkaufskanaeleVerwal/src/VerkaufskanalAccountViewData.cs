/*
 * Wraps a sales-channel account as a list-view row, using column and Display attributes on
 * read-only properties that read through to the account. Changes to the account's name and lock
 * flag are re-raised as this object's own notifications. Channel display names are cached in a
 * static dictionary shared by every instance, and a static lock guards that cache and is also
 * taken by GetUrlString. Equality follows the wrapped account, while the hash follows AccountKey.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

public sealed class VerkaufskanalAccountViewData
    : ObservableObject
    , IEquatable<VerkaufskanalAccountViewData>
{
    public VerkaufskanalAccountViewData(IVerkaufskanalAccountBase account)
    {
        // A null account is rejected before the subscription below, which keeps this wrapper
        // notified for as long as the account raises events.
        CodeGuard.ArgumentNotNull(account, nameof(account));
        Account = account;
        Account.PropertyChanged += AccountOnPropertyChanged;
    }

    #region UI Properties

    [ListViewColumnSettings(false, false, 0, 50d)]
    public DistributionAccountKey AccountKey => Account.AccountKey;

    [Display(ResourceType = typeof(VerwaltungResources), Name = nameof(VerwaltungResources.Liste_Spalte_Kontoname))]
    [ListViewColumnSettings(true, true, 1, 200d)]
    public string AccountName => Account.AccountName;

    [Display(ResourceType = typeof(VerwaltungResources), Name = nameof(VerwaltungResources.Liste_Spalte_Verkaufskanal))]
    [ListViewColumnSettings(true, true, 2, 100d)]
    public string ChannelName => GetChannelName(Account.DistributionType);

    [Display(ResourceType = typeof(VerwaltungResources), Name = nameof(VerwaltungResources.Liste_Spalte_UebertragungGesperrt))]
    [ListViewColumnSettings(false, true, 3, 50d)]
    public bool IsAccountGesperrt => Account.IsAccountGesperrt;

    [ListViewColumnSettings(false, false)]
    public string DocumentationUrl => GetUrlString(Account.DistributionType);

    #endregion

    internal IVerkaufskanalAccountBase Account { get; }

    /// <summary>
    /// Filled lazily, one entry per DistributionType, and nothing in this class removes an entry.
    /// </summary>
    private static readonly IDictionary<DistributionType, string> DistributionTypeDisplayNameDictionary = new Dictionary<DistributionType, string>();
    /// <summary>
    /// This single lock serves both GetChannelName and GetUrlString.
    /// </summary>
    private static readonly object GetChannelNameSyncRoot = new();

    private void AccountOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // nameof(Account.AccountName) evaluates to "AccountName", the same name as this class's
        // AccountName property, so bound columns refresh. DocumentationUrl is raised as well.
        if (e.PropertyName == nameof(Account.AccountName))
        {
            RaisePropertyChanged(nameof(Account.AccountName));
            RaisePropertyChanged(nameof(DocumentationUrl));
        }
        else if (e.PropertyName == nameof(Account.IsAccountGesperrt))
        {
            // Any other property name is ignored, so a change to the account's DistributionType
            // does not refresh ChannelName or DocumentationUrl.
            RaisePropertyChanged(nameof(Account.IsAccountGesperrt));
        }
    }

    private static string GetChannelName(DistributionType type)
    {
        lock (GetChannelNameSyncRoot)
        {
            // The check and the insert sit under one lock, so concurrent first calls for the same
            // type, for example Amazon, store a single entry, and later calls return the stored
            // string.
            if (!DistributionTypeDisplayNameDictionary.ContainsKey(type))
            {
                DistributionTypeDisplayNameDictionary[type] = type.ToString().GetValueDisplayName<DistributionType>();
            }

            return DistributionTypeDisplayNameDictionary[type];
        }
    }

    internal static string GetUrlString(DistributionType type)
    {
        lock (GetChannelNameSyncRoot)
        {
            // Each listed type maps to its own resource string. Any DistributionType value not
            // listed falls through to the Default URL.
            return type switch
            {
                DistributionType.Verkaufskanaele => VerwaltungResources.SalesChannel_DocumentationUrl_Verkaufskanaele,
                DistributionType.CylatroShop => VerwaltungResources.SalesChannel_DocumentationUrl_CylatroShop,
                DistributionType.Amazon => VerwaltungResources.SalesChannel_DocumentationUrl_Amazon,
                DistributionType.Ebay => VerwaltungResources.SalesChannel_DocumentationUrl_Ebay,
                DistributionType.CylatroPos => VerwaltungResources.SalesChannel_DocumentationUrl_CylatroPos,
                DistributionType.CylatroConnector => VerwaltungResources.SalesChannel_DocumentationUrl_CylatroConnector,
                DistributionType.SCX => VerwaltungResources.SalesChannel_DocumentationUrl_SCX,
                DistributionType.Vouchers => VerwaltungResources.SalesChannel_DocumentationUrl_Vouchers,
                DistributionType.BI => VerwaltungResources.SalesChannel_DocumentationUrl_BI,
                DistributionType.Konten => VerwaltungResources.SalesChannel_DocumentationUrl_Konten,
                _ => VerwaltungResources.SalesChannel_DocumentationUrl_Default,
            };
        }
    }

    public bool Equals(VerkaufskanalAccountViewData? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(objA: this, objB: other))
        {
            return true;
        }

        // This uses static object.Equals, which defers to the account's own Equals. Two wrappers
        // around the same account instance are therefore equal.
        return Equals(Account, other.Account);
    }

    public override bool Equals(object? obj)
    {
        // Reference identity short-circuits. Any other object must be a
        // VerkaufskanalAccountViewData and pass the typed Equals.
        return ReferenceEquals(objA: this, objB: obj) || obj is VerkaufskanalAccountViewData other && Equals(other);
    }

    public override int GetHashCode()
    {
        // Two wrappers around the same account read the same AccountKey, so they produce the same
        // hash.
        return AccountKey.GetHashCode();
    }
}
