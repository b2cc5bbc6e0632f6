/*
 * Groups order positions by the Mehrwertsteuer column of TabelleAuftragPositionen and offers a
 * Mehrwertsteuer selection field built on that same column.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungBestellpositionsMehrwertsteuer : Gruppierungsfeld<GruppierungBestellpositionsMehrwertsteuer>
{
    /// <summary>
    /// GruppierungGutschriftMehrwertsteuer returns this same EindeutigeId, although it groups on a
    /// different table.
    /// </summary>
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Mehrwertsteuer;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Mehrwertsteuer;

    public override TabellenSpalteInfo GruppierungsSpalte =>
        StatistikTabelle<TabelleAuftragPositionen>.Instance.Mehrwertsteuer;

    /// <summary>
    /// Erzeuge runs on each read and builds a new selection field, bound to the same column that
    /// GruppierungsSpalte returns.
    /// </summary>
    public AuswahlMehrwertsteuer Mehrwertsteuer =>
        AuswahlMehrwertsteuer.Erzeuge(StatistikTabelle<TabelleAuftragPositionen>.Instance.Mehrwertsteuer);

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_11
    ];
}
