/*
 * Groups evaluation rows by BenutzerId of TabelleBenutzer, exposes the shared AuswahlBenutzerName
 * selection field and has a localized text for rows without a user.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Benutzer;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungBenutzer : Gruppierungsfeld<GruppierungBenutzer>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Benutzer;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Benutzer;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleBenutzer>.Instance.BenutzerId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Benutzer_KeineAngabe;
    public AuswahlBenutzerName AuswahlBenutzerName => AuswahlBenutzerName.Instance;

    /// <summary>
    /// The getter builds a new one-element list on every read. The grouping needs right
    /// STAT_AUSWERTUNG_27_08, the same right that GruppierungGutschriftBenutzerId requires.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_08
    ];
}
