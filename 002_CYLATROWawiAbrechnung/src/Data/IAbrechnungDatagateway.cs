/*
 * Declares the data operations billing runs on: calculating storage costs, reading and deleting
 * billings and their positions, creating, finding and removing the sales order of a billing, and
 * looking up numbers, prices, locale and the current billing for a fulfiller.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;

namespace CYLATRO.Wawi.Abrechnung.Data;

interface IAbrechnungDatagateway
{
    void CalculateStorageCosts(IEnumerable<BillingKey> billingKeys);
    GetBillingResult GetBilling(BillingKey billingKey);
    VerkaufAuftragKey CreateOrder(OrderDto orderDto, Kundenverwaltung.Contracts.TransferObjects.KundenAdresseDto rechnungsadresse, Kundenverwaltung.Contracts.TransferObjects.KundenAdresseDto lieferadresse);
    AuftragInfoDto FindOrderByKey(VerkaufAuftragKey orderKey);
    /// <summary>
    /// Takes the billing and delivery address keys along with the order key, matching the two
    /// addresses CreateOrder receives.
    /// </summary>
    void DeleteOrder(VerkaufAuftragKey orderKey, AdresseKey rechnungsadresseKey, AdresseKey lieferadresseKey);
    void ClearOrderFromBilling(BillingKey billingKey);
    /// <summary>
    /// Takes the interval as an int together with the initial date, the same pair the fulfiller
    /// settings hold.
    /// </summary>
    string GetCurrentBillingNumber(int abrechnungsZeitraum, DateTime dAbrechnungInitial);
    void DeleteBillingPos(AbrechnungPositionKey abrechnungPositionKey);
    void DeleteBillingPosItemized(AbrechnungEinzelnachweisKey abrechnungEinzelnachweisKey);
    void DeleteBilling(BillingKey billingKey);
    BillingPositionInfoDto GetBillingInfo(ArtikelKey artikelKey);
    GetNetPriceResult GetNetPrice(GetNetPriceParameter getNetPriceParameter);
    GetOrCreateCurrentBillingResult GetOrCreateCurrentBilling(IFulfillerSettings fulfillerSettings, BenutzerKey currentUser);
    void AddBillingPos(BillingPosDto billingPosDto);
    string GetLocale(FirmaKey firmaKey);
    void SetOrderKey(BillingKey billingDtoBillingKey, VerkaufAuftragKey orderKey);
}
