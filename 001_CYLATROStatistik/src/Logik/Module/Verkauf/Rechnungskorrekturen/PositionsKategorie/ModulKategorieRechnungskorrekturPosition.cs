/*
 * Sets up the report category for invoice-correction positions, using GutschriftPos rows as the
 * base and the Gutschrift header's Erstellt date as the time axis. The constructor creates the
 * selection groups and wires each one either to a correction column or to a chain of joins leading
 * back to the invoice, the invoice positions and the order. It then calls
 * InitialisiereAuswaehlbareFelder, which adds date groupings and further order filters and so must
 * run last. The properties hand out the amount and quantity formulas, the selection groups, the
 * required right and a fixed filter keeping StornoTyp 0 or 2.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.PositionsKategorie.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;

namespace CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.PositionsKategorie
{
    /// <summary>
    /// Modul für die Kategorie Rechnungskorrekturen (Position)
    /// </summary>
    internal class ModulKategorieRechnungskorrekturPosition : ModulKategorieBase
    {
        /// <summary>
        /// The selection groups are readonly and assigned once in the constructor. The two formulas
        /// are created inline and reused, so their per-instance settings persist for the category's
        /// lifetime.
        /// </summary>
        private readonly Artikelauswahlgruppe _artikelauswahlgruppe;
        private readonly FormelRechnungskorrekturPosBetrag _betrag = new FormelRechnungskorrekturPosBetrag();
        private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe;
        private readonly BestellungauswahlgruppePos _bestellungauswahlgruppePos;
        private readonly Kundenauswahlgruppe _kundenauswahlgruppe;
        private readonly FormelRechnungskorrekturPosMenge _positionsMenge = new FormelRechnungskorrekturPosMenge();
        private readonly Rechnungskorrektauswahlgruppe _rechnungskorrekturenauswahlgruppe;
        private readonly Stornogrundauswahlgruppe _stornogrundauswahlgruppe;

        public ModulKategorieRechnungskorrekturPosition()
        {
            // Joins ( Reihenfolge beachten )
            Logik.Joins.TabellenJoinModel joinGutschriftPosGutschrift = TabelleGutschriftPos.Instance
                .JoinAufGutschrift;
            // Articles are matched on the position's own ArtikelId, and no join is added for this
            // group here.
            _artikelauswahlgruppe = new Artikelauswahlgruppe(TabelleGutschriftPos.Instance.ArtikelId);
            // Customers are matched on the header's KundeId, which is why this group later
            // receives the position-to-Gutschrift join.
            _kundenauswahlgruppe = new Kundenauswahlgruppe(TabelleGutschrift.Instance.KundeId);

            // Stornogründe
            _rechnungskorrekturenauswahlgruppe = new Rechnungskorrektauswahlgruppe();
            // Cancellation reasons are looked up for the Gutschrift kind of document.
            _stornogrundauswahlgruppe =
                new Stornogrundauswahlgruppe(Stornogrundauswahlgruppe.VorgangType.Gutschrift);

            // Bestell und Rechnungsattribute
            _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
            // These three joins form a chain from the correction to the order: the header's
            // RechnungId to the invoice, the position's AuftragPosId to the invoice position, and
            // that invoice position's AuftragId to the order.
            _bestellungauswahlgruppe.AddVerbindungsjoin(TabelleRechnung.Instance.RechnungId,
                TabelleGutschrift.Instance.RechnungId,
                true);
            _bestellungauswahlgruppe.AddVerbindungsjoin(TabelleRechnungPositionen.Instance.AuftragPosId,
                TabelleGutschriftPos.Instance.AuftragPosId,
                true);
            _bestellungauswahlgruppe.AddVerbindungsjoin(TabelleAuftrag.Instance.AuftragId,
                TabelleRechnungPositionen.Instance.AuftragId,
                true);

            // Positionsfelder der Verknüpften Bestellung
            _bestellungauswahlgruppePos = new BestellungauswahlgruppePos();
            // VAT filtering reads the correction position's own Mehrwertsteuer column.
            _bestellungauswahlgruppePos.CreateMehrwertsteuerAuswahlFilterGutschriftPos(TabelleGutschriftPos.Instance
                .Mehrwertsteuer);
            // The position type comes from the invoice position, reached here through its own new
            // join on RechnungPosId rather than through the AuftragPosId link used above.
            _bestellungauswahlgruppePos.CreatePositionstypAuswahlFilter(TabelleRechnungPositionen.Instance.TypId,
                Logik.Joins.TabellenJoinModel.ErzeugeNeu(TabelleRechnungPositionen.Instance.RechnungPosId,
                    TabelleGutschriftPos.Instance.RechnungPosId,
                    true));

            // Auswahlgruppen mit Verknüfpungen
            _kundenauswahlgruppe.AddVerbindungsjoin(joinGutschriftPosGutschrift);

            // Must follow the group construction above, since it calls methods on
            // _bestellungauswahlgruppe and would fail on a null field otherwise.
            InitialisiereAuswaehlbareFelder();
        }

        public override string Name => StatistikVorlagenResources.Kategorie_Rechnungskorrekturposition;

        public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.RechnungskorrektPosition;

        public override string Beschreibung => string.Empty;

        /// <inheritdoc />
        public override TabellenSpalteInfo BasisZeitTabelleSpalte =>
            TabelleGutschrift.Instance.Erstellt;

        /// <inheritdoc />
        public override List<IStatistikTabelle> Blacklist
        {
            // An empty list excludes no tables.
            get => new List<IStatistikTabelle>();
        }

        public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter
        {
            get
            {
                List<ITabellenSpaltenFilter> filter = new List<ITabellenSpaltenFilter>();

                // Keeps only corrections whose StornoTyp is 0 or 2; rows with any other value,
                // such as 1, are left out.
                filter.Add(new SpaltenFilter(TabelleGutschrift.Instance.StornoTyp,
                    new FilterItem(0),
                    new FilterItem(2)));
                return filter;
            }
        }

        /// <summary>
        /// Liefert die im Modul hinterlegten Formeln.
        /// </summary>
        public override IReadOnlyList<ModulKategorieFormelBase> Formeln
        {
            // Returns the same formula instances on every read, which Betrag and PositionsMenge
            // also expose, so settings changed on them are seen through both paths.
            get => new List<ModulKategorieFormelBase>
            {
                _betrag, _positionsMenge
            };
        }

        /// <inheritdoc />
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
            new List<BenutzerRecht>
            {
                BenutzerRecht.AnalyseRechnungskorrekturPos
            };

        public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen
        {
            // A new list is built each time, but its entries are the long-lived group objects
            // configured in the constructor.
            get => new List<IAuswahlgruppe>
                   {
                       _artikelauswahlgruppe,
                       _bestellungauswahlgruppe,
                       _bestellungauswahlgruppePos,
                       _kundenauswahlgruppe,
                       _rechnungskorrekturenauswahlgruppe,
                       _stornogrundauswahlgruppe
                   };
        }

        /// <summary>
        /// Bereitet die für die Kategorie verfügbaren Auswahlfilter vor.
        /// </summary>
        private void InitialisiereAuswaehlbareFelder()
        {
            // Gruppierungenn
            Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);

            // Bestellung
            _bestellungauswahlgruppe
                .ChangeToRechnungModus(TabelleRechnung.Instance.ErsterAuftragColumn,
                    true,
                    TabelleRechnung.Instance.LeftJoinErsterAuftrag);
            // Links correction positions to their header, because the user, platform, company and
            // billing-address filters below read Gutschrift columns while the category's rows are
            // positions.
            _bestellungauswahlgruppe.AddVerbindungsjoin(TabelleGutschrift.Instance.GutschriftId,
                TabelleGutschriftPos.Instance.GutschriftId, false);
            _bestellungauswahlgruppe.AddVerbindungsjoin(TabelleRechnung.Instance.RechnungId,
                TabelleGutschrift.Instance.RechnungId,
                true);
            // Each filter targets the Gutschrift column holding that value rather than an order
            // column.
            _bestellungauswahlgruppe.CreateBenutzerAuswahl(TabelleGutschrift.Instance.BenutzerId);
            _bestellungauswahlgruppe.CreatePlattformAuswahlFilter(TabelleGutschrift.Instance.Plattform);
            _bestellungauswahlgruppe.CreateFirmaAuswahlFilterByFirma(TabelleGutschrift.Instance.FirmaId);
            _bestellungauswahlgruppe.CreateRechnungsadresseAuswahlFilter(
                TabelleGutschrift.Instance.RechnungsadressId,
                TabelleRechnungsAdresseGutschrift.Instance);
        }

        #region Properties

        /// <summary>
        /// Gives typed access to the same formula objects that Formeln returns.
        /// </summary>
        public FormelRechnungskorrekturPosBetrag Betrag => _betrag;
        public FormelRechnungskorrekturPosMenge PositionsMenge => _positionsMenge;

        #endregion Properties
    }
}
