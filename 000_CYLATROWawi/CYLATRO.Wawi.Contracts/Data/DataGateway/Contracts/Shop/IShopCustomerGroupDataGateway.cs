using System.Collections.Generic;

namespace CYLATRO.Data.DataGateway.Contracts.Shop;

/// <summary>
/// The older gateway through which the older shop editor moves a shop's customers between customer
/// groups and writes the shop's customer groups, its default group and its globals queue; no program
/// implementation is registered for it, and that editor is not registered either.
/// </summary>
public interface IShopCustomerGroupDataGateway
{
    IList<int> GetCustomerIdsByShopCustomerGroup(int kShop, int kKundenGruppe);

    void SetNewCustomerGroup(int kShop, int kKundenGruppe, IList<int> customerIds);

    void DeleteShopCustomerGroups(int kShop, IList<int> kKundenGruppen);

    void InsertShopCustomerGroup(int kShop, int kKundenGruppe);

    void SetDefaultCustomerGroup(int kShop, int kKundenGruppe);

    void FillGlobalsQueue(int kShop);
}
