/*
 * Registers, in the container passed to Configure, which class serves each interface the sales
 * channel management asks for. Most entries map an interface to a class type; the account
 * factories and the printer repository are instead registered as objects that already exist when
 * Configure runs. The entries fall into groups: session and selector, account services and
 * factories, channel services including the voucher ones, SCX and shipping, master data and
 * screens, and Amazon services.
 */
using CYLATRO.Ausgabe;
using CYLATRO.Ausgabe.Contracts;
using CYLATRO.Core.Contracts.Context;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Wawi.ArtikelVerwaltung.Contracts;
using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
using CYLATRO.Wawi.Core.Artikel;
using CYLATRO.Wawi.Core.CommonSelector;
using CYLATRO.Wawi.Core.Context;
using CYLATRO.Wawi.Core.Kundenverwaltung;
using CYLATRO.Wawi.Core.License;
using CYLATRO.Wawi.Core.Pairing;
using CYLATRO.Wawi.Core.UserManagement;
using CYLATRO.Wawi.Core.Verkaufskanaele;
using CYLATRO.Wawi.Core.Verkaufskanaele.Amazon;
using CYLATRO.Wawi.Core.Verkaufskanaele.Ebay;
using CYLATRO.Wawi.Core.Verkaufskanaele.Scx;
using CYLATRO.Wawi.Core.Verkaufskanaele.Shared;
using CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased;
using CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers;
using CYLATRO.Wawi.Core.Versandverwaltung;
using CYLATRO.Wawi.Core.Verkaufsverwaltung;
using CYLATRO.Wawi.CoreConnector.Contracts.Kundenverwaltung;
using CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;
using CYLATRO.Wawi.CoreConnector.Contracts.VoucherCloud;
using CYLATRO.Wawi.CoreConnector.Contracts.Versandverwaltung;
using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;
using CYLATRO.Wawi.Marketplace.Scx.Logger.Core.Contracts.Domain.Services;
using CYLATRO.Wawi.Pairing.Contracts;
using CYLATRO.Wawi.Pairing.Core.Contracts;
using CYLATRO.Wawi.UserManagement.Contracts.Repository;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Buchungsdaten;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.ReportType;
using CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Preisglaettung;
using CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Returns;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using CYLATRO.Wawi.Verkaufsverwaltung.Contracts.Auftragsdetails;
using CYLATRO.Wawi.VoucherCloud.Contracts;
using CYLATRO.Wawi.VoucherCloud.Core.Contracts.Features.EinzweckgutscheinEinloesungKorrektur;

