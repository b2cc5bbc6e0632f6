using System.Collections.Generic;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// Fulfillment billing: books billable items into a customer's current billing, turns a billing
    /// into a sales order and takes it back, and maintains billings and their positions.
    /// </summary>
    public interface IBillingService
    {
        Task<AddBillingPosResult> AddBillingPosAsync(IDispatchableBillingObjekt dispatchableBillingObjekt, FirmaKey firmaKey);

        AddBillingPosResult AddBillingPos(IDispatchableBillingObjekt dispatchableBillingObjekt, FirmaKey firmaKey);

        CompleteBillingResult CompleteBilling(BillingKey billingKey, bool recalculateStorageCost);

        AuftragInfoDto DeleteBillingOrder(BillingKey billingKey);

        Task<string> GetCurrentBillingNumber(KundeKey kundeKey, IFulfillerSettings fulfillerSettingsDto = null);

        void DeleteBillingPos(List<AbrechnungPositionKey> abrechnungPositionKeys);

        void DeleteBillingPosItemized(List<AbrechnungEinzelnachweisKey> abrechnungEinzelnachweisKeys);

        void DeleteBilling(BillingKey billingKey);

        void CalculateStorageCosts(IEnumerable<BillingKey> billingKeys);
    }
}
