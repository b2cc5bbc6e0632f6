/*
 * Defines two selectable grouping fields for supplier order positions, built once in the
 * constructor from grouping singletons and table columns. The tax field reads its column from the
 * position table and carries a join back to the order table on LieferantenbestellungId, while the
 * status field reads directly from the order table. Auswahlfelder returns the stored fields in a
 * new list on every read, and Kategoriefilter always returns an empty list.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

/// <summary>
/// Diese Klasse bildet die Lieferantenbestellungsappositionen
/// </summary>
internal class LieferantenbestellungPositionengruppe : IAuswahlgruppe
{
    /// <summary>
    /// Set only by InitialisiereAuswahlfelder; the same instances appear in every list that
    /// Auswahlfelder returns.
    /// </summary>
    private AuswaehlbaresFeld _status;
    private AuswaehlbaresFeld _umsatzsteuer;


    /// <summary>
    /// Initalisiert eine neue Instanz der <see cref="LieferantenbestellungPositionengruppe"/> Klasse.
    /// </summary>
    public LieferantenbestellungPositionengruppe()
    {
        // Must run before any property is read, otherwise Auswahlfelder would put null entries
        // into its list.
        this.InitialisiereAuswahlfelder();
        this.InitialisiereFilter();
    }


    /// <inheritdoc />
    public List<AuswaehlbaresFeld> Auswahlfelder
    {
        get
        {
            // A new list is built on each call, so callers can add or remove entries without
            // changing the group; the field objects inside are shared, with status first and tax
            // second.
            return new List<AuswaehlbaresFeld>
            {
                this._status,
                this._umsatzsteuer,
            };
        }
    }


    /// <inheritdoc />
    public List<StatistikModulFilter> Kategoriefilter
    {
        get { return new List<StatistikModulFilter>(); }
    }


    /// <summary>
    /// Initialisieren der <see cref="Auswahlfelder"/>
    /// </summary>
    private void InitialisiereAuswahlfelder()
    {
        var gruppierungLieferantenbestellungStatus = StatistikSingleton<GruppierungLieferantenbestellungStatus>.Instance;
        var gruppierungUmsatzsteuer = StatistikSingleton<GruppierungUmsatzsteuer>.Instance;

        this._umsatzsteuer = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungUmsatzsteuer,
            gruppierungUmsatzsteuer.Umsatzsteuer,
            StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Umsatzsteuer);
        // Links each position row to its order row by matching the position's
        // LieferantenbestellungId with the order's LieferantenbestellungId, because the tax column
        // lives in the position table and not in the order table.
        this._umsatzsteuer.AddJoin(StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.LieferantenbestellungId, StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantenbestellungId, false);

        this._status = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(
            gruppierungLieferantenbestellungStatus,
            gruppierungLieferantenbestellungStatus.Status,
            StatistikTabelle<TabelleLieferantenbestellung>.Instance.StatusId);
    }

    /// <summary>
    /// Diese Methode initialisiert die Filter für die Kategoriefilter.
    /// </summary>
    private void InitialisiereFilter()
    {
    }
}
