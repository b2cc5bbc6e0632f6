/*
 * Describes the invoice-level statistics category: which invoice formulas can be evaluated (count
 * and profit), which selection groups can filter them (order, customer, cancellation reason),
 * which column is the time axis and which user right is needed. The constructor first builds the
 * selection groups and then calls InitialisiereAuswaehlbareFelder, which sets up date grouping on
 * the time column and switches the order group to invoice mode. Every list property builds a new
 * list on each access. The formula and group objects inside those lists are the fields created
 * once per instance, so state set on them persists across accesses.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen;

internal class ModulKategorieRechnungen : ModulKategorieBase
{
    private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe;
    private readonly Kundenauswahlgruppe _kundenauswahlgruppe;
    private readonly Stornogrundauswahlgruppe _stornogrundauswahlgruppe;
    private readonly FormelRechnungenAnzahl _formelRechnungenAnzahl = new FormelRechnungenAnzahl();
    private readonly FormelRechnungenGewinn _formelRechnungenGewinn = new FormelRechnungenGewinn();

    public ModulKategorieRechnungen()
    {
        _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
        // The customer group is bound to the invoice table's customer id, so customer filters
        // apply per invoice row.
        _kundenauswahlgruppe = new Kundenauswahlgruppe(StatistikTabelle<TabelleRechnung>.Instance.KundeId);
        _stornogrundauswahlgruppe = new Stornogrundauswahlgruppe(Stornogrundauswahlgruppe.VorgangType.Rechnung);
        // This runs last because it reads BasisZeitTabelleSpalte and uses
        // _bestellungauswahlgruppe, which must already be assigned at this point.
        InitialisiereAuswaehlbareFelder();
    }

    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.VerkaufRechnungen;

    public override string Name => StatistikVorlagenResources.Kategorie_Rechnungen;

    /// <summary>
    /// The invoice creation timestamp is the time axis; InitialisiereAuswaehlbareFelder builds the
    /// date groupings from it.
    /// </summary>
    public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleRechnung>.Instance.Erstellt;

    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter => new List<ITabellenSpaltenFilter>();

    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => new List<ModulKategorieFormelBase>
    {
        _formelRechnungenAnzahl,
        _formelRechnungenGewinn
    };

    public override List<IStatistikTabelle> Blacklist => new List<IStatistikTabelle>();

    public override string Beschreibung => string.Empty;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>
    {
        BenutzerRecht.RechnungAnzeigen
    };

    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen => new List<IAuswahlgruppe>
    {
        _bestellungauswahlgruppe,
        _kundenauswahlgruppe,
        _stornogrundauswahlgruppe,
    };

    private void InitialisiereAuswaehlbareFelder()
    {
        Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);
        // This links order filters to invoices through the invoice's first-order column, together
        // with the join that reaches that order.
        _bestellungauswahlgruppe.ChangeToRechnungModus(StatistikTabelle<TabelleRechnung>.Instance.ErsterAuftragColumn, false,
            StatistikTabelle<TabelleRechnung>.Instance.JoinErsterAuftrag);
    }

    /// <summary>
    /// These expose the same formula instances that Formeln lists, typed, so callers can reach them
    /// without casting.
    /// </summary>
    public FormelRechnungenAnzahl FormelAnzahl => _formelRechnungenAnzahl;

    public FormelRechnungenGewinn Gewinn => _formelRechnungenGewinn;
}
