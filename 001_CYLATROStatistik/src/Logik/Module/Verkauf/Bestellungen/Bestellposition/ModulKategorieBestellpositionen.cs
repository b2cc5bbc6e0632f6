/*
 * Describes the order-position statistics category. It limits rows to orders whose Type equals the
 * Kundenbestellung value and whose Storno column is 0, and it offers an amount formula and a
 * quantity formula. Five selection groups are exposed: the article group is keyed on the position
 * table's article id and the customer group on the order table's customer id. The constructor
 * builds the column-bound groups and then calls InitialisiereAuswaehlbareFelder, which bases date
 * grouping on the order creation column. The blacklist is empty, so no table is excluded, and the
 * Bestellungen right is required.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Bestellposition.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Bestellposition
{
    /// <summary>
    /// Klasse für das Modul Bestellpositionen
    /// </summary>
    internal class ModulKategorieBestellpositionen : ModulKategorieBase
    {
        /// <summary>
        /// Bound to the article id of the position table; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        private readonly Artikelauswahlgruppe _artikelauswahlgruppe;
        /// <summary>
        /// Bound to the customer id of the order table, not of the position table.
        /// </summary>
        private readonly Kundenauswahlgruppe _kundenauswahlgruppe;
        /// <summary>
        /// Built with VorgangType.Auftrag, the same as in ModulKategorieBestellungen.
        /// </summary>
        private readonly Stornogrundauswahlgruppe _stornogrundauswahlgruppe;
        /// <summary>
        /// Created inline with no column argument, like the position group below; only the other
        /// three groups get a column or type in the constructor.
        /// </summary>
        private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe = new();
        private readonly BestellungauswahlgruppePos _bestellungauswahlgruppePos = new();

        // -----------------------------------------------------------------------
        // Feldinstanzen
        // -----------------------------------------------------------------------

        private readonly FormelBestellungpositionenBetrag _verkaufBetrag = new();
        /// <summary>
        /// Listed after the amount formula in Formeln; only the amount formula also has its own
        /// public accessor, FormelVerkaufBetrag.
        /// </summary>
        private readonly FormelBestellungpositionenMenge _verkaufMenge = new();

        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="ModulKategorieBestellpositionen"/>.
        /// </summary>
        public ModulKategorieBestellpositionen()
            : base()
        {
            _artikelauswahlgruppe = new Artikelauswahlgruppe(StatistikTabelle<TabelleAuftragPositionen>.Instance.ArtikelId);
            _kundenauswahlgruppe = new Kundenauswahlgruppe(StatistikTabelle<TabelleAuftrag>.Instance.KundeId);
            _stornogrundauswahlgruppe = new Stornogrundauswahlgruppe(Stornogrundauswahlgruppe.VorgangType.Auftrag);
            // Runs last and reads BasisZeitTabelleSpalte; that property returns a fixed column and
            // needs none of the fields set above.
            InitialisiereAuswaehlbareFelder();
        }

        /// <summary>
        /// Standart Kategorie Filter.
        /// </summary>
        public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter =>
            [
                new SpaltenFilter(
                    StatistikTabelle<TabelleAuftrag>.Instance.Type,
                    new FilterItem((int)RechnungsTyp.Kundenbestellung)),
                new SpaltenFilter(StatistikTabelle<TabelleAuftrag>.Instance.Storno, new FilterItem(0))
            ];

        /// <summary>
        /// Kategoriemodul Formeln
        /// </summary>
        public override IReadOnlyList<ModulKategorieFormelBase> Formeln => [_verkaufBetrag, _verkaufMenge];

        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Kategorie_Bestellpositionen;

        /// <inheritdoc />
        public override string Beschreibung => StatistikVorlagenResources.Kategorie_Bestellpositionen_Beschreibung;

        /// <summary>
        /// Gibt den Typ der Kategorie zurück.
        /// </summary>
        public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.VerkaufBestellungPositionen;

        /// <summary>
        /// Bestimmt die Basis Tabelle und Spalte
        /// </summary>
        public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleAuftrag>.Instance
            .Erstellt;

        /// <summary>
        /// Gibt die Backlist der nicht unterstützten Tabellen zurück.
        /// </summary>
        public override List<IStatistikTabelle> Blacklist => [];

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Bestellungen];

        /// <inheritdoc />
        public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen => [
            _artikelauswahlgruppe,
        _bestellungauswahlgruppe,
        _bestellungauswahlgruppePos,
        _kundenauswahlgruppe,
        _stornogrundauswahlgruppe
            ];

        /// <summary>
        /// Gibt Formel Verkauf-Pos.Betrag zurück.
        /// </summary>
        public FormelBestellungpositionenBetrag FormelVerkaufBetrag => _verkaufBetrag;

        /// <summary>
        /// Ermittelt welche Gruoppierungsfelder dem Modul zugrundegelegt werden.
        /// </summary>
        private void InitialisiereAuswaehlbareFelder()
        {
            // Assigns the base-class Datumsgruppierungen from the order creation column, so
            // positions are grouped by their order's creation date rather than by any date of
            // their own.
            Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);
        }
    }
}
