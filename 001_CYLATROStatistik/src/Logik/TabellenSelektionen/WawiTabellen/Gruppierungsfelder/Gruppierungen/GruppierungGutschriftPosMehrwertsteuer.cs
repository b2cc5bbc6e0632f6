/*
 * Groups on the same TabelleGutschriftPos.Mehrwertsteuer column as
 * GruppierungGutschriftMehrwertsteuer, but under its own id GutschriftPosMehrwertsteuer and with
 * the AuswahlGutschriftMehrwertsteuerName selection field.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungGutschriftPosMehrwertsteuer : Gruppierungsfeld<GruppierungGutschriftPosMehrwertsteuer>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftPosMehrwertsteuer;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_GutschriftPos_Mehrwertsteuer;

    public override TabellenSpalteInfo GruppierungsSpalte =>
        StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer;

    /// <summary>
    /// Exposed under the name Umsatzsteuer. It returns the shared Instance instead of building a
    /// new field on each read.
    /// </summary>
    public AuswahlGutschriftMehrwertsteuerName Umsatzsteuer => AuswahlGutschriftMehrwertsteuerName.Instance;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_11
    ];
}
