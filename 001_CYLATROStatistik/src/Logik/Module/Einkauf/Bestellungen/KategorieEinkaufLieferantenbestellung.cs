/*
 * Describes the supplier order statistics category. It uses the order's creation timestamp as the
 * time axis, keeps only orders with one of a fixed set of status ids, offers one count measure and
 * one selection group, and requires the supplier order right. The constructor builds the date
 * groupings from BasisZeitTabelleSpalte before it creates the selection group. That order works
 * because the time column comes from a static table instance rather than from instance fields.
 * Each list-valued property builds a new list on every access, so callers cannot change the
 * category's state through the lists they get.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen;

internal class KategorieEinkaufLieferantenbestellung : ModulKategorieBase
{
    #region Fields

    private readonly Lieferantenbestellungsgruppe _lieferantenbestellungsgruppe;
    /// <summary>
    /// Created once, so Formeln and LieferantenbestellungAnzahlFormel both hand out this same
    /// instance.
    /// </summary>
    private readonly FormelLieferantenbestellungAnzahl _lieferantenbestellungAnzahlFormel = new();

    #endregion

    #region Constructors

    public KategorieEinkaufLieferantenbestellung()
    {
        InitialisiereAuswaehlbareFelder();
        _lieferantenbestellungsgruppe = new Lieferantenbestellungsgruppe();
    }

    #endregion

    #region Properties

    public override string Name => StatistikVorlagenResources.Kategorie_Lieferantenbestellungen;

    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.EinkaufLieferantenbestellung;

    public override string Beschreibung => string.Empty;

    public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.Erstellt;
    /// <summary>
    /// Empty list: no table is excluded for this category.
    /// </summary>
    public override List<IStatistikTabelle> Blacklist => [];

    /// <summary>
    /// Only orders whose StatusId equals one of the nine listed values pass this filter. The
    /// position category repeats the same set, so changing one list without the other makes the two
    /// categories filter different orders.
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

    /// <summary>
    /// A new one-element list on each access, always wrapping the same formula instance.
    /// </summary>
    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => new List<ModulKategorieFormelBase> { _lieferantenbestellungAnzahlFormel };

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Bestellungen_Lieferantenbestellungen };

    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen =>
    [
        _lieferantenbestellungsgruppe
    ];

    #endregion

    /// <summary>
    /// Exposes the formula that Formeln also contains, typed as the concrete class for callers that
    /// need it.
    /// </summary>
    public FormelLieferantenbestellungAnzahl LieferantenbestellungAnzahlFormel => _lieferantenbestellungAnzahlFormel;

    private void InitialisiereAuswaehlbareFelder()
    {
        // Date groupings are built on the creation timestamp of the supplier order returned by
        // BasisZeitTabelleSpalte.
        Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);

        Artikelauswahlgruppe artikelauswahlgruppe = new(StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.ArtikelId);
        artikelauswahlgruppe.AddVerbindungsjoin(StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.JoinAufLieferantenbestellung);
    }
}
