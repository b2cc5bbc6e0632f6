/*
 * Groups supplier order positions by the Umsatzsteuer column of the position table and exposes the
 * VAT-name selection field. Using it requires the supplier order right.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungUmsatzsteuer : Gruppierungsfeld<GruppierungUmsatzsteuer>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Umsatzsteuer;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Umsatzsteuer;

    public override TabellenSpalteInfo
        GruppierungsSpalte => StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance
            .Umsatzsteuer;

    /// <summary>
    /// Returns null instead of a resource text, unlike the other groupings, which all supply a text
    /// for rows without a value.
    /// </summary>
    public override string KeineAngabeText => null;
    public AuswahlUmsatzsteuername Umsatzsteuer => StatistikSingleton<AuswahlUmsatzsteuername>.Instance;
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Lieferantenbestellung];
}
