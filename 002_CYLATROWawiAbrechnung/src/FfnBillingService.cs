/*
 * Turns dispatchable billing objects into billing positions, and turns a billing into an order.
 * AddBillingPosAsync loads the fulfiller settings for the object's customer. AddBillingPosResult
 * then gets or creates the current billing and stores each position that CreateBillingPosList
 * yields, reporting failures in the result instead of throwing them. CompleteBilling builds an
 * order from a billing, the customer and the customer's default addresses, then links the order
 * back to the billing. DeleteBillingOrder removes that order again while it has no invoice, and
 * most other methods pass straight to the billing data gateway.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Gateways.NummernkreiseVerwaltung;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Wawi.Abrechnung.Contracts.Exceptions;
using CYLATRO.Wawi.Abrechnung.Data;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;
using CYLATRO.Wawi.Kundenverwaltung.Contracts;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.Repository;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.Domain.Steuern;
using CYLATRO.Wawi.Editors.Core.Contracts.TransferObjects;

namespace CYLATRO.Wawi.Abrechnung
{
    internal sealed class FfnBillingService : IBillingService
    {
        private readonly IAbrechnungDatagateway _abrechnungDatagateway;
        private readonly IKundeDataGateway _kundeDataGateway;
        private readonly ISteuerermittlungService _steuerermittlungService;
        private readonly INummernkreiseGateway _nummernkreiseGateway;
        private readonly IFulfillerSettingsRepository _settingsRepository;
        private readonly IUserAccountService _userAccountService;
        private readonly IKundenGruppeService _kundenGruppeService;

        public FfnBillingService(
            IAbrechnungDatagateway abrechnungDatagateway,
            IKundeDataGateway kundeDataGateway,
            ISteuerermittlungService steuerermittlungService,
            INummernkreiseGateway nummernkreiseGateway,
            IFulfillerSettingsRepository settingsRepository,
            IUserAccountService userAccountService,
            IKundenGruppeService kundenGruppeService)
        {
            _abrechnungDatagateway = abrechnungDatagateway;
            _kundeDataGateway = kundeDataGateway;
            _steuerermittlungService = steuerermittlungService;
            _nummernkreiseGateway = nummernkreiseGateway;
            _settingsRepository = settingsRepository;
            _userAccountService = userAccountService;
            _kundenGruppeService = kundenGruppeService;
        }

        /// <summary>
        /// Settings are loaded outside AddBillingPosResult's try block, so a failure while loading
        /// them reaches the caller as an exception rather than as an unsuccessful result.
        /// </summary>
        public async Task<AddBillingPosResult> AddBillingPosAsync(
            IDispatchableBillingObjekt dispatchableBillingObjekt,
            FirmaKey firmaKey)
        {
            var settings = await _settingsRepository.GetSettingsByKunde(dispatchableBillingObjekt.GetFulfillmentKundeInfo().KundeKey);
            return AddBillingPosResult(settings, dispatchableBillingObjekt, firmaKey);
        }

        public AddBillingPosResult AddBillingPos(
            IDispatchableBillingObjekt dispatchableBillingObjekt,
            FirmaKey firmaKey)
        {
            // Synchronous entry point that runs the async path through AsyncExtensions.RunSync;
            // failures inside AddBillingPosResult still come back as Success false.
            return AsyncExtensions.RunSync(() => AddBillingPosAsync(dispatchableBillingObjekt, firmaKey));
        }

        /// <summary>
        /// When recalculation is requested it runs before GetBilling, so whatever it writes to this
        /// billing is already read when the order dto is mapped.
        /// </summary>
        public CompleteBillingResult CompleteBilling(BillingKey billingKey, bool recalculateStorageCost)
        {
            if (recalculateStorageCost)
            {
                _abrechnungDatagateway.CalculateStorageCosts(new List<BillingKey> { billingKey });
            }

            var getBillingResult = _abrechnungDatagateway.GetBilling(billingKey);
            if (getBillingResult.Success)
            {
                var billingDto = getBillingResult.Billing;

                var orderDto = Data.BillingDtoMapper.MapToOrderDto(billingDto);
                // The customer may not be found: the customer number then falls back to an empty
                // string, and payment method and language stay null.
                var kundeKey = new KundeKey(billingDto.CustomerKey.kKunde);
                var kundeDto = _kundeDataGateway.GetKunde(kundeKey);

                orderDto.CustomerKey = kundeKey;
                orderDto.CustomerNumber = kundeDto?.KundenNr ?? string.Empty;
                orderDto.ZahlungsartKey = kundeDto?.ZahlungsartKey;
                orderDto.FulfillmentLieferantKey = null;
                orderDto.BenutzerKey = _userAccountService.CurrentUser.BenutzerKey;
                orderDto.VersandlandIso = _abrechnungDatagateway.GetLocale(orderDto.FirmaKey);
                orderDto.OrderNumber = _nummernkreiseGateway.GetNextOrderNumber(orderDto.FirmaKey, false);
                orderDto.SpracheKey = kundeDto?.Sprache;

                var adresses = _kundeDataGateway.GetAdressen(kundeKey);
                // A default address of type Abrechnung is required, since First throws
                // InvalidOperationException when there is none and no order is created. Shipping
                // uses the default Standard address and falls back to the billing address, so both
                // may be the same object.
                var billingAdress = adresses.First(a => a.IstStandardAdresse && a.AdressTyp == AdressTyp.Abrechnung);
                var shippingAdress = adresses.FirstOrDefault(a => a.IstStandardAdresse && a.AdressTyp == AdressTyp.Standard) ?? billingAdress;

                // The key from CreateOrder is stored on the dto and written to the billing by
                // SetOrderKey; DeleteBillingOrder later follows that link through
                // billingDto.OrderKey.
                orderDto.OrderKey = _abrechnungDatagateway.CreateOrder(orderDto, billingAdress, shippingAdress);

                _abrechnungDatagateway.SetOrderKey(billingDto.BillingKey, orderDto.OrderKey);

                return new CompleteBillingResult(orderDto.OrderKey, orderDto.OrderNumber);
            }

            // Reached when GetBilling reports no success; only the billing number is reported
            // here, and the result's own exception is not used.
            throw new BillingNotFoundException(billingKey.kAbrechnung);
        }

        /// <summary>
        /// Returns the order info for the billing's order key, or null when none is found. The
        /// order, its two addresses and the billing's order reference are removed only while the
        /// order has no invoice, that is, while RechnungKey is null or still new. An invoiced order
        /// is returned unchanged.
        /// </summary>
        public AuftragInfoDto DeleteBillingOrder(BillingKey billingKey)
        {
            var getBillingResult = _abrechnungDatagateway.GetBilling(billingKey);
            if (getBillingResult.Success)
            {
                var billingDto = getBillingResult.Billing;

                var orderInfo = _abrechnungDatagateway.FindOrderByKey(billingDto.OrderKey);
                if (orderInfo != null && (orderInfo.RechnungKey == null || orderInfo.RechnungKey.IsNew()))
                {
                    var billingAdressKey = new AdresseKey(orderInfo.RechnungsadressePk);
                    var shippingAdressKey = new AdresseKey(orderInfo.LieferadressePk);
                    // The order is deleted before the reference is cleared, so an exception in
                    // DeleteOrder leaves the billing still pointing at the order.
                    _abrechnungDatagateway.DeleteOrder(billingDto.OrderKey, billingAdressKey, shippingAdressKey);
                    _abrechnungDatagateway.ClearOrderFromBilling(billingKey);
                }

                return orderInfo;
            }

            // The exception carried by the read result is rethrown here; a billing that is simply
            // not found carries none and is reported like in CompleteBilling.
            throw getBillingResult.Exception ?? new BillingNotFoundException(billingKey.kAbrechnung);
        }

        /// <summary>
        /// Null settings or a null object throw ArgumentNullException, because these checks sit
        /// outside the try block. Every later failure, including those raised while the lazy
        /// position list is enumerated, is caught and returned as Success false together with the
        /// exception.
        /// </summary>
        private AddBillingPosResult AddBillingPosResult(IFulfillerSettings settings,
            IDispatchableBillingObjekt billingObjekt,
            FirmaKey firmaKey)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            if (billingObjekt == null) throw new ArgumentNullException(nameof(billingObjekt));

            var result = new AddBillingPosResult();

            try
            {
                var billingResult = _abrechnungDatagateway.GetOrCreateCurrentBilling(settings, billingObjekt.CurrentUser);
                // A billing key of zero means no current billing could be got or created; the
                // exception returned then carries the supplier key from the settings, not a
                // billing number.
                if (billingResult.BillingKey.kAbrechnung == 0)
                {
                    result.Success = false;
                    result.Exception = new BillingNotFoundException(settings.LieferantKey.kLieferant);
                    return result;
                }

                if (billingResult.NewBillingCreated && billingResult.BillingKey.kAbrechnung != settings.AbrechnungKey.kAbrechnung)
                {
                    _ = settings.AbrechnungKey.kAbrechnung;
                }

                // CreateBillingPosList is an iterator, so each position is built only when this
                // loop pulls it, and lookups alternate with AddBillingPos calls. Positions added
                // before an exception are not removed by this method.
                var listBillingPosDtos = CreateBillingPosList(billingObjekt, billingResult.BillingKey, firmaKey);
                foreach (var billingPosDto in listBillingPosDtos)
                {
                    _abrechnungDatagateway.AddBillingPos(billingPosDto);
                }

                result.Success = true;
            }
            catch (Exception e)
            {
                result.Exception = e;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Settings passed by the caller are used as given; when none are passed they are loaded
        /// for the customer. The number depends on the billing period and its initial date from
        /// those settings.
        /// </summary>
        public async Task<string> GetCurrentBillingNumber(
            KundeKey kundeKey,
            IFulfillerSettings fulfillerSettingsDto = null)
        {
            fulfillerSettingsDto ??= await _settingsRepository.GetSettingsByKunde(kundeKey);
            return _abrechnungDatagateway.GetCurrentBillingNumber(fulfillerSettingsDto.PeriodBilling, fulfillerSettingsDto.PeriodBillingInitialDate);
        }

        /// <summary>
        /// Deletes one position per key in list order; an empty list deletes nothing.
        /// </summary>
        public void DeleteBillingPos(List<AbrechnungPositionKey> abrechnungPositionKeys)
        {
            abrechnungPositionKeys.ForEach(abrechnungPositionKey =>
            {
                _abrechnungDatagateway.DeleteBillingPos(abrechnungPositionKey);
            });
        }

        /// <summary>
        /// Same pattern for itemized records: one gateway delete per key, in list order.
        /// </summary>
        public void DeleteBillingPosItemized(List<AbrechnungEinzelnachweisKey> abrechnungEinzelnachweisKeys)
        {
            abrechnungEinzelnachweisKeys.ForEach(abrechnungEinzelnachweisKey =>
            {
                _abrechnungDatagateway.DeleteBillingPosItemized(abrechnungEinzelnachweisKey);
            });
        }

        public void DeleteBilling(BillingKey billingKey)
        {
            _abrechnungDatagateway.DeleteBilling(billingKey);
        }

        public void CalculateStorageCosts(IEnumerable<BillingKey> billingKeys)
        {
            _abrechnungDatagateway.CalculateStorageCosts(billingKeys);
        }

        /// <summary>
        /// Yields one product position per entry in ArtikelKeys, whose key is the article and whose
        /// value is the quantity. It then yields at most one free position, when
        /// MengeFreipositionen is above zero. An object can produce both kinds of position, or none
        /// if it has no articles and no free quantity.
        /// </summary>
        private IEnumerable<BillingPosDto> CreateBillingPosList(IDispatchableBillingObjekt dispatchableBillingObjekt, BillingKey billingKey, FirmaKey firmaKey)
        {
            if (dispatchableBillingObjekt.ArtikelKeys != null && dispatchableBillingObjekt.ArtikelKeys.Count > 0)
            {
                // A company key of zero selects tax determination for the current user, and any
                // other key selects it for that company. It is created once and reused for every
                // article.
                var steuerermittlung = firmaKey.kFirma == 0
                    ? _steuerermittlungService.CreateSteuerermittlungForCurrentUser()
                    : _steuerermittlungService.CreateSteuerermittlungForCompany(firmaKey);

                foreach (var artikel in dispatchableBillingObjekt.ArtikelKeys)
                {
                    var billingPosDto = new BillingPosDto();

                    var artikelKey = artikel.Key;
                    var quantity = artikel.Value;
                    var billingPositionInfo = _abrechnungDatagateway.GetBillingInfo(artikelKey);

                    billingPosDto.ArtikelKey = artikelKey;
                    billingPosDto.Quantity = quantity;
                    billingPosDto.BillingKey = billingKey;
                    billingPosDto.CostNetto = billingPositionInfo.CostNetto;
                    billingPosDto.ProductUnit = billingPositionInfo.ProductUnit;
                    billingPosDto.ObjectPk = dispatchableBillingObjekt.BrowsePK;
                    billingPosDto.ObjectId = dispatchableBillingObjekt.WorkflowObjectId;

                    billingPosDto.Hint = dispatchableBillingObjekt.Hinweis;
                    // Kostenlos takes precedence over a manual price: prices become zero but the
                    // article's tax rate is kept. A manual net price uses the object's own net
                    // price and VAT rate. Otherwise the customer price from GetNetPrice is
                    // combined with the article's rate, and a missing rate becomes 0. Gross is net
                    // times one plus rate over 100, for example 10.00 net at 19 gives 10 × 1.19 =
                    // 11.90.
                    if (dispatchableBillingObjekt.Kostenlos)
                    {
                        billingPosDto.PriceNetto = decimal.Zero;
                        billingPosDto.PriceBrutto = decimal.Zero;
                        billingPosDto.Vat = steuerermittlung.GetSteuersatzOnly(billingPositionInfo.SteuerklasseKey).GetValueOrDefault();
                    }
                    else if (dispatchableBillingObjekt.PreisNettoManuell)
                    {
                        billingPosDto.PriceNetto = dispatchableBillingObjekt.PreisNetto;
                        billingPosDto.Vat = dispatchableBillingObjekt.PreisMwst;
                        billingPosDto.PriceBrutto = dispatchableBillingObjekt.PreisNetto * (1m + dispatchableBillingObjekt.PreisMwst / 100m);
                    }
                    else
                    {
                        var kundeInfo = dispatchableBillingObjekt.GetFulfillmentKundeInfo();
                        var getNetPriceResult = _abrechnungDatagateway.GetNetPrice(new GetNetPriceParameter(artikelKey, kundeInfo, quantity));
                        billingPosDto.PriceNetto = getNetPriceResult.PriceNetto;
                        billingPosDto.Vat = steuerermittlung.GetSteuersatzOnly(billingPositionInfo.SteuerklasseKey).GetValueOrDefault();
                        billingPosDto.PriceBrutto = getNetPriceResult.PriceNetto * (1m + billingPosDto.Vat / 100m);
                        // Only this branch sets a discount; free and manual positions keep the
                        // dto's default.
                        billingPosDto.Discount = getNetPriceResult.Discount;
                    }

                    billingPosDto.ProductName = billingPositionInfo.ProductName;
                    billingPosDto.ProductSku = billingPositionInfo.ProductSku;
                    billingPosDto.Type = BillingPosType.Product;

                    yield return billingPosDto;
                }
            }

            // The free position uses an empty article key and zero cost. Unlike a free product
            // position, a Kostenlos free position also gets a VAT rate of zero.
            if (dispatchableBillingObjekt.MengeFreipositionen > 0)
            {
                var billingPosDto = new BillingPosDto();

                var artikelKey = new ArtikelKey();
                var quantity = dispatchableBillingObjekt.MengeFreipositionen;
                // The customer group is looked up even when the position is free, but its discount
                // is used only in the priced branch; a missing group gives a discount of 0.
                var kundengruppe = GetKundengruppe(dispatchableBillingObjekt);

                billingPosDto.ArtikelKey = artikelKey;
                billingPosDto.Quantity = quantity;
                billingPosDto.BillingKey = billingKey;
                billingPosDto.CostNetto = 0;
                billingPosDto.ObjectPk = dispatchableBillingObjekt.BrowsePK;
                billingPosDto.Hint = dispatchableBillingObjekt.Hinweis;
                billingPosDto.ObjectId = dispatchableBillingObjekt.WorkflowObjectId;

                if (dispatchableBillingObjekt.Kostenlos)
                {
                    billingPosDto.PriceNetto = decimal.Zero;
                    billingPosDto.PriceBrutto = decimal.Zero;
                    billingPosDto.Vat = decimal.Zero;
                }
                else
                {
                    billingPosDto.PriceNetto = dispatchableBillingObjekt.PreisNetto;
                    billingPosDto.Vat = dispatchableBillingObjekt.PreisMwst;
                    billingPosDto.PriceBrutto = dispatchableBillingObjekt.PreisNetto * (1m + dispatchableBillingObjekt.PreisMwst / 100m);
                    billingPosDto.Discount = kundengruppe?.Rabatt ?? 0m;
                }

                billingPosDto.ProductName = dispatchableBillingObjekt.FreipositionBezeichnung;
                billingPosDto.Type = BillingPosType.FreepositionStorageCost;

                yield return billingPosDto;
            }
        }

        /// <summary>
        /// Resolves the customer group by the numeric key in the customer info; the nullable result
        /// lets callers fall back when the service returns no group.
        /// </summary>
        private KundenGruppe? GetKundengruppe(IDispatchableBillingObjekt dispatchableBillingObjekt)
        {
            var kundeInfo = dispatchableBillingObjekt.GetFulfillmentKundeInfo();
            return _kundenGruppeService.GetKundengruppeByKey(kundeInfo.KundenGruppeKey.kKundenGruppe);
        }
    }
}
