/*
 * Describes the position-level invoice statistics category: the formulas amount, profit and
 * quantity, and selection groups for article, order, order position, customer and cancellation
 * reason. The invoice creation timestamp is the time axis, and the category requires the invoice
 * view right. Groups that need a column are built in the constructor, the rest in field
 * initializers. InitialisiereAuswaehlbareFelder then adds date grouping, points the order group at
 * the positions' order id and gives the position group its VAT and position-type filters. List
 * properties return new lists built from these long-lived instances.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Rechnungspositionen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Rechnungspositionen;

internal class ModulKategorieRechnungspositionen : ModulKategorieBase
{
    private readonly Artikelauswahlgruppe _artikelauswahlgruppe;
    private readonly Kundenauswahlgruppe _kundenauswahlgruppe;
    private readonly Stornogrundauswahlgruppe _stornogrundauswahlgruppe;
    /// <summary>
    /// Field initializers run before the constructor body, so these groups already exist when
    /// InitialisiereAuswaehlbareFelder configures them.
    /// </summary>
    private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
    private readonly BestellungauswahlgruppePos _bestellungauswahlgruppePos = new BestellungauswahlgruppePos();
    private readonly FormelRechnungspositionenBetrag _formelRechnungspositionenBetrag = new FormelRechnungspositionenBetrag();
    private readonly FormelRechnungspositionenGewinn _formelRechnungspositionenGewinn = new FormelRechnungspositionenGewinn();
    private readonly FormelRechnungspositionenMenge _formelRechnungspositionenMenge = new FormelRechnungspositionenMenge();

    public ModulKategorieRechnungspositionen()
    {
        // Articles are filtered by the position's ArtikelId, while customers are still filtered
        // through the invoice table's KundeId.
        _artikelauswahlgruppe = new Artikelauswahlgruppe(StatistikTabelle<TabelleRechnungPositionen>.Instance.ArtikelId);
        _kundenauswahlgruppe = new Kundenauswahlgruppe(StatistikTabelle<TabelleRechnung>.Instance.KundeId);
        _stornogrundauswahlgruppe = new Stornogrundauswahlgruppe(Stornogrundauswahlgruppe.VorgangType.Rechnung);
        // This is called last because it uses BasisZeitTabelleSpalte and the groups assigned
        // above.
        InitialisiereAuswaehlbareFelder();
    }

    public override string Name => StatistikVorlagenResources.Kategorie_Rechnungspositionen;

    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.VerkaufRechnungspositionen;

    public override string Beschreibung => StatistikVorlagenResources.Kategorie_Rechnungspositionen_Beschreibung;

    public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleRechnung>.Instance.Erstellt;

    public override List<IStatistikTabelle> Blacklist => new List<IStatistikTabelle>();

    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter => new List<ITabellenSpaltenFilter>();

    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => new List<ModulKategorieFormelBase>
    {
        //Rechnungspositionen
        _formelRechnungspositionenBetrag,
        _formelRechnungspositionenGewinn,
        _formelRechnungspositionenMenge
    };

    /// <summary>
    /// The category requires only RechnungAnzeigen. The amount formula additionally requires
    /// RechnungPositionAnzeigen.
    /// </summary>
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>
    {
        BenutzerRecht.RechnungAnzeigen
    };

    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen =>
        new List<IAuswahlgruppe>
        {
            _artikelauswahlgruppe,
            _bestellungauswahlgruppe,
            _bestellungauswahlgruppePos,
            _kundenauswahlgruppe,
            _stornogrundauswahlgruppe,
        };

    private void InitialisiereAuswaehlbareFelder()
    {
        Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);
        // Unlike the invoice category, orders are linked through the positions' own AuftragId, and
        // no join is passed.
        _bestellungauswahlgruppe.ChangeToRechnungModus(StatistikTabelle<TabelleRechnungPositionen>.Instance.AuftragId, false);
        // The position group can filter by each position's VAT rate and position type.
        _bestellungauswahlgruppePos.CreateMehrwertsteuerAuswahlFilter(StatistikTabelle<TabelleRechnungPositionen>.Instance.Mehrwertsteuer);
        _bestellungauswahlgruppePos.CreatePositionstypAuswahlFilter(StatistikTabelle<TabelleRechnungPositionen>.Instance.TypId);
    }
}
