/*
 * Defines the open-items category, whose rows are invoices from TabelleRechnung with its Erstellt
 * column as the time axis. Rows are limited by the ZahlungStatus column of
 * TabelleRechnungEckdaten, and the category offers a sum and a count formula. Both formulas join
 * TabelleRechnungEckdaten to TabelleRechnung by RechnungId. The constructor creates three
 * selection groups, keying the customer group to the invoice's KundeId, then calls
 * InitialisiereAuswaehlbareFelder for date groupings and invoice mode. The invoice-items table is
 * blacklisted so that it is never joined in.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.Things;
using CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module.Zahlungen.Posten.Formeln;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using CYLATRO.Statistik.Logik.AuswahlKombinationen;

namespace CYLATRO.Statistik.Logik.Module.Zahlungen.Posten
{
    /// <summary>
    /// Kategorie für offene Posten
    /// </summary>
    internal class ModulKategorieOffenePosten : ModulKategorieBase
    {
        /// <summary>
        /// Auswahl- Gruppierungsobjekte.
        /// </summary>
        private readonly Bestellungauswahlgruppe _bestellungauswahlgruppe;
        /// <summary>
        /// Customer selection follows the KundeId stored on the invoice.
        /// </summary>
        private readonly Kundenauswahlgruppe _kundenauswahlgruppe;
        private readonly Zahlungauswahlgruppe _zahlungauswahlgruppe;

        /// <summary>
        /// Both formulas are created once per category, and Formeln returns them with the sum
        /// first.
        /// </summary>
        private readonly FormelZahlungenOffenePostenAnzahl _formelZahlungenAnzahlOffenePosten = new FormelZahlungenOffenePostenAnzahl();
        /// <summary>
        /// The sum formula computes (VkBruttoGesamt − Zahlung − Gutschrift) / Faktor per invoice.
        /// For example, gross 119, paid 50 and credited 19 with Faktor 1 gives (119 − 50 − 19) / 1
        /// = 50 still open.
        /// </summary>
        private readonly FormelZahlungenOffenePostenBetrag _formelZahlungenBetragOffenePosten = new FormelZahlungenOffenePostenBetrag();

        public ModulKategorieOffenePosten()
        {
            _kundenauswahlgruppe = new Kundenauswahlgruppe(StatistikTabelle<TabelleRechnung>.Instance.KundeId);
            _bestellungauswahlgruppe = new Bestellungauswahlgruppe();
            _zahlungauswahlgruppe = new Zahlungauswahlgruppe();
            InitialisiereAuswaehlbareFelder();
        }

        /// <inheritdoc/>
        public override ModulKategorieTyp KategorieTyp => ModulKategorieTyp.OffenePosten;

        /// <inheritdoc/>
        public override string Name => StatistikVorlagenResources.Kategorie_Offene_Posten;

        /// <inheritdoc/>
        public override string Beschreibung => string.Empty;

        /// <inheritdoc/>
        public override TabellenSpalteInfo BasisZeitTabelleSpalte
            => StatistikTabelle<TabelleRechnung>.Instance.Erstellt;

        /// <inheritdoc/>
        public override List<IStatistikTabelle> Blacklist
            => [StatistikTabelle<TabelleRechnungPositionen>.Instance]; // Blacklist zum Verhindern verbotener Joins.

        /// <inheritdoc/>
        public override IReadOnlyList<ITabellenSpaltenFilter> KategorieFilter
        {
            get
            {
                List<ITabellenSpaltenFilter> result = new List<ITabellenSpaltenFilter>();

                // Limits ZahlungStatus to KEINE_ZAHLUNG_MEHR and OFFEN, cast to int; the status
                // lives in TabelleRechnungEckdaten, the table both formulas join by RechnungId.
                result.Add(new SpaltenFilter(StatistikTabelle<TabelleRechnungEckdaten>.Instance.ZahlungStatus, new FilterItem((int)ZahlungStatus.KEINE_ZAHLUNG_MEHR), new FilterItem((int)ZahlungStatus.OFFEN)));

                return result;
            }
        }

        /// <inheritdoc/>
        public override IReadOnlyList<ModulKategorieFormelBase> Formeln
        {
            get
            {
                List<ModulKategorieFormelBase> formeln = new List<ModulKategorieFormelBase>();

                // Callers see the sum formula before the count formula.
                formeln.Add(_formelZahlungenBetragOffenePosten);
                formeln.Add(_formelZahlungenAnzahlOffenePosten);
                return formeln;
            }
        }

        /// <inheritdoc/>
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new[] { BenutzerRecht.Statistik_Offene_Posten_anzeigen };

        /// <inheritdoc />
        public override IReadOnlyList<IAuswahlgruppe> Auswahlgruppen
        {
            get
            {
                List<IAuswahlgruppe> result = new List<IAuswahlgruppe>();

                // The list is rebuilt from the same three instances on every read, in this order.
                result.Add(_bestellungauswahlgruppe);
                result.Add(_kundenauswahlgruppe);
                result.Add(_zahlungauswahlgruppe);

                return result;
            }
        }

        /// <summary>
        /// Unlike the correction category, invoice mode here passes false and JoinErsterAuftrag
        /// instead of true and LeftJoinErsterAuftrag, and it adds no connecting join or user,
        /// platform, company or address selections. The customer and payment groups get no further
        /// setup.
        /// </summary>
        private void InitialisiereAuswaehlbareFelder()
        {
            // Date groupings follow the invoice's Erstellt column through BasisZeitTabelleSpalte.
            Datumsgruppierungen = new DatumsGruppierungen(BasisZeitTabelleSpalte);

            // ---> Bestellung-Auswahlgruppierungen.
            _bestellungauswahlgruppe.ChangeToRechnungModus(
                StatistikTabelle<TabelleRechnung>.Instance.ErsterAuftragColumn,
                false,
                StatistikTabelle<TabelleRechnung>.Instance.JoinErsterAuftrag);
        }
    }
}
