/*
 * Defines the selectable grouping fields and category filters for supplier orders. The constructor
 * first builds five fields and then six filters from entries of UnterstuetzteFilter. Each field
 * pairs a grouping singleton and one of its fields with a key column of the order table. None of
 * the fields needs a join, because every column read here lies in the order table itself. Both
 * properties wrap the stored objects in a new list on every read, so callers may change the list
 * but not the group.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

using Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

/// <summary>
/// Diese Klasse bildet die Lieferantenbestellungen
/// </summary>
internal class Lieferantenbestellungsgruppe : IAuswahlgruppe
{
    /// <summary>
    /// Each field and filter member is assigned once in the constructor and afterwards only read.
    /// </summary>
    private AuswaehlbaresFeld _benutzer;
    private StatistikModulFilter _benutzerFilter;
    private StatistikModulFilter _firmaFilter;
    private AuswaehlbaresFeld _lager;
    private StatistikModulFilter _lagerFilter;
    private AuswaehlbaresFeld _lieferant;
    private AuswaehlbaresFeld _lieferantenbestellungFirma;
    private StatistikModulFilter _lieferantFilter;

    private StatistikModulFilter _spracheFilter;
    private StatistikModulFilter _statusFilter;
    private AuswaehlbaresFeld _waehrung;


    /// <summary>
    /// Initalisiert eine neue Instanz der <see cref="Lieferantenbestellungsgruppe"/> Klasse.
    /// </summary>
    public Lieferantenbestellungsgruppe()
    {
        // The filters do not read the fields, but both properties expect every member they list to
        // be set; if either call is left out, those lists hold null entries.
        this.InitialisiereAuswahlfelder();
        this.InitialisiereFilter();
    }


    /// <inheritdoc />
    public List<AuswaehlbaresFeld> Auswahlfelder
    {
        get
        {
            // The entries come in a fixed order: user, warehouse, supplier, company and currency.
            return new List<AuswaehlbaresFeld>
            {
                this._benutzer,
                this._lager,
                this._lieferant,
                this._lieferantenbestellungFirma,
                this._waehrung,
            };
        }
    }


    /// <inheritdoc />
    public List<StatistikModulFilter> Kategoriefilter
    {
        get
        {
            // The six filters come in a fixed order: user, company, warehouse, supplier, language
            // and status.
            return new List<StatistikModulFilter>
            {
                this._benutzerFilter,
                this._firmaFilter,
                this._lagerFilter,
                this._lieferantFilter,
                this._spracheFilter,
                this._statusFilter,
            };
        }
    }


    /// <summary>
    /// Initialisieren der <see cref="Auswahlfelder"/>
    /// </summary>
    private void InitialisiereAuswahlfelder()
    {
        var gruppierungBenutzer = StatistikSingleton<GruppierungBenutzer>.Instance;
        var gruppierungLieferant = StatistikSingleton<GruppierungLieferant>.Instance;
        var gruppierungWaehrung = StatistikSingleton<GruppierungWaehrung>.Instance;
        var gruppierungWarenlager = StatistikSingleton<GruppierungWarenlager>.Instance;
        var gruppierungLieferantenbestellungStatus = StatistikSingleton<GruppierungLieferantenbestellungStatus>.Instance;
        var gruppierungEinkaufFirmaId = StatistikSingleton<GruppierungEinkaufFirmaId>.Instance;

        // Each call passes the grouping, the grouping field to select and the order-table column
        // that matches it; here the user-name grouping is keyed by the order's BenutzerId.
        this._benutzer = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungBenutzer,
            gruppierungBenutzer.AuswahlBenutzerName,
            StatistikTabelle<TabelleLieferantenbestellung>.Instance.BenutzerId);

        // Currency is matched through the ISO code column WaehrungIso rather than a numeric id
        // column.
        this._waehrung = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungWaehrung,
            gruppierungWaehrung.WaehrungName,
            StatistikTabelle<TabelleLieferantenbestellung>.Instance.WaehrungIso);

        this._lager = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungWarenlager,
            gruppierungWarenlager.Warenlagername,
            StatistikTabelle<TabelleLieferantenbestellung>.Instance.LagerId);

        this._lieferant = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungLieferant,
            gruppierungLieferant.Lieferantenfirma,
            StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantId);

        // The company field uses the purchasing company grouping, keyed by the order table's
        // FirmaId.
        this._lieferantenbestellungFirma = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungEinkaufFirmaId,
            gruppierungEinkaufFirmaId.FirmaName,
            StatistikTabelle<TabelleLieferantenbestellung>.Instance.FirmaId);
    }

    /// <summary>
    /// Diese Methode initialisiert die Filter für die Kategoriefilter.
    /// </summary>
    private void InitialisiereFilter()
    {
        // These filters are built from their UnterstuetzteFilter entry alone, with no explicit
        // column.
        this._benutzerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufBenutzerFilter);
        this._firmaFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufFirmaFilter);
        this._lagerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufLaegerFilter);
        this._spracheFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufSpracheFilter);
        // The supplier filter is the only one here that gets a column, the order table's
        // LieferantId, in addition to its filter entry.
        this._lieferantFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.LieferantFilter, StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantId);
        this._statusFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufStatusFilter);
    }
}
