using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.CylatroPos;

namespace CYLATRO.Data.DataGateway.Contracts.Shop;

/// <summary>
/// The older shop data gateway the older POS and shop editors read their accounts through; no
/// program implementation is registered for it, and those editors are not registered either.
/// </summary>
public interface IShopDataGateway
{
    CylatroPosAccountsModel GetCylatroPosAccounts();

    void SaveCylatroPosAccounts(CylatroPosAccountsChangeSet changeSet);
}
