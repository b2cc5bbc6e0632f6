/*
 * Describes the incoming-invoice position category: which formulas, selection groups, filter and
 * rights apply when evaluating purchase invoice lines. The constructor first builds date groupings
 * on the invoice header's document date. It then creates an article selection group keyed on the
 * position's article ID, and an invoice selection group connected to supplier orders through the
 * position's order ID. The two formula objects are created once per category instance and returned
 * both through Formeln and through their own properties.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungspositionen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using static System.String;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungspositionen;


internal class KategorieEingangsrechnungPositionen : ModulKategorieBase
{
    private readonly Artikelauswahlgruppe _artikelauswahlgruppe;
    private readonly EingangsrechnungenAuswahlgruppe _eingangsrechnungenAuswahlgruppe;
    private readonly FormelMengeEingangsrechnungspositionen _mengeEingangsrechnungspositionen = new();
    private readonly FormelSummeEingangsrechungspositionen _summeEingangsrechungspositionen = new();

    public KategorieEingangsrechnungPositionen()
    {
        // Runs before the selection groups are built; it reads only BasisZeitTabelleSpalte, which
        // depends on no field set in the constructor.
        InitialisiereAuswaehlbareFelder();

        _artikelauswahlgruppe = new Artikelauswahlgruppe(StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.ArtikelId);

        _eingangsrechnungenAuswahlgruppe = new EingangsrechnungenAuswahlgruppe();
        // Registers on the invoice selection group the join from the supplier order ID to the
        // position's supplier-order column.
        _eingangsrechnungenAuswahlgruppe.AddVerbindungsjoin(
            StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantenbestellungId,
            StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.LieferrantenbestellId,
            true);
    }
    /// <inheritdoc/>
    public override string Name => StatistikVorlagenResources.Kategorie_Eingangsrechnungspositionen;
    /// <inheritdoc/>
    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.EinkaufEingangsrechnungenPositionen;
    /// <inheritdoc/>
    public override string Beschreibung => Empty;
    /// <inheritdoc/>
    public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleEingangsrechnung>.Instance.Belegdatum;
    ///<inheritdoc/>
    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter
    {
        get
        {
            // A new list is built on every read, holding one filter that keeps only invoices whose
            // Deleted column equals 0, so positions of deleted invoice headers drop out.
            var filter = new List<ITabellenSpaltenFilter>
            {
                new SpaltenFilter(StatistikTabelle<TabelleEingangsrechnung>.Instance.Deleted, new FilterItem(0))
            };
            return filter;
        }
    }
    /// <inheritdoc/>
    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => [_mengeEingangsrechnungspositionen, _summeEingangsrechungspositionen];
    /// <inheritdoc/>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Externe_Statistik_Einkauf, BenutzerRecht.Externe_Statistik_Eingangsrechnungen];
    ///<inheritdoc/>
    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen => [_artikelauswahlgruppe, _eingangsrechnungenAuswahlgruppe];
    ///<inheritdoc/>
    public override List<IStatistikTabelle> Blacklist => [];

    /// <summary>
    /// Initialisiert die auswählbaren Felder in Bezug auf Zeitbezug
    /// </summary>
    private void InitialisiereAuswaehlbareFelder()
    {
        // Groupings follow the header's Belegdatum, so every position is dated by its invoice
        // rather than by a column of its own.
        Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);
    }

    public FormelMengeEingangsrechnungspositionen MengeEingangsrechnungspositionen => _mengeEingangsrechnungspositionen;

    public FormelSummeEingangsrechungspositionen SummeEingangsrechungspositionen => _summeEingangsrechungspositionen;
}
