/*
 * Registers the returns statistics module. It names the module from a resource and requires the
 * returns-statistics right. It exposes two categories, one for whole returns and one for return
 * positions, and each is built once per module instance and handed out through ModulKategorien.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Module.Retouren.Retouren;
using CYLATRO.Statistik.Logik.Module.Retouren.Retourenpositionen;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Retouren;

internal class ModulRetouren : AuswertungsModulBase
{
    /// <summary>
    /// Both categories are created once together with the module, so ModulKategorien returns the
    /// same instances on every read even though it builds a new list each time.
    /// </summary>
    private readonly ModulKategorieRetoure _modulKategorieRetouren = new();
    private readonly ModulkategorieRetourenpositionen _modulkategorieRetourenpositionen = new();

    /// <inheritdoc />
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        [
            BenutzerRecht.StatistikRetouren
        ];

    /// <inheritdoc />
    public override ModulTyp ModulTyp => ModulTyp.Retouren;

    /// <inheritdoc />
    public override string ModulName => StatistikVorlagenResources.Modul_Retouren;

    /// <inheritdoc />
    public override string ModulBeschreibung => string.Empty;

    /// <inheritdoc />
    public override IReadOnlyList<ModulKategorieBase> ModulKategorien => [_modulKategorieRetouren, _modulkategorieRetourenpositionen];
}
