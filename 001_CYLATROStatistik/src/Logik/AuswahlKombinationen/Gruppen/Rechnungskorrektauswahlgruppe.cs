/*
 * Defines the selectable grouping fields and category filters for invoice corrections, reading all
 * of their columns from the TabelleGutschrift table. The constructor first builds three fields for
 * language, status and currency, each pairing a grouping singleton's field with a Gutschrift
 * column. It then builds five filters from the Gutschrift entries of UnterstuetzteFilter. None of
 * the fields or filters carries a join or an explicit column. Both properties return new lists
 * around the stored objects on every read.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

/// <summary>
/// Diese Klasse gruppiert die Verkäufe nach Rechnungskorrekten.
/// </summary>
internal class Rechnungskorrektauswahlgruppe : IAuswahlgruppe
{
    /// <summary>
    /// Each member is assigned once during construction and afterwards only read by the two
    /// properties.
    /// </summary>
    private StatistikModulFilter _benutzerFilter;
    private StatistikModulFilter _firmaFilter;
    private AuswaehlbaresFeld _rechnungskorrekturStatus;
    private AuswaehlbaresFeld _spracheAuswahlfeld;
    private StatistikModulFilter _sprachenFilter;
    private StatistikModulFilter _statusFilter;
    private AuswaehlbaresFeld _waehrung;
    private StatistikModulFilter _waehrungFilter;


    /// <summary>
    /// Initalisiert eine neue Instanz der <see cref="Rechnungskorrektauswahlgruppe"/> Klasse.
    /// </summary>
    public Rechnungskorrektauswahlgruppe()
    {
        // Both initialisation methods must run before either property is read, otherwise the
        // returned lists would contain null entries.
        this.InitialisiereAuswahlfelder();
        this.InitialisiereFilter();
    }


    /// <inheritdoc />
    public List<AuswaehlbaresFeld> Auswahlfelder
    {
        get
        {
            // The list order is status, language and currency, which differs from the order in
            // which InitialisiereAuswahlfelder creates the fields.
            return new List<AuswaehlbaresFeld>
            {
                this._rechnungskorrekturStatus,
                this._spracheAuswahlfeld,
                this._waehrung,
            };
        }
    }


    /// <inheritdoc />
    public List<StatistikModulFilter> Kategoriefilter
    {
        get
        {
            // The five filters are ordered user, company, language, status and currency.
            return new List<StatistikModulFilter>
            {
                this._benutzerFilter,
                this._firmaFilter,
                this._sprachenFilter,
                this._statusFilter,
                this._waehrungFilter,
            };
        }
    }


    /// <summary>
    /// Initialisieren der <see cref="Auswahlfelder"/>
    /// </summary>
    private void InitialisiereAuswahlfelder()
    {
        var gruppierungSprache = StatistikSingleton<GruppierungGutschriftSpracheId>.Instance;
        // Each field pairs the grouping, its field to select and the Gutschrift column to match;
        // language uses the Gutschrift-specific grouping and the SpracheId column.
        this._spracheAuswahlfeld = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungSprache,
            gruppierungSprache.SpracheName,
            StatistikTabelle<TabelleGutschrift>.Instance.SpracheId);

        var gruppierungStatus = StatistikSingleton<GruppierungRechnungskorrekturStatus>.Instance;
        this._rechnungskorrekturStatus = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungStatus,
            gruppierungStatus.StatusName,
            StatistikTabelle<TabelleGutschrift>.Instance.Status);

        // Currency is keyed by the Gutschrift column Waehrung.
        var gruppierungWaehrung = StatistikSingleton<GruppierungGutschriftWaehrung>.Instance;
        this._waehrung = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungWaehrung,
            gruppierungWaehrung.WaehrungName,
            StatistikTabelle<TabelleGutschrift>.Instance.Waehrung);
    }

    /// <summary>
    /// Diese Methode initialisiert die Filter für die Kategoriefilter.
    /// </summary>
    private void InitialisiereFilter()
    {
        // Each filter is built from its UnterstuetzteFilter entry alone; the status and company
        // entries are named GutschriftStatusId and GutschriftFirmaId.
        this._sprachenFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.GutschriftSprachenFilter);
        this._waehrungFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.GutschriftWaehrungFilter);
        this._statusFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.GutschriftStatusId);
        this._benutzerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.GutschriftBenutzerFilter);
        this._firmaFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.GutschriftFirmaId);
    }
}
