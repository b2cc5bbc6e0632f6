using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;

namespace CYLATRO.Data.DataGateway.Contracts.Shop;

/// <summary>
/// The older gateway the older shop parameter dialog reads and writes the shop transfer parameters
/// through; no program implementation is registered for it, and that dialog is not registered either.
/// </summary>
public interface IShopParameterDataGateway
{
    ShopParameterDto GetParameter();

    void SaveParameter(ShopParameterDto parameter);
}
