/*
 * Defines the invoice-correction category, whose rows come from TabelleGutschrift and whose time
 * axis is that table's Erstellt column. It offers one count formula, a filter on StornoTyp and
 * four selection groups. The constructor builds the groups, binding the customer group to the
 * credit note's KundeId and the cancel-reason group to the Gutschrift process type. It then calls
 * InitialisiereAuswaehlbareFelder, which sets the date groupings, reaches orders through the
 * invoice the credit note points to, and binds user, platform, company and billing-address
 * selections to credit-note columns.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.Things;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen;

internal class ModulKategorieRechnungskorrekturen : ModulKategorieBase
{
    private readonly Kundenauswahlgruppe _kundenauswahlgruppe;
    private readonly Rechnungskorrektauswahlgruppe _rechnungskorrekturenauswahlgruppe;
    private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe;
    private readonly Stornogrundauswahlgruppe _stornogrundauswahlgruppe;

    /// <summary>
    /// The field initializer creates the formula before the constructor body runs, and Formeln
    /// wraps this same instance in a new list on every read.
    /// </summary>
    private readonly FormelRechnungskorrekturenAnzahl _formelModulRechnungskorrekturenAnzahl = new FormelRechnungskorrekturenAnzahl();

    public ModulKategorieRechnungskorrekturen()
    {
        _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
        // Customer selection is keyed to the KundeId stored on the credit note itself, not the one
        // on the invoice.
        _kundenauswahlgruppe =
            new Kundenauswahlgruppe(StatistikTabelle<TabelleGutschrift>.Instance.KundeId);
        _rechnungskorrekturenauswahlgruppe = new Rechnungskorrektauswahlgruppe();
        _stornogrundauswahlgruppe = new Stornogrundauswahlgruppe(Stornogrundauswahlgruppe.VorgangType
            .Gutschrift);

        // This call must stay last, because it calls methods on _bestellungauswahlgruppe, which is
        // still null until the line above assigns it.
        InitialisiereAuswaehlbareFelder();
    }

    /// <inheritdoc />
    public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.Rechnungskorrekturen;

    /// <inheritdoc />
    public override string Name => StatistikVorlagenResources.Kategorie_Rechnungskorrekturen;

    /// <inheritdoc />
    public override string Beschreibung => string.Empty;

    /// <inheritdoc />
    public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter
    {
        get
        {
            List<ITabellenSpaltenFilter> result = new List<ITabellenSpaltenFilter>();

            // The filter lists only NICHT_STORNIERT and TEILSTORNIERT, cast to byte, and the list
            // is rebuilt on every read.
            result.Add(
                new SpaltenFilter(StatistikTabelle<TabelleGutschrift>.Instance.StornoTyp,
                    new FilterItem((byte)Storno.NICHT_STORNIERT),
                    new FilterItem((byte)Storno.TEILSTORNIERT)));

            return result;
        }
    }

    /// <inheritdoc />
    public override IReadOnlyList<ModulKategorieFormelBase> Formeln => new List<ModulKategorieFormelBase>
    {
        _formelModulRechnungskorrekturenAnzahl,
    };

    /// <inheritdoc />
    public override TabellenSpalteInfo BasisZeitTabelleSpalte =>
        StatistikTabelle<TabelleGutschrift>.Instance.Erstellt;

    /// <inheritdoc />
    public override List<IStatistikTabelle> Blacklist => [];

    /// <inheritdoc />
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new[] { BenutzerRecht.Statistik_Rechnungskorrekturen_anzeigen };

    /// <inheritdoc />
    public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen
    {
        get
        {
            List<IAuswahlgruppe> result = new List<IAuswahlgruppe>();

            // The list is rebuilt from the same four instances on every read, in this order.
            result.Add(_bestellungauswahlgruppe);
            result.Add(_kundenauswahlgruppe);
            result.Add(_rechnungskorrekturenauswahlgruppe);
            result.Add(_stornogrundauswahlgruppe);

            return result;
        }
    }

    private void InitialisiereAuswaehlbareFelder()
    {
        // Date groupings derive from BasisZeitTabelleSpalte, so changing that property moves the
        // date axis too.
        Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);

        // ---> Bestellung-Auswahlgruppierungen.
        _bestellungauswahlgruppe.ChangeToRechnungModus(
            StatistikTabelle<TabelleRechnung>.Instance.ErsterAuftragColumn,
            true,
            StatistikTabelle<TabelleRechnung>.Instance.LeftJoinErsterAuftrag);

        // Links TabelleRechnung to the credit note by RechnungId, so the invoice-based order
        // columns set up just above can be reached from credit-note rows.
        _bestellungauswahlgruppe.AddVerbindungsjoin(StatistikTabelle<TabelleRechnung>.Instance.RechnungId,
            StatistikTabelle<TabelleGutschrift>.Instance.RechnungId, true);

        // These selections, like the address below, read columns of TabelleGutschrift, so they
        // reflect the values stored on the correction.
        _bestellungauswahlgruppe.CreateBenutzerAuswahl(StatistikTabelle<TabelleGutschrift>.Instance.BenutzerId);
        _bestellungauswahlgruppe.CreatePlattformAuswahlFilter(StatistikTabelle<TabelleGutschrift>.Instance.Plattform);
        _bestellungauswahlgruppe.CreateFirmaAuswahlFilterByFirma(StatistikTabelle<TabelleGutschrift>.Instance
            .FirmaId);

        // The billing address is looked up in the credit-note address table through the credit
        // note's RechnungsadressId.
        _bestellungauswahlgruppe.CreateRechnungsadresseAuswahlFilter(
            StatistikTabelle<TabelleGutschrift>.Instance.RechnungsadressId,
            StatistikTabelle<TabelleRechnungsAdresseGutschrift>.Instance);
    }
}
