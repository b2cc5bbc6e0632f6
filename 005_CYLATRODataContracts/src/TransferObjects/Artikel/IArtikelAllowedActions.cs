/*
 * Declares boolean checks for whether article actions may run, with no implementation here.
 * CanCreateVarkombi, CanSeriennummernEtikettenErstellen and CanFuerVariationenEtikettenErstellen
 * each also have an overload that takes an IArtikelAllowedActionsNotificationHandler. That handler
 * declares parameterless void callbacks and a read-only HasErrors flag. Which callbacks a check
 * invokes, and how HasErrors is derived, depend on the implementing classes.
 */
using CYLATRO.Data.Contracts.TransferObjects.Artikel;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel;
public interface IArtikelAllowedActions
{
    bool CanExecutePlusBuchung();

    bool CanExecuteKorrekturBuchung();

    bool CanAddArtikelToEinkaufsliste();

    bool CanCreateVarkombi();

    bool CanCreateVarkombi(IArtikelAllowedActionsNotificationHandler handler);

    bool CanOpenSeriennummernVerfolgung();

    bool CanSeriennummernEtikettenErstellen();

    bool CanSeriennummernEtikettenErstellen(IArtikelAllowedActionsNotificationHandler handler);

    bool CanFuerVariationenEtikettenErstellen();

    bool CanFuerVariationenEtikettenErstellen(IArtikelAllowedActionsNotificationHandler handler);

    bool CanKonfigruppenKopieren();

    bool CanArtikelAmazonAngebotOeffnen();

    bool CanOpenInWebshop();

    bool CanActivateInOnlineshop();

    bool CanDeactivateInOnlineshop();

    bool CanKategorieRelease();

    bool CanArtikelEbayAngebotOeffnen();
}

/// <summary>
/// Passed into the overloaded checks; its callbacks return nothing, so HasErrors is the only value
/// the handler exposes to callers.
/// </summary>
public interface IArtikelAllowedActionsNotificationHandler
{
    void ExistierenAuftragsPositionen();

    void IstStueckliste();

    void IstStuecklistenKomponente();

    void IstKonfigurationsArtikel();

    void IstInKonfigurationenEnthalten();

    void IstVarkombiKind();

    void IstNeuerArtikel();

    void IstKeinLagerArtikel();

    void HatLagerbestandInVariationen();

    void HatKeinLagerbestand();

    void HatAmazonAngebote();

    void HatKeineAmazonAngebote();

    void HatKeineSeriennummer();

    void HatKeineVariationen();

    void IstKeinKonfigurationsArtikel();

    void HatKeinArtikelShop();

    void HatNurEineKategorie();

    void IstVarkombiVater();

    bool HasErrors { get; }
}
