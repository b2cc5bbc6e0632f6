/*
 * Groups credit note data by the Stornogrund id of TabelleGutschriftStornogrund, with the shared
 * AuswahlGutschriftStornogrund selection field and a localized text for rows that have no value.
 * Through ISetztEinschraenkungen it filters rows only when that selection field is chosen.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Rechnungskorrektur;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungGutschriftStornogrund : Gruppierungsfeld<GruppierungGutschriftStornogrund>, ISetztEinschraenkungen
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftStornogrund;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Stornogrund;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleGutschriftStornogrund>.Instance.StornogrundId;

    public AuswahlGutschriftStornogrund StornogrundName => AuswahlGutschriftStornogrund.Instance;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Stornogrund_KeinStornogrund;

    /// <summary>
    /// For a field of SpaltenTyp GutschriftStornogrund it returns one IstUngleichEinschraenkung on
    /// GruppierungsSpalte against 0, so rows whose id equals 0 drop out. Every other field gets an
    /// empty list, and a new list is built on each call.
    /// </summary>
    public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        return auswahlFeld.SpaltenTyp == SpaltenAuswahlTyp.GutschriftStornogrund
            ? [new IstUngleichEinschraenkung(GruppierungsSpalte, 0)]
            : [];
    }
}
