using System.Collections.ObjectModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

/// <summary>
/// An Amazon account: the seller and its marketplace, the order and invoice (VCS) settings, and
/// its shipping groups, report requests, price configurations and warehouse assignments.
/// </summary>
public interface IAmazonAccount : IVerkaufskanalAccount, IHasCredentials
{
    int AccountId { get; }

    AmazonUserKey AmazonUserKey { get; }

    bool IsActive { get; }

    string SellerId { get; set; }

    string SellerName { get; set; }

    string AuthToken { get; set; }

    string Region { get; set; }

    DateTime? TrailPeriodEndAt { get; set; }

    bool IsTerminated { get; set; }

    IAmazonPlattform AmazonPlattform { get; set; }

    PlattformKey PlattformKey { get; }

    /// <summary>The customer group of the account's business (B2B) orders.</summary>
    KundenGruppeKey CustomerGroupKey { get; set; }

    FirmaKey CompanyKey { get; set; }

    ZahlungsartKey PaymentMethodKey { get; set; }

    VersandartKey VersandartPrimeStandardKey { get; set; }

    bool SendPriceAdjustment { get; set; }

    bool FetchInventoryData { get; set; }

    bool OrdersAutomaticallyPaid { get; set; }

    bool UseOrderNotice { get; set; }

    bool CreateDeliveryPosition { get; set; }

    bool MaxBestandInitialSetzen { get; set; }

    string SelectedAmazonCustomDataPath { get; set; }

    DateTime? VcsStartdatum { get; set; }

    VcsModus VcsModus { get; set; }

    /// <summary>A change of the VCS mode needs the user's confirmation.</summary>
    bool NeedVcsHint { get; }

    /// <summary>Keeps the changed VCS mode when accepted, else restores the former one.</summary>
    void AcceptVcsModusChanges(bool accept);

    ObservableCollection<IVersandgruppeModel> VersandgruppeModels { get; }

    ObservableCollection<IBerichtsanfrageModel> BerichtsanfrageModels { get; }

    IEnumerable<IPreiskonfigurationModel> PreiskonfigurationModels { get; }

    IEnumerable<IAmazonWarenlagerMarktplatzModel> AmazonWarenlagerMarktplatzModels { get; }

    void UpdateProperty(string propertyName);
}
