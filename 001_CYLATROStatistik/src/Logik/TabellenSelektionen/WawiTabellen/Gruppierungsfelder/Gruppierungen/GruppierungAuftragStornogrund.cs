/*
 * Describes a grouping of evaluation rows by the order's Stornogrund id, with a localized name and
 * a localized text for rows that have no value, and exposes the shared AuswahlAuftragStornogrund
 * selection field. Through ISetztEinschraenkungen it adds a row filter, but only when that
 * selection field is chosen.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Auftrag;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungAuftragStornogrund : Gruppierungsfeld<GruppierungAuftragStornogrund>, ISetztEinschraenkungen
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.AuftragStornogrund;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Auftrag_Stornogrund;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleAuftragStornogrund>.Instance.StornogrundId;

    public AuswahlAuftragStornogrund StornogrundName => AuswahlAuftragStornogrund.Instance;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Auftrag_Stornogrund_KeinStornogrund;

    /// <summary>
    /// Only for a field of SpaltenTyp AuftragStornogrund does it return one
    /// IstUngleichEinschraenkung on GruppierungsSpalte against 0, which drops rows whose id equals
    /// 0. Any other field gets an empty list, and a new list is built on each call.
    /// </summary>
    public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        return auswahlFeld.SpaltenTyp == SpaltenAuswahlTyp.AuftragStornogrund
            ? [new IstUngleichEinschraenkung(GruppierungsSpalte, 0)]
            : [];
    }
}
