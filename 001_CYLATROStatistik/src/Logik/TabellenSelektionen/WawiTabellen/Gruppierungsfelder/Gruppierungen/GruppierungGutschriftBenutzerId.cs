/*
 * Groups credit note data by BenutzerId of TabelleBenutzer, with the shared AuswahlBenutzerName
 * selection field and a localized text for rows without a user.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Benutzer;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungGutschriftBenutzerId : Gruppierungsfeld<GruppierungGutschriftBenutzerId>
{
    /// <summary>
    /// Uses the same column, selection field and right as GruppierungBenutzer. Only EindeutigeId,
    /// Name and KeineAngabeText set the two groupings apart.
    /// </summary>
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftBenutzer;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Benutzer;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleBenutzer>.Instance.BenutzerId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Benutzer_KeineAngabe;
    public AuswahlBenutzerName AuswahlBenutzerName => AuswahlBenutzerName.Instance;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_08
    ];
}
