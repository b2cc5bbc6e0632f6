/*
 * Describes the incoming invoice category. It uses the invoice's document date as the time axis,
 * filters out deleted invoices, and offers one count measure and one selection group. The
 * constructor sets up the date groupings first. It then gives the selection group a connection
 * join from the supplier order id to the supplier order column on invoice positions. Showing the
 * category needs the right to display invoices, while its count formula asks for the evaluation
 * right.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Module.Einkauf.Eingangsrechnungen;

internal class KategorieEinkaufEingangsrechnungen : ModulKategorieBase
{
    // Fields
    private readonly EingangsrechnungenAuswahlgruppe _eingangsrechnungenAuswahlgruppe;
    private readonly FormelEingangsrechnungAnzahl _formelEingangsrechnungAnzahl = new();

    // Constructors
    public KategorieEinkaufEingangsrechnungen()
    {
        // BasisZeitTabelleSpalte is an override called from the constructor. This works because it
        // returns a static table column and touches no instance state.
        Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);
        _eingangsrechnungenAuswahlgruppe = new EingangsrechnungenAuswahlgruppe();
        // Connects the supplier order id with the supplier order reference on the invoice position
        // table.
        _eingangsrechnungenAuswahlgruppe.AddVerbindungsjoin(StatistikTabelle<TabelleLieferantenbestellung>.Instance.LieferantenbestellungId,
                                                            StatistikTabelle<TabelleEingangsrechnungPosition>.Instance.LieferrantenbestellId, true);
    }

    // Properties
    public override string Name => StatistikVorlagenResources.Kategorie_Eingangsrechnungen;

    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.EinkaufEingangsrechnungen;

    public override string Beschreibung => string.Empty;

    public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleEingangsrechnung>.Instance.Belegdatum;

    /// <summary>
    /// Keeps only invoices whose Deleted column equals 0.
    /// </summary>
    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter
    {
        get
        {
            List<ITabellenSpaltenFilter> liste =
            [
                new SpaltenFilter(StatistikTabelle<TabelleEingangsrechnung>.Instance.Deleted,
                    new FilterItem(0)),
            ];
            return liste;
        }
    }

    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => new List<ModulKategorieFormelBase> { _formelEingangsrechnungAnzahl };

    public override List<IStatistikTabelle> Blacklist => [];

    /// <summary>
    /// The same instance that Formeln contains, exposed with its concrete type.
    /// </summary>
    public FormelEingangsrechnungAnzahl FormelAnzahl => _formelEingangsrechnungAnzahl;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> {BenutzerRecht.Bestellungen_AusgangsrechnungenUndEingangsrechnungenAnzeigen };

    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen => new List<IAuswahlgruppe>
    {
        _eingangsrechnungenAuswahlgruppe
    };
}
