/*
 * Groups invoices by cancellation-reason id. Through ISetztEinschraenkungen it adds a filter only
 * when the selection field being asked about is the cancellation-reason one.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnung;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungRechnungStornogrund : Gruppierungsfeld<GruppierungRechnungStornogrund>, ISetztEinschraenkungen
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RechnungStornogrund;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Rechnung_Stornogrund;

    public override TabellenSpalteInfo
        GruppierungsSpalte => StatistikTabelle<TabelleRechnungStornogrund>.Instance.StornogrundId;

    public AuswahlRechnungStornogrund StornogrundName => StatistikSingleton<AuswahlRechnungStornogrund>.Instance;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Rechnung_Stornogrund_KeinStornogrund;

    /// <summary>
    /// Compares by SpaltenTyp, not by instance. For a field of type RechnungStornogrund it returns
    /// a one-item list requiring the grouping column to be unequal to 0; for any other field it
    /// returns an empty list. Both are new lists on each call, so no state is kept between calls.
    /// </summary>
    public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        return auswahlFeld.SpaltenTyp == SpaltenAuswahlTyp.RechnungStornogrund
            ? new List<IAuswertungseinschraenkung>
            {
                new IstUngleichEinschraenkung(GruppierungsSpalte, 0)
            }
            : new List<IAuswertungseinschraenkung>();
    }
}
