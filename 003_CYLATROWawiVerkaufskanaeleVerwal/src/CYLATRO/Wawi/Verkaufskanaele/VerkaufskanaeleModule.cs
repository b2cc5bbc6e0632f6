/*
 * Registers the sales-channel administration dialogs, controllers and services with the type
 * registrar. Configure runs one helper per area. Each channel helper registers an
 * IVerwaltungDialogController under the string name of a DistributionType member. All of them
 * except the Verkaufskanaele and Konten helpers also register an IVerwaltungAccountControllerBase
 * under that same name, so one interface resolves to a different implementation per channel name.
 * All other registrations are unnamed and cover sub-dialogs, their controllers and message or
 * helper services. The module adds no navigation targets.
 */
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Modularity;
using CYLATRO.Infrastructure.Navigation;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.Authorize;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.ImportSeller;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.WebSignUp;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.OldConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.CustomerGroup;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Module;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.VoucherAddUser;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;
using CYLATRO.Wawi.Verkaufskanaele.Controls.VerificationInfo;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge;

namespace CYLATRO.Wawi.Verkaufskanaele;

/// <summary>
/// Plugs the sales-channel presentation types into the module system through the ModuleBase
/// overrides.
/// </summary>
public sealed class VerkaufskanaeleModule : ModuleBase
{
    /// <summary>
    /// Calls every registration helper once. The keyed registrations use ten distinct
    /// DistributionType names (Verkaufskanaele, Konten, Amazon, Ebay, CylatroConnector, CylatroPos,
    /// CylatroShop, SCX, Vouchers, BI), so no two helpers register the same interface under the
    /// same name.
    /// </summary>
    public override void Configure(ITypeRegistrar typeRegistrar)
    {
        RegisterGeneralPresentationTypes(typeRegistrar);
        RegisterVerkaufskanaelePresentationTypes(typeRegistrar);
        RegisterKontenPresentationTypes(typeRegistrar);
        RegisterAmazonPresentationTypes(typeRegistrar);
        RegisterEbayPresentationTypes(typeRegistrar);
        RegisterCylatroConnectorPresentationTypes(typeRegistrar);
        RegisterCylatroPosPresentationTypes(typeRegistrar);
        RegisterCylatroShopPresentationTypes(typeRegistrar);
        RegisterSCXPresentationTypes(typeRegistrar);
        RegisterVoucherCloudPresentationTypes(typeRegistrar);
        RegisterBusinessIntelligencePrentationTypes(typeRegistrar);
    }

    /// <summary>
    /// Left empty, so this module contributes no navigation targets.
    /// </summary>
    public override void ConfigureNavigationTargets(INavigationTargetRegistry navigation)
    { }

