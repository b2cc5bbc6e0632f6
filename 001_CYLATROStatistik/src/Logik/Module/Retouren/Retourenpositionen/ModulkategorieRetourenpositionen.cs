/*
 * Defines the category for single return positions. It reuses the return creation date as its time
 * axis and offers an amount formula and a quantity formula. It holds six selection groups: article
 * filtering on the position's ArtikelId, customer, user and company filtering on the returns
 * table, and the order-position, returns and return-position groups, which are built without
 * columns. The constructor first builds the column-bound groups and then sets up date groupings
 * through InitialisiereAuswaehlbareFelder. Blacklist and category filters are empty, and access
 * needs the returns right.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Retouren.Retourenpositionen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;

namespace CYLATRO.Statistik.Logik.Module.Retouren.Retourenpositionen;

internal class ModulkategorieRetourenpositionen : ModulKategorieBase
{
    private readonly Artikelauswahlgruppe _artikelauswahlgruppe;
    private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe;
    private readonly BestellungauswahlgruppePos _bestellungauswahlgruppePos;
    private readonly Kundenauswahlgruppe _kundenauswahlgruppe;

    private readonly FormelRetourenpositionBetrag _betrag = new();
    private readonly FormelRetourenpositionMenge _mengeRetourenpositionen = new();

    private readonly Retourenauswahlgruppe _retourenauswahlgruppe = new();
    private readonly RetourenpositionenAuswahlgruppe _retourenpositionenAuswahlgruppe = new();

    public ModulkategorieRetourenpositionen()
    {
        // Articles are filtered on the positions table, whereas customer, user and company are
        // filtered on the parent returns table.
        _artikelauswahlgruppe = new Artikelauswahlgruppe(
            StatistikTabelle<TabelleRetourenPositionen>.Instance.ArtikelId
        );

        _kundenauswahlgruppe = new Kundenauswahlgruppe(
            StatistikTabelle<TabelleRetouren>.Instance.KundeId
        );


        _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
        _bestellungauswahlgruppe.CreateBenutzerAuswahl(
            StatistikTabelle<TabelleRetouren>.Instance.BenutzerId
        );
        _bestellungauswahlgruppe.CreateFirmaAuswahlFilterByFirma(
            StatistikTabelle<TabelleRetouren>.Instance.FirmaId
        );

        // Unlike the other order group, the order-position group gets no column and no added
        // selections here.
        _bestellungauswahlgruppePos = new BestellungauswahlgruppePos();

        // Sets Datumsgruppierungen during construction. It reads BasisZeitTabelleSpalte, which
        // returns the returns table's Erstellt column, so positions are dated by their return.
        InitialisiereAuswaehlbareFelder();
    }

    public override string Name => StatistikVorlagenResources.Kategorie_Retourenposition;

    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.RetourenRetourenpositionen;

    public override string Beschreibung => string.Empty;

    public override TabellenSpalteInfo BasisZeitTabelleSpalte =>
        StatistikTabelle<TabelleRetouren>.Instance.Erstellt;

    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter => [];

    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => [_betrag, _mengeRetourenpositionen];

    public override List<IStatistikTabelle> Blacklist => [];

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        [
            BenutzerRecht.StatistikRetourenRetouren
        ];

    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen => [_artikelauswahlgruppe, _bestellungauswahlgruppe, _bestellungauswahlgruppePos, _kundenauswahlgruppe, _retourenauswahlgruppe, _retourenpositionenAuswahlgruppe];

    private void InitialisiereAuswaehlbareFelder()
    {
        Datumsgruppierungen = new DatumsGruppierungen(
            BasisZeitTabelleSpalte
        );
    }

    /// <summary>
    /// These typed accessors expose the same formula instances that Formeln lists, so references
    /// made through them apply to the listed formulas.
    /// </summary>
    public FormelRetourenpositionMenge MengeRetourenpositionen => _mengeRetourenpositionen;

    public FormelRetourenpositionBetrag FormelBetrag => _betrag;
}
