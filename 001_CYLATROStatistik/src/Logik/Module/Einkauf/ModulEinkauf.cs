/*
 * Represents the purchasing statistics module of type Beschaffung by holding four categories:
 * supplier orders, supplier order positions, incoming invoices and incoming invoice positions.
 * Each category is created once by a field initializer and exposed through ModulKategorien in that
 * order. The module itself needs the Externe_Statistik_Beschaffung right.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen;
using CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.LPos;
using CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungen;
using CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungspositionen;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Einkauf;

/// <summary>
/// Diese Klasse repräsentiert das Statistikmodul Einkäufe 
/// </summary>
internal class ModulEinkauf : AuswertungsModulBase
{
    #region Implementierung abstrakter Klassen

    #region Eigenschaften
    /// <inheritdoc/>
    public override ModulTyp ModulTyp => ModulTyp.Beschaffung;
    /// <inheritdoc/>
    public override string ModulName => StatistikVorlagenResources.Modul_Einkauf;
    /// <inheritdoc/>
    public override string ModulBeschreibung => string.Empty;
    /// <inheritdoc/>
    public override IReadOnlyList<ModulKategorieBase> ModulKategorien => [_kategorieEinkaufLieferantenbestellung, _kategorieLieferantenbestellungPos, _eingangsrechnungen, _eingangsrechnungPositionen];
    /// <inheritdoc/>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Externe_Statistik_Beschaffung];

    #endregion
    #endregion

    #region Bezüglich Kategorien

    /// <summary>
    /// Field initializers run before any property can be read, so ModulKategorien never returns
    /// null entries even though these fields are declared after it.
    /// </summary>
    private readonly KategorieEinkaufEingangsrechnungen _eingangsrechnungen = new();
    private readonly KategorieEingangsrechnungPositionen _eingangsrechnungPositionen = new();
    private readonly KategorieEinkaufLieferantenbestellung _kategorieEinkaufLieferantenbestellung = new();
    private readonly KategorieEinkaufLieferantenbestellungPos _kategorieLieferantenbestellungPos = new();

    #endregion
}
