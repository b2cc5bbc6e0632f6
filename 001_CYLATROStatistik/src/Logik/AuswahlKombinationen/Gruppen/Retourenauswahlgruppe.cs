/*
 * Defines the selectable grouping fields and category filters for returns. The columns come from
 * the returns table, except the pickup-address country, which comes from the pickup-address table.
 * That table is reached through a join from its RetoureAbholadresseId to the returns table's
 * AbholadresseId. The constructor builds the fields first and then the filters, and the same join
 * is attached separately to the country field and to the country filter. Auswahlfelder returns the
 * origin and warehouse fields, and Kategoriefilter returns the origin, company and pickup-country
 * filters, each in a new list on every read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

/// <summary>
/// Diese Klasse stellt die Retourenauswahlgruppe dar.
/// </summary>
internal class Retourenauswahlgruppe : IAuswahlgruppe
{
    /// <summary>
    /// Each member is assigned once in the constructor.
    /// </summary>
    private StatistikModulFilter _abholAddressenLandFilter;
    private AuswaehlbaresFeld _abholadresseLand;
    private AuswaehlbaresFeld _auswahlWarenlager;
    private StatistikModulFilter _benutzerFilter;
    private AuswaehlbaresFeld _herkunft;
    private StatistikModulFilter _herkunftRetoureFilter;
    private StatistikModulFilter _retourenFirmaFilter;
    private StatistikModulFilter _retourenWarenlager;


    /// <summary>
    /// Initalisiert eine neue Instanz der <see cref="Retourenauswahlgruppe"/> Klasse.
    /// </summary>
    public Retourenauswahlgruppe()
    {
        // Fields are built before filters; both must finish before the properties are read, or the
        // lists would hold null entries.
        this.InitialisiereAuswahlfelder();
        this.InitialisiereFilter();
    }


    /// <inheritdoc />
    public List<AuswaehlbaresFeld> Auswahlfelder
    {
        get
        {
            // The origin field comes first, then the warehouse field.
            return new List<AuswaehlbaresFeld>
            {
                this._herkunft,
                this._auswahlWarenlager,
            };
        }
    }


    /// <inheritdoc />
    public List<StatistikModulFilter> Kategoriefilter
    {
        get
        {
            return new List<StatistikModulFilter>
            {
                this._herkunftRetoureFilter,
                this._retourenFirmaFilter,
                this._abholAddressenLandFilter,
            };
        }
    }

    /// <summary>
    /// Diese Methode initialisiert die <see cref="AuswaehlbaresFeld"/> des Kategoriebereiches.
    /// </summary>
    private void InitialisiereAuswahlfelder()
    {
        var herkunft = StatistikSingleton<GruppierungHerkunft>.Instance;
        // Origin is grouped by the returns table's HerkunftId.
        this._herkunft = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(herkunft, herkunft.RetoureHerkunft, StatistikTabelle<TabelleRetouren>.Instance.HerkunftId);
        var abholadresseLand = StatistikSingleton<GruppierungRetourenabholadresseLand>.Instance;
        this._abholadresseLand = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(abholadresseLand, abholadresseLand.AuswahlLandName, StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.LandIso);
        // The country column lives in the pickup-address table, so this join links each address
        // row to the return that points to it through AbholadresseId.
        this._abholadresseLand.AddJoin(StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.RetoureAbholadresseId, StatistikTabelle<TabelleRetouren>.Instance.AbholadresseId, false);

        var auswahlWarenlager = StatistikSingleton<GruppierungWarenlager>.Instance;
        // Uses the general warehouse grouping, matched on the returns table's WarenlagerId.
        this._auswahlWarenlager = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(auswahlWarenlager, auswahlWarenlager.Warenlagername, StatistikTabelle<TabelleRetouren>.Instance.WarenlagerId);
    }


    /// <summary>
    /// Diese Methode initialisiert die <see cref="Filter"/> des Kategoriebereiches.
    /// </summary>
    private void InitialisiereFilter()
    {
        this._herkunftRetoureFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.RetourenHerkunft);
        this._abholAddressenLandFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.RetourenAbholadresse);
        // This is the same join that the pickup-country field receives; if one join condition
        // changes, the other must change too, or the field and the filter would link addresses to
        // returns differently.
        this._abholAddressenLandFilter.AddJoin(StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.RetoureAbholadresseId, StatistikTabelle<TabelleRetouren>.Instance.AbholadresseId, false);
        this._benutzerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.RetoureBenutzer);
        this._retourenFirmaFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.RetoureFirma);
        // This is the only filter in this group given an explicit column, the returns table's
        // WarenlagerId; the other filters rely on their UnterstuetzteFilter entry alone.
        this._retourenWarenlager = new StatistikModulFilter(UnterstuetzteFilter.Instance.Warenlager, StatistikTabelle<TabelleRetouren>.Instance.WarenlagerId);
    }
}
