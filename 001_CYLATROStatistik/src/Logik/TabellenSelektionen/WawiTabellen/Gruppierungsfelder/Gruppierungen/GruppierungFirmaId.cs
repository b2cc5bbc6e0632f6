/*
 * Groups evaluation rows directly by FirmaId of TabelleFirma, with no join list of its own, and
 * exposes the shared AuswahlFirmaName selection field.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungFirmaId : Gruppierungsfeld<GruppierungFirmaId>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.FirmaId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Firma;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleFirma>.Instance.FirmaId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Firma_KeineAngabe;

    /// <summary>
    /// Needs STAT_AUSWERTUNG_27_04, the same right as the purchasing and credit note company
    /// groupings. The list is rebuilt on each read.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_04
    ];

    public AuswahlFirmaName FirmaName => AuswahlFirmaName.Instance;
}
