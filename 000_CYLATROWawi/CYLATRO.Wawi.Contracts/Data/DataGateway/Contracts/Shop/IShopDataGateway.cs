using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;
using CYLATRO.Domain.Wawi.Vertriebswege.Shop;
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

    ShopConfigurationModel GetShopConfiguration();

    void SaveShopConfiguration(ShopConfigurationChangeSet changeSet);

    IEnumerable<WaehrungDto> GetAllWaehrungen();
}