    /// <summary>
    /// These registrations carry no name and are shared across channels. IVerwaltungDialogService
    /// and IAccountStatusController map an interface to its implementation, and the rest are
    /// registered by their concrete type.
    /// </summary>
    private static void RegisterGeneralPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        typeRegistrar.RegisterType<IVerwaltungDialogService, VerwaltungDialogService>();
        typeRegistrar.RegisterType<VerwaltungController>();
        typeRegistrar.RegisterType<ChannelSelectionDialogController>();
        typeRegistrar.RegisterType<ChannelSelectionController>();
        typeRegistrar.RegisterType<VerwaltungMessageWindowService>();
        typeRegistrar.RegisterType<IAccountStatusController, AccountStatusController>();
        typeRegistrar.RegisterType<VerificationInfoController>();
        typeRegistrar.RegisterType<VcsInvoiceDuplicateCleanerDialogController>();
        typeRegistrar.RegisterType<VcsInvoiceDuplicateCleanerController>();
    }

    private static void RegisterVerkaufskanaelePresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is the enum member's name, here "Verkaufskanaele", so code resolving the
        // controller must use the same string. Renaming the enum member changes the key.
        var typeName = DistributionType.Verkaufskanaele.ToString();
        // Only a dialog controller is registered for this name, with no account editor.
        typeRegistrar.RegisterType<IVerwaltungDialogController, VerkaufskanaeleDialogController>(typeName);
    }

    private static void RegisterKontenPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // This key, "Konten", also gets only a dialog controller and no account editor.
        var typeName = DistributionType.Konten.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, KontenDialogController>(typeName);
    }

    private static void RegisterAmazonPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // Both Amazon controllers below share the key "Amazon", so a lookup by that name returns
        // the Amazon dialog or the Amazon account editor depending on the interface requested.
        var typeName = DistributionType.Amazon.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, AmazonDialogController>(typeName);
        // The interface is written with its Verwaltung.Contracts namespace, and every channel
        // helper registers its editor against this same interface.
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, AmazonAccountEditorController>(typeName);

        typeRegistrar.RegisterType<AmazonMessageWindowService>();
        // Amazon - Registrierung
        typeRegistrar.RegisterType<AmazonSignUpService>();
        typeRegistrar.RegisterType<AmazonSignUpContext>();
        // The authorize, import-seller and web sign-up steps each get a content controller plus a
        // dialog controller, and all of them are unnamed.
        typeRegistrar.RegisterType<AuthorizeController>();
        typeRegistrar.RegisterType<AuthorizeDialogController>();
        typeRegistrar.RegisterType<ImportSellerController>();
        typeRegistrar.RegisterType<ImportSellerDialogController>();
        typeRegistrar.RegisterType<WebSignUpController>();
        typeRegistrar.RegisterType<WebSignUpDialogController>();
        typeRegistrar.RegisterType<BerichtsplanungDialogService>();
    }

    private static void RegisterCylatroConnectorPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is "CylatroConnector". OldConnectorAssignmentController is registered unnamed
        // next to the keyed dialog and editor.
        var typeName = DistributionType.CylatroConnector.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, ConnectorDialogController>(typeName);
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, ConnectorAccountEditorController>(typeName);
        typeRegistrar.RegisterType<ConnectorMessageWindowService>();
        typeRegistrar.RegisterType<OldConnectorAssignmentController>();
    }

    private static void RegisterEbayPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is "Ebay", and it is followed by an unnamed picture controller.
        var typeName = DistributionType.Ebay.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, EbayDialogController>(typeName);
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, EbayAccountEditorController>(typeName);
        typeRegistrar.RegisterType<EbayPictureController>();
    }

    private static void RegisterCylatroPosPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is "CylatroPos". The add-register, queue and queue JSON detail views each come
        // as a dialog controller plus content controller pair.
        var typeName = DistributionType.CylatroPos.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, PosDialogController>(typeName);
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, PosAccountEditorController>(typeName);
        typeRegistrar.RegisterType<PosAddNewRegisterDialogController>();
        typeRegistrar.RegisterType<PosAddNewRegisterController>();
        typeRegistrar.RegisterType<PosQueueDialogController>();
        typeRegistrar.RegisterType<PosQueueController>();
        typeRegistrar.RegisterType<PosQueueJsonDetailDialogController>();
        typeRegistrar.RegisterType<PosQueueJsonDetailController>();
    }

    private static void RegisterSCXPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is "SCX". ScxAccountIdService and the sign-up dialog pair are registered without
        // a name.
        var typeName = DistributionType.SCX.ToString();
        typeRegistrar.RegisterType<ScxAccountIdService>();
        typeRegistrar.RegisterType<IVerwaltungDialogController, SCXDialogController>(typeName);
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, ScxAccountEditorController>(typeName);
        typeRegistrar.RegisterType<SCXAccountSignUpDialogController>();
        typeRegistrar.RegisterType<SCXAccountSignUpController>();
        typeRegistrar.RegisterType<ScxMessageWindowService>();
    }

    private static void RegisterCylatroShopPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is "CylatroShop". The module-add, parameter and customer-group views each get a
        // dialog controller plus content controller, and ParameterValidationService is added
        // alongside them.
        var typeName = DistributionType.CylatroShop.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, ShopDialogController>(typeName);
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, ShopEditorController>(typeName);
        typeRegistrar.RegisterType<ModuleAddDialogController>();
        typeRegistrar.RegisterType<ModuleAddController>();
        typeRegistrar.RegisterType<ParameterDialogController>();
        typeRegistrar.RegisterType<ParameterController>();
        typeRegistrar.RegisterType<ParameterValidationService>();
        typeRegistrar.RegisterType<CustomerGroupDialogController>();
        typeRegistrar.RegisterType<CustomerGroupController>();
    }

    private static void RegisterVoucherCloudPresentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is "Vouchers". The add-client and add-user views each get a dialog controller
        // plus content controller.
        var typeName = DistributionType.Vouchers.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, VouchersDialogController>(typeName);
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, VouchersEditorController>(typeName);
        typeRegistrar.RegisterType<VoucherCloudAddNewClientDialogController>();
        typeRegistrar.RegisterType<VoucherCloudAddNewClientController>();
        typeRegistrar.RegisterType<VoucherAddUserDialogController>();
        typeRegistrar.RegisterType<VoucherAddUserController>();
    }

    private static void RegisterBusinessIntelligencePrentationTypes(ITypeRegistrar typeRegistrar)
    {
        // The key is "BI", and this helper registers only the keyed dialog controller and editor.
        var typeName = DistributionType.BI.ToString();
        typeRegistrar.RegisterType<IVerwaltungDialogController, BiDialogController>(typeName);
        typeRegistrar.RegisterType<Verwaltung.Contracts.IVerwaltungAccountControllerBase, BiEditorController>(typeName);
    }
}
