namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

/// <summary>
/// Licence and settings of the BI synchronisation.
/// </summary>
public interface IBiAccountService
{
    bool HasLicense();

    IBiAccountModel LoadModel();
}
