/*
 * Reads and writes fulfillment billings (Abrechnung) and creates the sales orders (Auftrag) that
 * billings are linked to. Most methods either call one stored procedure or load a database entity
 * by key, change it and save it. A loaded entity counts as found only when its key comes back
 * non-zero or equal to the requested key. CreateOrder saves the order header first because the
 * text, addresses and positions reference its kAuftrag; it then recalculates the order's key
 * figures and notifies dispatch receivers. SetOrderKey and ClearOrderFromBilling link a billing to
 * an order and unlink it again.
 */
namespace CYLATRO.Wawi.Abrechnung.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using CYLATRO.Data.Contracts.Gateways.NummernkreiseVerwaltung;
    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Entities;
    using CYLATRO.Wawi.Abrechnung.Contracts.Exceptions;
    using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller;
    using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;
    using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
    using CYLATRO.Wawi.UserManagement.Contracts;
    using CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.ApplicationServices;
    using cylatroDatabase;
    using cylatroDatabase.classes.cylatroDBClasses;
    using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;
    using cylatroDatabase.classes.cylatroDBClasses.Verkauf;
    using cylatroDatabase.classes.Models.B2BNetzwerk;
    using cylatroDispatcher;
    using cylatroDatabase.classes.virtualDBClasses;
    using CYLATRO.Shared.Extensions;
    using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Country;
    using CYLATRO.Wawi.Abrechnung.Contracts;

    /// <summary>
    /// <inheritdoc cref="IAbrechnungDatagateway" />
    /// </summary>
    internal class AbrechnungDatagateway : IAbrechnungDatagateway
    {
        /// <summary>
        /// All five services are set once by the constructor, which throws ArgumentNullException
        /// for any null argument, so the methods use them without further null checks.
        /// </summary>
        private IUserAccountService _userAccountService = null;
        private INummernkreiseGateway _nummernkreiseGateway = null;
        private ICountryIsoService _countryIsoService = null;
        private IFfnFulfillerWarehouseService _warehouseService = null;
        private IVerkaufAuftragActionService _auftragActionService = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AbrechnungDatagateway"/> class.
        /// </summary>
        /// <param name="nummernkreiseGateway">Nummernkreis Datagateway</param>
        /// <param name="userAccountService">UserAccount Service</param>
        /// <param name="warehouseService">Warehouse Service</param>
        /// <param name="countryIsoService">Containts country iso services</param>
        /// <param name="auftragActionService">Aktions that needs to be made with Verkaufauftrag</param>
        public AbrechnungDatagateway(
            INummernkreiseGateway nummernkreiseGateway,
            IUserAccountService userAccountService,
            IFfnFulfillerWarehouseService warehouseService,
            ICountryIsoService countryIsoService,
            IVerkaufAuftragActionService auftragActionService)
        {
            this._warehouseService = warehouseService ?? throw new ArgumentNullException(nameof(warehouseService));
            this._userAccountService = userAccountService ?? throw new ArgumentNullException(nameof(userAccountService));
            this._nummernkreiseGateway = nummernkreiseGateway ?? throw new ArgumentNullException(nameof(nummernkreiseGateway));
            this._countryIsoService = countryIsoService ?? throw new ArgumentNullException(nameof(countryIsoService));
            this._auftragActionService = auftragActionService ?? throw new ArgumentNullException(nameof(auftragActionService));
        }

        /// <summary>
        /// Calculated storage costs of billings
        /// </summary>
        /// <param name="billingKeys">Keys of billings</param>
        public void CalculateStorageCosts(IEnumerable<BillingKey> billingKeys)
        {
            // Each key gets its own stored-procedure call, so an empty sequence does nothing. A
            // failing call stops the loop, and the billings before it stay recalculated.
            foreach (BillingKey key in billingKeys)
            {
                StoredProcedures.FulfillmentNetwork_spAbrechnungLagerkostenBerechnen(kAbrechnung: key.kAbrechnung, nErmittelWennSchonBerechnet: 0);
            }
        }

        /// <summary>
        /// Get Iso Code from FirmaKey
        /// </summary>
        public string GetLocale(FirmaKey firmaKey)
        {
            // Only the first company row is used, and the value returned is the company's country
            // ISO code (cLandISO). An unknown kFirma throws CompanyNotFoundException instead of
            // returning null.
            List<cylatroFirma> cylatroFirmas = cylatroFirmaList.FindByFirma(firmaKey.kFirma).ToList();

            if (cylatroFirmas.Any())
            {
                return cylatroFirmas.First().cLandISO;
            }

            throw new CompanyNotFoundException(firmaKey.kFirma);
        }

        /// <summary>
        /// Create order based on an outbound dto
        /// </summary>
        public VerkaufAuftragKey CreateOrder(
            OrderDto orderDto,
            KundenAdresseDto rechnungsadresse,
            KundenAdresseDto lieferadresse)
        {
            // The current user's key is read before anything is saved and is stored as kBenutzer
            // on the new order.
            BenutzerKey currentUser = _userAccountService.CurrentUser.BenutzerKey;

            // The language falls back to the standard language when the DTO has no language key or
            // a non-positive one. For example, kSprache 0 or -1 both become the standard kSprache.
            int kSprache = orderDto.SpracheKey != null && orderDto.SpracheKey.kSprache > 0
                ? orderDto.SpracheKey.kSprache
                : cylatroSpracheusedList.Standard.kSprache;

            var firma = new cylatroFirma(orderDto.FirmaKey.kFirma);
            // The company's own VAT ID is the entry registered for the company's country. If no
            // entry matches that country, the order gets an empty string rather than null.
            var ustIdEntry =
                    cylatroFirmaustidnrList.FindByFirma(firma)
                        .FirstOrDefault(ustid => ustid.cLandISO == firma.cLandISO);
            var ustId = ustIdEntry != null ? ustIdEntry.cUStId : string.Empty;
            // The shipping country is normalised by EnsureCountryIso2 with the service's default
            // fallback. The customer VAT ID is taken from the delivery address, not the billing
            // address. The currency is always the standard currency's name, and the order is typed
            // as an Auslagerung order.
            cylatroAuftrag auftrag = new cylatroAuftrag
            {
                kKunde = orderDto.CustomerKey.kKunde,
                kFulfillmentLieferant = orderDto.FulfillmentLieferantKey?.kLieferant,
                cBestellNr = orderDto.OrderNumber,
                cVersandlandISO = this._countryIsoService.EnsureCountryIso2(
                    orderDto.VersandlandIso,
                    this._countryIsoService.DefaultFallbackCountryIso2),
                dErstellt = DateTime.Now,
                cWaehrung = cylatroWaehrungList.getStandardWaehrung().cName,
                dVoraussichtlichesLieferdatum = orderDto.DeliveryDate,
                nBeschreibung = 1,
                nPremiumVersand = orderDto.IsPremium == 1,
                kFirma = orderDto.FirmaKey.kFirma,
                nLieferPrioritaet = orderDto.Priority,
                cStatus = orderDto.Status,
                fFaktor = 1,
                kSprache = kSprache,
                cUstId = ustId,
                cKundeUstId = lieferadresse.UstId,
                cExterneAuftragsnummer = orderDto.OutboundNumber,
                kBenutzer = currentUser.kBenutzer,
                cOutboundId = orderDto.OutboundId,
                nType = (byte)BestellungDefinitionDto.OrderType.Auslagerung,
                kZahlungsart = orderDto.ZahlungsartKey?.kZahlungsart,
                kVersandArt = orderDto.VersandartKey?.kVersandart,
                kPlattform = orderDto.FulfillmentLieferantKey == null ? 1 : 6
            };

            // The exchange factor is found in two steps: the currency of the shipping country,
            // then the currency with that EA mapping. FirstOrEmpty supplies an empty object when a
            // lookup finds nothing, so the factor can come back as 0.
            var currentCurrency = cylatroWaehrungList
                .FindByEAMapping(cylatroLandList.FindByISO(auftrag.cVersandlandISO)
                    .FirstOrEmpty()
                    .cWaehrung)
                .FirstOrEmpty();

            var billingCurrencyFactor = currentCurrency.fFaktor;
            // A non-positive factor is replaced by 1. For example, 0 or -2 becomes 1, while 1.08
            // is kept as 1.08.
            auftrag.fVersandlandWaehrungFaktor = billingCurrencyFactor <= 0
                ? 1
                : billingCurrencyFactor;

            // The header must be saved before everything below, because the text, addresses,
            // positions and key-figure calculation all use auftrag.kAuftrag as read after this
            // save.
            try
            {
                auftrag.Save();
            }
            catch (Microsoft.Data.SqlClient.SqlException)
            {
                // A SQL error during save is translated into
                // BillingCurrencyMappingNotFoundException only when the stored factor is
                // non-positive. Any other SQL error is rethrown unchanged.
                if (auftrag.fVersandlandWaehrungFaktor <= 0)
                {
                    throw new BillingCurrencyMappingNotFoundException(auftrag.cVersandlandISO);
                }

                throw;
            }

            // Description is stored as cAnmerkung and Note as cHinweis on the order text row.
            cylatroAuftragtext auftragtext = this.CreateAuftragtext(auftrag.kAuftrag, orderDto);
            auftragtext.Save();

            // The billing and delivery addresses are mapped separately from their own DTOs, but
            // both are attached to the same kAuftrag.
            cylatroAuftragadresse rechnungsAdresse = AdressMapper.MapToRechnungsAdress(rechnungsadresse, auftrag.kAuftrag);
            cylatroAuftragadresse lieferAdresse = AdressMapper.MapToLieferAdresse(lieferadresse, auftrag.kAuftrag);

            rechnungsAdresse.Save();
            lieferAdresse.Save();

            // All positions are mapped into one list and saved with a single call on that list.
            BestellPosMapper.MapToCylatroBestellposList(orderDto.Positions, new VerkaufAuftragKey(auftrag.kAuftrag)).Save();

            // Key figures are calculated only after the positions are saved. The single order key
            // is passed as a one-element array.
            this._auftragActionService.EckdatenBerechnen(new[] { auftrag.AuftragKey });

            // Receivers are notified with the Add action only after every row is saved. No
            // rollback is performed in this method, so if an earlier step throws, the rows saved
            // before it remain and no notification is sent.
            cylatroDispatcher.NotifyReceiver(
                new DispatchableAuftrag(auftrag.kAuftrag),
                Dispatcher.DispatchAction.Order,
                NotifyArguments.Add);

            return auftrag.AuftragKey;
        }

        /// <summary>
        /// Creates order text
        /// </summary>
        private cylatroAuftragtext CreateAuftragtext(int kAuftrag, OrderDto orderDto)
        {
            return new cylatroAuftragtext
            {
                kAuftrag = kAuftrag,
                cAnmerkung = orderDto.Description,
                cHinweis = orderDto.Note
            };
        }

        /// <summary>
        /// Get billing with related positions from db
        /// </summary>
        public GetBillingResult GetBilling(BillingKey billingKey)
        {
            // GetBilling never throws. Callers must check Success, and on failure they check
            // Exception, which is null when the billing simply was not found.
            var result = new GetBillingResult();

            try
            {
                cylatroVabrechnung cylatroVAbrechnung = new cylatroVabrechnung(billingKey.kAbrechnung);
                // The view entity is treated as found only when the key it loaded equals the
                // requested key. A missing billing therefore yields Success false with no
                // exception.
                if (cylatroVAbrechnung.kAbrechnung == billingKey.kAbrechnung)
                {
                    result.Success = true;
                    result.Billing = CylatroVAbrechungMapper.MapToBillingDto(cylatroVAbrechnung);
                }
                else
                {
                    result.Success = false;
                }
            }
            catch (Exception e)
            {
                result.Success = false;
                result.Exception = e;
            }

            return result;
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.FindOrderByKey(VerkaufAuftragKey)"/>
        /// </summary>
        public AuftragInfoDto FindOrderByKey(VerkaufAuftragKey orderKey)
        {
            var auftrag = new cylatroAuftrag(orderKey);

            // A missing order returns null instead of throwing, so callers must test for null.
            if (auftrag.kAuftrag > 0)
            {
                return CylatroAuftragMapper.MapToAuftragInfoDto(auftrag);
            }

            return null;
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.DeleteOrder(VerkaufAuftragKey, AdresseKey, AdresseKey)"/>
        /// </summary>
        public void DeleteOrder(VerkaufAuftragKey orderKey, AdresseKey rechnungsadresseKey, AdresseKey lieferadresseKey)
        {
            // The order is deleted through the action service with an empty string argument. Its
            // address rows are then removed by order id and address type.
            this._auftragActionService.AuftragLoeschen(orderKey, string.Empty);

            // All three address types are deleted, including the delivered-to address, regardless
            // of which address keys the caller passed.
            cylatroAuftragadresseList.DeleteBy(orderKey.kAuftrag, (byte)Contracts.AuftragAdresse.Rechnungsadresse);
            cylatroAuftragadresseList.DeleteBy(orderKey.kAuftrag, (byte)Contracts.AuftragAdresse.Lieferadresse);
            cylatroAuftragadresseList.DeleteBy(orderKey.kAuftrag, (byte)Contracts.AuftragAdresse.GelieferteAdresse);
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.ClearOrderFromBilling(BillingKey)"/>
        /// </summary>
        public void ClearOrderFromBilling(BillingKey billingKey)
        {
            cylatroAbrechnung abrechnung = new cylatroAbrechnung(billingKey.kAbrechnung);

            // A key of 0 after loading means no billing row exists, and the method throws
            // BillingNotFoundException.
            if (abrechnung.kAbrechnung == 0)
            {
                throw new BillingNotFoundException(billingKey.kAbrechnung);
            }

            // kBestellung 0 together with DateTime.MinValue marks the billing as having no order.
            // This is the reverse of what SetOrderKey writes.
            abrechnung.kBestellung = 0;
            abrechnung.dAuftragErstellt = DateTime.MinValue;

            abrechnung.Save();
        }

        /// <summary>
        /// Gets current billing number
        /// </summary>
        /// <param name="abrechnungsZeitraum">Interval of billing : see <see cref="BillingIntervalDto"/></param>
        /// <param name="dAbrechnungInitial">Billing Start</param>
        /// <returns>Current Billing Number</returns>
        public string GetCurrentBillingNumber(int abrechnungsZeitraum, DateTime dAbrechnungInitial)
        {
            // Both dates are passed by ref only to satisfy the procedure's signature. Whatever
            // period the procedure writes back is discarded, and only the billing number is
            // returned.
            DateTime? dAbrechnungsVon = DateTime.Now;
            DateTime? dAbrechnungsBis = DateTime.Now;
            var cAbrechnungsnummer = string.Empty;
            StoredProcedures.FulfillmentNetwork_spGetAktuelleAbrechnungsnummer(abrechnungsZeitraum, dAbrechnungInitial, ref cAbrechnungsnummer, ref dAbrechnungsVon, ref dAbrechnungsBis);
            return cAbrechnungsnummer;
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.DeleteBillingPos(AbrechnungPositionKey)"/>
        /// </summary>
        public void DeleteBillingPos(AbrechnungPositionKey abrechnungPositionKey)
        {
            // The position is deleted with one stored-procedure call. This method does not check
            // whether the position exists.
            StoredProcedures.FulfillmentNetwork_spAbrechnungPositionLoeschen(kAbrechnungPosition: abrechnungPositionKey.kAbrechnungPosition);
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.DeleteBillingPosItemized(AbrechnungEinzelnachweisKey)"/>
        /// </summary>
        public void DeleteBillingPosItemized(AbrechnungEinzelnachweisKey abrechnungEinzelnachweisKey)
        {
            // The itemized entry is deleted with one stored-procedure call, keyed by
            // kAbrechnungEinzelnachweisKey.
            StoredProcedures.FulfillmentNetwork_spAbrechnungEinzelnachweisLoeschen(kAbrechnungEinzelnachweis: abrechnungEinzelnachweisKey.kAbrechnungEinzelnachweisKey);
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.DeleteBilling(BillingKey)"/>
        /// </summary>
        public void DeleteBilling(BillingKey billingKey)
        {
            // The whole billing is deleted with one stored-procedure call. Any cleanup of its
            // positions happens inside the procedure, not here.
            StoredProcedures.FulfillmentNetwork_spAbrechnungLoeschen(kAbrechnung: billingKey.kAbrechnung);
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.GetBillingInfo(ArtikelKey)"/>
        /// </summary>
        public BillingPositionInfoDto GetBillingInfo(ArtikelKey artikelKey)
        {
            // The product's billing information is loaded by kArtikel and passed straight to the
            // mapper.
            cylatroFulfillmentBillingPosInfo info = new cylatroFulfillmentBillingPosInfo(artikelKey.kArtikel);
            return BillingInfoDtoMapper.MapToBillingInfoDto(info);
        }

        /// <summary>
        /// Gets the net price of a product
        /// </summary>
        /// <param name="getNetPriceParameter">Necessary parameters inside GetNetPriceParameter <see cref="GetNetPriceParameter"/></param>
        /// <returns><see cref="GetNetPriceResult"/></returns>
        public GetNetPriceResult GetNetPrice(GetNetPriceParameter getNetPriceParameter)
        {
            // Prices come from the table-valued function ifGetNetPrice with bound parameters. The
            // shop id is always 0.
            DataTable dataTable = DB.getDataRows(
            @"SELECT * FROM [dbo].[ifGetNetPrice] (@kArtikel,@kKunde,@kKundengruppe,@kShop,@fAnzahl)",
            new cylatroDBParameter("kArtikel", getNetPriceParameter.Artikel),
            new cylatroDBParameter("kKunde", getNetPriceParameter.Kunde),
            new cylatroDBParameter("kKundengruppe", getNetPriceParameter.KundenGruppe),
            new cylatroDBParameter("kShop", 0),
            new cylatroDBParameter("fAnzahl", getNetPriceParameter.Menge));

            var discount = 0.0m;
            var nettoPrice = 0.0m;

            // Only the first row is read. With no rows, both the net price and the discount are
            // returned as 0.
            if (dataTable.Rows.Count > 0)
            {
                nettoPrice = Convert.ToDecimal(dataTable.Rows[0]["dNettoPreis"]);
                discount = Convert.ToDecimal(dataTable.Rows[0]["dRabatt"]);
            }

            return new GetNetPriceResult() { Discount = discount, PriceNetto = nettoPrice };
        }

        /// <summary>
        /// Get or Create current billing
        /// </summary>
        /// <param name="fulfillerSettings"><see cref="IFulfillerSettings"/></param>
        /// <param name="currentUser">Current user key</param>
        /// <returns>Initialized <see cref="GetOrCreateCurrentBillingResult"/></returns>
        public GetOrCreateCurrentBillingResult GetOrCreateCurrentBilling(IFulfillerSettings fulfillerSettings, BenutzerKey currentUser)
        {
            // The ref outputs start at 0. If the procedure leaves either one null,
            // GetValueOrDefault turns it into billing key 0 or "not newly created".
            int? kAbrechnungNeu = 0;

            byte? wurdeNeuangelegt = 0;

            StoredProcedures.FulfillmentNetwork_spGetAktuelleAbrechnung(fulfillerSettings.FulfillerEinstellungenKey, currentUser.kBenutzer, ref kAbrechnungNeu, ref wurdeNeuangelegt);

            // Only the exact value 1 counts as newly created. For example, a returned flag of 2
            // yields false.
            return new GetOrCreateCurrentBillingResult(
                new BillingKey(kAbrechnungNeu.GetValueOrDefault(0)),
                wurdeNeuangelegt.GetValueOrDefault(0) == 1);
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.AddBillingPos(BillingPosDto)" />
        /// </summary>
        /// <param name="billingPosDto"></param>
        public void AddBillingPos(BillingPosDto billingPosDto)
        {
            // The position is timestamped with the local time of the call. A null Hint is stored
            // as an empty string, Quantity is converted to decimal and Type to byte.
            StoredProcedures.FulfillmentNetwork_spAbrechnungPositionAnlegen(
                kArtikel: billingPosDto.ArtikelKey.kArtikel,
                kAbrechnung: billingPosDto.BillingKey.kAbrechnung,
                cBezeichnung: billingPosDto.ProductName,
                fVkNetto: billingPosDto.PriceNetto,
                fVkBrutto: billingPosDto.PriceBrutto,
                fEkNetto: billingPosDto.CostNetto,
                fAnzahl: (decimal)billingPosDto.Quantity,
                fRabatt: billingPosDto.Discount,
                fMwSt: billingPosDto.Vat,
                cProductSku: billingPosDto.ProductSku,
                cProductUnit: billingPosDto.ProductUnit,
                cBemerkung: billingPosDto.Hint ?? string.Empty,
                nTyp: (byte)billingPosDto.Type,
                kObjectPk: billingPosDto.ObjectPk,
                kObjectId: (int)billingPosDto.ObjectId,
                dZeit: DateTime.Now);
        }

        /// <summary>
        /// <inheritdoc cref="IAbrechnungDatagateway.SetOrderKey(BillingKey, VerkaufAuftragKey)" />
        /// </summary>
        public void SetOrderKey(BillingKey billingDtoBillingKey, VerkaufAuftragKey orderKey)
        {
            // Linking follows the same found-check as ClearOrderFromBilling and throws
            // BillingNotFoundException when the billing's key loads as 0.
            cylatroAbrechnung abrechnung = new cylatroAbrechnung(billingDtoBillingKey.kAbrechnung);

            if (abrechnung.kAbrechnung == 0)
            {
                throw new BillingNotFoundException(billingDtoBillingKey.kAbrechnung);
            }

            // The billing stores the order key and the moment of linking. ClearOrderFromBilling
            // resets both fields.
            abrechnung.kBestellung = orderKey.kAuftrag;
            abrechnung.dAuftragErstellt = DateTime.Now;

            abrechnung.Save();
        }
    }
}
