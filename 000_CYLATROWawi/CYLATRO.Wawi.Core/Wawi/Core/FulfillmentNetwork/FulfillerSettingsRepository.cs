/*
 * Builds a customer's fulfillment settings object from the settings row found for that customer.
 * Raw key values become typed keys and the billing period becomes an int.
 */
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;
using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// Reads a customer's fulfillment settings; null when the customer has none.
    /// </summary>
    public sealed class FulfillerSettingsRepository : IFulfillerSettingsRepository
    {
        public Task<IFulfillerSettings> GetSettingsByKunde(KundeKey kundeKey)
        {
            // FirstOrDefault takes the first row if several exist for one customer, and gives null
            // when there is none.
            var row = cylatroFulfillereinstellungenList.FindByKunde(kundeKey.kKunde).FirstOrDefault();
            IFulfillerSettings settings = row == null
                ? null
                : new FulfillerSettings
                {
                    FulfillerEinstellungenKey = row.kFulfillerEinstellungen,
                    LieferantKey = new LieferantKey(row.kLieferant),
                    AbrechnungKey = new BillingKey(row.kAbrechnung),
                    PeriodBilling = (int)row.nAbrechnungsZeitraum,
                    PeriodBillingInitialDate = row.dAbrechnungInitial,
                };
            // The result is computed synchronously and wrapped in a completed task; a null
            // settings object is a normal result that callers must check.
            return Task.FromResult(settings);
        }
    }
}
