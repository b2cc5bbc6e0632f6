namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

/// <summary>
/// The account of the BI synchronisation.
/// </summary>
public interface IBiAccount : IVerkaufskanalAccount, IHasCredentials
{
}
