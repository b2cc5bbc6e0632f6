using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

/// <summary>
/// The connection parameters of the web shop synchronisation.
/// </summary>
public interface IShopParameterService
{
    ShopParameterDto GetParameter();

    void SaveParameter(ShopParameterDto shopParameter);
}
