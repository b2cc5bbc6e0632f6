/*
 * Describes the supplier order position category. Rows are positions, but the time axis and the
 * status filter both come from the parent supplier order, so its measures depend on joining each
 * position to its order. It offers two measures, amount and quantity, and three selection groups,
 * for articles, positions and orders. The constructor builds the date groupings before it creates
 * the groups; this reads only a static table column, so field initialization order does not affect
 * it. List-valued properties return a new list on every access.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.LPos.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.LPos;

internal class KategorieEinkaufLieferantenbestellungPos : ModulKategorieBase
{
    #region Fields

    /// <summary>
    /// Article selection keyed on the article id column of the position table.
    /// </summary>
    private readonly Artikelauswahlgruppe _artikelauswahlgruppe;
    /// <summary>
    /// Both formulas are created once per category, so Formeln and the typed accessors below return
    /// the same instances.
    /// </summary>
    private readonly FormelLieferantenbestellungPosBetrag _formelLieferantenbestellungPosBetrag = new();
    private readonly FormelLieferantenbestellungPosMenge _formelLieferantenbestellungPosMenge = new();
    private readonly LieferantenbestellungPositionengruppe _lieferantenbestellungPositionengruppe;
    private readonly Lieferantenbestellungsgruppe _lieferantenbestellungsgruppe;

    #endregion

    #region Constructors

    public KategorieEinkaufLieferantenbestellungPos()
    {
        InitialisiereAuswaehlbareFelder();
        _artikelauswahlgruppe = new Artikelauswahlgruppe(StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.ArtikelId);
        _lieferantenbestellungPositionengruppe = new LieferantenbestellungPositionengruppe();
        _lieferantenbestellungsgruppe = new Lieferantenbestellungsgruppe();
    }

    #endregion

    #region Properties

    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.EinkaufLieferantenbestellungPos;
    public override string Name => StatistikVorlagenResources.Kategorie_Lieferantenbestellungspositionen;

    /// <summary>
    /// Filters on the parent order's StatusId with the same nine values as the order category, so
    /// positions of orders with any other status are left out.
    /// </summary>
    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter
    {
        get
        {
            List<ITabellenSpaltenFilter> liste =
            [
                new SpaltenFilter(StatistikTabelle<TabelleLieferantenbestellung>.Instance.StatusId,
                                  new FilterItem(0),
                                  new FilterItem(5),
                                  new FilterItem(20),
                                  new FilterItem(30),
                                  new FilterItem(50),
                                  new FilterItem(500),
                                  new FilterItem(600),
                                  new FilterItem(650),
                                  new FilterItem(700))
            ];

            return liste;
        }
    }

    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => new List<ModulKategorieFormelBase> { _formelLieferantenbestellungPosBetrag, _formelLieferantenbestellungPosMenge };

    public override string Beschreibung => string.Empty;

    /// <summary>
    /// The time axis is the order's creation timestamp, so each position is dated by its order
    /// rather than by a position column.
    /// </summary>
    public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.Erstellt;

    /// <summary>
    /// The category requires only the general supplier order right. The amount and quantity
    /// formulas each ask for their own position right in addition.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Bestellungen_Lieferantenbestellungen };

    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen =>
    [
        _artikelauswahlgruppe,
        _lieferantenbestellungPositionengruppe,
        _lieferantenbestellungsgruppe
    ];

    public override List<IStatistikTabelle> Blacklist => [];

    #endregion

    /// <summary>
    /// Typed accessors to the same formula instances listed in Formeln.
    /// </summary>
    public FormelLieferantenbestellungPosMenge FormelLieferantenbestellungPosMenge => _formelLieferantenbestellungPosMenge;

    public FormelLieferantenbestellungPosBetrag FormelLieferantenbestellungPosBetrag => _formelLieferantenbestellungPosBetrag;

    private void InitialisiereAuswaehlbareFelder()
    {
        // Date groupings are built on the order creation timestamp from BasisZeitTabelleSpalte.
        Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);
    }
}
