/*
 * Registers this program's implementations of the interfaces the billing module asks for with the
 * IoC container, one RegisterType call per interface. This covers fulfiller settings, fulfillment
 * customers, fulfiller warehouses, country ISO codes, message windows, customer data, customer
 * groups, tax determination, order actions, the article browser and number ranges.
 */
using CYLATRO.Data.Contracts.Gateways.NummernkreiseVerwaltung;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.Core.Artikel;
using CYLATRO.Wawi.Core.FulfillmentNetwork;
using CYLATRO.Wawi.Core.Kundenverwaltung;
using CYLATRO.Wawi.Core.Nummernkreise;
using CYLATRO.Wawi.Core.Verkaufsverwaltung;
using CYLATRO.Wawi.CoreConnector.Contracts.Artikel;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Country;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Ui;
using CYLATRO.Wawi.Kundenverwaltung.Contracts;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.Repository;
using CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.ApplicationServices;
using CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.Domain.Steuern;

namespace CYLATRO.Wawi.Core
{
    /// <summary>
    /// The program's own services that the fulfillment billing (AbrechnungModul) calls: fulfillment
    /// settings, customers and their groups, warehouses, taxes, orders, number ranges, articles and
    /// messages.
    /// </summary>
    public sealed class BillingServicesModule : ModuleBase
    {
        /// <summary>
        /// Called by the module framework with the registrar. It makes eleven registrations, and
        /// each maps one interface to one concrete type.
        /// </summary>
        public override void Configure(ITypeRegistrar ioc)
        {
            ioc.RegisterType<IFulfillerSettingsRepository, FulfillerSettingsRepository>();
            ioc.RegisterType<IFulfillmentCustomerRepository, FulfillmentCustomerRepository>();
            ioc.RegisterType<IFfnFulfillerWarehouseService, FfnFulfillerWarehouseService>();
            ioc.RegisterType<ICountryIsoService, CountryIsoService>();
            ioc.RegisterType<IFfnMessageWindowService, FfnMessageWindowService>();
            ioc.RegisterType<IKundeDataGateway, KundeDataGateway>();
            ioc.RegisterType<IKundenGruppeService, KundenGruppeService>();
            ioc.RegisterType<ISteuerermittlungService, SteuerermittlungService>();
            ioc.RegisterType<IVerkaufAuftragActionService, VerkaufAuftragActionService>();
            // ArtikeldetailsDialogService takes an IArtikelBrowser in its constructor, so a
            // container that builds that service can supply ArtikelBrowser from this registration.
            ioc.RegisterType<IArtikelBrowser, ArtikelBrowser>();
            ioc.RegisterType<INummernkreiseGateway, NummernkreiseGateway>();
        }
    }
}
