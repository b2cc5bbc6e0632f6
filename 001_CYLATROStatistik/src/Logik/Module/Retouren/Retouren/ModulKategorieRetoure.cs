/*
 * Defines the category for whole returns. Its time axis is the return creation column, it offers
 * one counting formula, and it builds the selection groups that filter returns by customer, user
 * and company. The constructor wires the customer, user and company selections to columns of the
 * returns table and creates date groupings over BasisZeitTabelleSpalte, while the returns
 * selection group comes from its field initializer. Blacklist and category filters are empty, and
 * the category needs the returns right.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Retouren.Retouren.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;

namespace CYLATRO.Statistik.Logik.Module.Retouren.Retouren;

internal class ModulKategorieRetoure : ModulKategorieBase
{
    private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe;
    private readonly Kundenauswahlgruppe _kundenauswahlgruppe;

    private readonly FormelRetourenAnzahl _formelRetourenAnzahl = new();
    private readonly Retourenauswahlgruppe _retourenauswahlgruppe = new();

    public ModulKategorieRetoure()
    {
        _kundenauswahlgruppe = new Kundenauswahlgruppe(
            StatistikTabelle<TabelleRetouren>.Instance.KundeId
        );

        // BasisZeitTabelleSpalte is read inside the constructor; this works because the override
        // returns a static column and touches no instance field.
        Datumsgruppierungen = new DatumsGruppierungen(
            BasisZeitTabelleSpalte
        );


        _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
        // The order selection group starts empty and then gets its user and company selections
        // from the returns table's BenutzerId and FirmaId, not from order columns.
        _bestellungauswahlgruppe.CreateBenutzerAuswahl(
            StatistikTabelle<TabelleRetouren>.Instance.BenutzerId
        );
        _bestellungauswahlgruppe.CreateFirmaAuswahlFilterByFirma(
            StatistikTabelle<TabelleRetouren>.Instance.FirmaId
        );
    }

    public FormelRetourenAnzahl FormelRetourenAnzahl => _formelRetourenAnzahl;

    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.RetourenRetoure;

    public override string Name => StatistikVorlagenResources.Kategorie_Retoure;

    public override string Beschreibung => string.Empty;

    public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleRetouren>.Instance.Erstellt;

    public override List<IStatistikTabelle> Blacklist => [];

    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter => [];

    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => [_formelRetourenAnzahl];
        
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        [
            BenutzerRecht.StatistikRetourenRetouren
        ];

    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen => [_bestellungauswahlgruppe, _kundenauswahlgruppe, _retourenauswahlgruppe];
}
