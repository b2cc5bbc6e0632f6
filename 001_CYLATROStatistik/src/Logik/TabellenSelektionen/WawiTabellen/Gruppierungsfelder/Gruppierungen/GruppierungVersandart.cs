/*
 * Groups by shipping method on the VersandartId column of the shipping method table and exposes
 * the shipping method selection field. It also supplies its own no-value text from the resources.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungVersandart : Gruppierungsfeld<GruppierungVersandart>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.VersandartId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Versandart;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleVersandart>.Instance.VersandartId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Versandart_KeineAngabe;
    public AuswahlVersandart VersandartName => StatistikSingleton<AuswahlVersandart>.Instance;

    /// <summary>
    /// Requires the shipping methods right; the grouping needs no joins or filters of its own.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Versandarten];
}
