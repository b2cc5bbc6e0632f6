/*
 * Describes the order statistics category, the order-level counterpart to the position category.
 * It applies the same two filters on order Type and Storno, groups dates by the order creation
 * column and requires the Bestellungen right. Its only formula counts orders. It offers three
 * selection groups, returned in the order order, customer, cancellation reason, with the customer
 * group keyed on the order's customer id. The constructor creates the groups before calling
 * InitialisiereAuswaehlbareFelder.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen
{
    /// <summary>
    /// Bestellungsmodul
    /// </summary>
    internal class ModulKategorieBestellungen : ModulKategorieBase
    {
        /// <summary>
        /// Assigned in the constructor here, whereas the position category creates its order group
        /// inline; there is no article group and no position group in this category.
        /// </summary>
        private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe;

        // -----------------------------------------------------------------------
        // Feldinstanzen
        // -----------------------------------------------------------------------

        private readonly Kundenauswahlgruppe _kundenauswahlgruppe;
        /// <summary>
        /// Built for VorgangType.Auftrag, matching the order table the filters refer to.
        /// </summary>
        private readonly Stornogrundauswahlgruppe _stornogrundauswahlgruppe;
        /// <summary>
        /// The sole formula of this category; Formeln wraps it in a one-element list.
        /// </summary>
        private readonly FormelBestellungenAnzahl _formelBestellungenAnzahl = new();

        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="ModulKategorieBestellungen"/>.
        /// </summary>
        public ModulKategorieBestellungen()
            : base()
        {
            _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
            _kundenauswahlgruppe = new Kundenauswahlgruppe(StatistikTabelle<TabelleAuftrag>.Instance.KundeId);
            _stornogrundauswahlgruppe = new Stornogrundauswahlgruppe(Stornogrundauswahlgruppe.VorgangType.Auftrag);
            // Called after the groups are set; it only reads BasisZeitTabelleSpalte, which depends
            // on no instance field.
            InitialisiereAuswaehlbareFelder();
        }


        /// <inheritdoc />
        public override string Name => StatistikVorlagenResources.Kategorie_Bestellungen;

        /// <summary>
        /// Gibt den Typ der Kategorie zurück.
        /// </summary>
        public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.VerkaufBestellungen;

        /// <summary>
        /// Beschreibung des Kategorie Moduls.
        /// </summary>
        public override string Beschreibung => string.Empty;

        /// <summary>
        /// Bestimmt die Basis Tabelle und Spalte
        /// </summary>
        public override TabellenSpalteInfo BasisZeitTabelleSpalte => StatistikTabelle<TabelleAuftrag>.Instance
            .Erstellt;

        /// <summary>
        /// Kategorie Modul Filter.
        /// </summary>
        public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter =>
            [
                new SpaltenFilter(
                    StatistikTabelle<TabelleAuftrag>.Instance.Type,
                    new FilterItem((int)RechnungsTyp.Kundenbestellung)),
                new SpaltenFilter(StatistikTabelle<TabelleAuftrag>.Instance.Storno, new FilterItem(0))
            ];

        /// <summary>
        /// Kategoriemodul Formeln.
        /// </summary>
        public override IReadOnlyList<ModulKategorieFormelBase> Formeln => [_formelBestellungenAnzahl];

        /// <summary>
        /// Gibt die Backlist der nicht unterstützten Tabellen zurück.
        /// </summary>
        public override List<IStatistikTabelle> Blacklist => [];

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Bestellungen];

        /// <inheritdoc />
        public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen => [
            _bestellungauswahlgruppe,
        _kundenauswahlgruppe,
        _stornogrundauswahlgruppe
            ];

        /// <summary>
        /// Ermittelt welche Gruoppierungsfelder dem Modul zugrundegelegt werden.
        /// </summary>
        private void InitialisiereAuswaehlbareFelder()
        {
            // Same assignment as in the position category, so both categories group dates by the
            // order creation column.
            Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);
        }
    }
}
