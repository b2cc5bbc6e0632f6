/*
 * Groups invoice corrections by the Status column of the credit-note table. The status-name
 * selection field is exposed through the ISpaltenauswahlfeld interface rather than its concrete
 * class. No required rights are overridden, so Gruppierungsfeld decides them, and no joins or
 * filters are supplied.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungRechnungskorrekturStatus : Gruppierungsfeld<GruppierungRechnungskorrekturStatus>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RechnungskorrekturStatus;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Rechnungskorrektur_Status;

    public override TabellenSpalteInfo GruppierungsSpalte =>
        StatistikTabelle<TabelleGutschrift>.Instance.Status;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Rechnungskorrektur_Status_KeineAngabe;
    public ISpaltenauswahlfeld StatusName => StatistikSingleton<AuswahlRechnungskorrekturStatusName>.Instance;
}
