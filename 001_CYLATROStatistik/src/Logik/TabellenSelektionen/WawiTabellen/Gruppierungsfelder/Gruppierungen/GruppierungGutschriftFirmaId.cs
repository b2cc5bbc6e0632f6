/*
 * Groups credit note data by FirmaId of TabelleFirma and exposes the shared AuswahlFirmaName
 * selection field, under right STAT_AUSWERTUNG_27_04.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungGutschriftFirmaId : Gruppierungsfeld<GruppierungGutschriftFirmaId>
{
    /// <summary>
    /// Column, right and selection field match GruppierungFirmaId exactly. Only the id and the two
    /// localized texts differ.
    /// </summary>
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftFirma;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Firma;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleFirma>.Instance.FirmaId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Firma_KeineAngabe;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_04
    ];

    public AuswahlFirmaName FirmaName => AuswahlFirmaName.Instance;
}
