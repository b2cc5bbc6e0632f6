using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings
{
    /// <summary>
    /// Reads the fulfillment settings of a customer; null when the customer has none.
    /// </summary>
    public interface IFulfillerSettingsRepository
    {
        Task<IFulfillerSettings> GetSettingsByKunde(KundeKey kundeKey);
    }
}