namespace CYLATRO.Wawi.Core
{
    /// <summary>
    /// The program's own services that the sales channel management (VerkaufskanaeleModule) calls: the
    /// channels' session, the account factories of each channel (one per program, so every editor and
    /// dialog works on the same accounts), their services, master data, licences and the screens of the
    /// program the channel editors open.
    /// </summary>
    public sealed class VerkaufskanaeleServicesModule : ModuleBase
    {
        public override void Configure(ITypeRegistrar ioc)
        {
            // The channel session manager and the data gateway behind the common selector.
            ioc.RegisterType<IVerkaufskanaeleSessionManager, VerkaufskanaeleSessionManager>();
            ioc.RegisterType<ICommonSelectorDataGateway, CommonSelectorDataGateway>();

            // Shop and connector account services are registered as types; the two factories below
            // do not receive these registrations but get their own new instances.
            ioc.RegisterType<IShopAccountService, ShopAccountService>();
            ioc.RegisterType<IConnectorAccountService, ConnectorAccountService>();
            // Each factory object is built here once, when Configure runs, and the shop and
            // connector factories take their service through the constructor rather than from the
            // container.
            ioc.RegisterInstance<IShopAccountFactory>(new ShopAccountFactory(new ShopAccountService()));
            ioc.RegisterInstance<IConnectorAccountFactory>(new ConnectorAccountFactory(new ConnectorAccountService()));
            ioc.RegisterInstance<IEbayAccountFactory>(new EbayAccountFactory());
            // VouchersAccountFactory has no constructor arguments; it reaches the voucher cloud
            // client through the dependency resolver only when it authenticates.
            ioc.RegisterInstance<IVouchersAccountFactory>(new VouchersAccountFactory());
            ioc.RegisterInstance<IBiAccountFactory>(new BiAccountFactory());
            ioc.RegisterInstance<ISCXAccountFactory>(new ScxAccountFactory());
            ioc.RegisterInstance<IPosAccountFactory>(new PosAccountFactory());
            ioc.RegisterInstance<IAmazonAccountFactory>(new AmazonAccountFactory());

            // Helper services of the shop-based, BI and Ebay channel editors.
            ioc.RegisterType<IShopModuleService, ShopModuleService>();
            ioc.RegisterType<IShopParameterService, ShopParameterService>();
            ioc.RegisterType<IBiAccountService, BiAccountService>();
            ioc.RegisterType<IEbayPictureService, EbayPictureService>();
            ioc.RegisterType<IEbayAccountCoreConnector, EbayAccountCoreConnector>();
            ioc.RegisterType<IVoucherCloudService, VoucherCloudService>();
            ioc.RegisterType<IVoucherCloudCoreConnector, VoucherCloudCoreConnector>();
            // The dialog service registered next creates its own
            // EinzweckgutscheinEinloesungKorrekturService instead of receiving this registration,
            // so this one serves only callers that resolve the interface themselves.
            ioc.RegisterType<IEinzweckgutscheinEinloesungKorrekturService, EinzweckgutscheinEinloesungKorrekturService>();
            ioc.RegisterType<IEinzweckgutscheinEinloesungKorrekturDialogService, EinzweckgutscheinEinloesungKorrekturDialogService>();
            // Tax rates and simple shop accounts.
            ioc.RegisterType<IWawiTaxrateService, WawiTaxrateService>();
            ioc.RegisterType<ISimpleShopAccountService, SimpleShopAccountService>();

            // SCX channel services and its logger factory.
            ioc.RegisterType<IScxAccountService, ScxAccountService>();
            ioc.RegisterType<IScxVkvChannelService, ScxVkvChannelService>();
            ioc.RegisterType<IScxSellerShopService, ScxSellerShopService>();
            ioc.RegisterType<IScxLoggerFactory, ScxLoggerFactory>();
            // Application context and the shipping connector used by the channel editors.
            ioc.RegisterType<IApplicationContext, ApplicationContext>();
            ioc.RegisterType<IVersandverwaltungCoreConnector, VersandverwaltungCoreConnector>();

            // Master data and program screens the channel editors open: customer groups, category
            // tree, article and order details, users, licences, pairing and the POS connector.
            ioc.RegisterType<ICustomerGroupCoreConnector, CustomerGroupCoreConnector>();
            ioc.RegisterType<IKategorieTreeRepository, KategorieTreeRepository>();
            ioc.RegisterType<IArtikeldetailsDialogService, ArtikeldetailsDialogService>();
            ioc.RegisterType<IBenutzerDataGateway, BenutzerDataGateway>();
            ioc.RegisterType<ILicenseAdministrationService, LicenseAdministrationService>();
            ioc.RegisterType<IPairingAdministrationUiService, PairingAdministrationUiService>();
            ioc.RegisterType<ICylatroPosCoreConnector, CylatroPosCoreConnector>();
            ioc.RegisterType<IAuftragsdetailsDialogService, AuftragsdetailsDialogService>();
            // The printer repository is the existing DruckerRepository.Instance, registered as is
            // rather than built by the container.
            ioc.RegisterInstance<IDruckerRepository>(DruckerRepository.Instance);

            // Services and models the Amazon channel editors use.
            ioc.RegisterType<IAmazonAccountService, AmazonAccountService>();
            ioc.RegisterType<IAmazonPlattformService, AmazonPlattformService>();
            ioc.RegisterType<IAmazonInvoiceService, AmazonInvoiceService>();
            ioc.RegisterType<IPreisglaettungUiService, PreisglaettungUiService>();
            ioc.RegisterType<IReportTypeService, ReportTypeService>();
            ioc.RegisterType<IAmazonReturnReasonConfigurationDialogService, AmazonReturnReasonConfigurationDialogService>();
            ioc.RegisterType<IVersandgruppeModel, AmazonVersandgruppeModel>();
            ioc.RegisterType<IBerichtsanfrageModel, AmazonBerichtsanfrageModel>();
        }
    }
}
