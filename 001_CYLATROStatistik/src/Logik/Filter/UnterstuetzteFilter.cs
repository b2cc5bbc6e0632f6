/*
 * Keeps one shared set of filter objects and hands out the complete list of them. Instance creates
 * the object on first access, and the property initializers then build every filter once.
 * AlleUnterstuetztenFilter returns a new list on each call, but the list holds those same
 * instances, so all callers work with the same filter objects. A filter counts as supported only
 * if it has both a property here and an entry in that list.
 */
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.Filter.Artikel;
using CYLATRO.Statistik.Logik.Filter.Bestellung;
using CYLATRO.Statistik.Logik.Filter.Einkauf;
using CYLATRO.Statistik.Logik.Filter.Kunden;
using CYLATRO.Statistik.Logik.Filter.Rechnung;
using CYLATRO.Statistik.Logik.Filter.Rechnungskorrektur;
using CYLATRO.Statistik.Logik.Filter.Retouren;
using CYLATRO.Statistik.Logik.Filter.Sonstige;

namespace CYLATRO.Statistik.Logik.Filter
{
    /// <summary>
    /// Holds one instance of each supported filter, grouped by area: articles, orders, purchasing,
    /// customers, returns, credit notes and others.
    /// </summary>
    internal class UnterstuetzteFilter
    {
        /// <summary>
        /// Stays null until the first read of Instance.
        /// </summary>
        private static UnterstuetzteFilter _instance;

        /// <summary>
        /// Creates the object on first read and returns the same object afterwards. Because of
        /// this, the property initializers below run exactly once, at that first access.
        /// </summary>
        public static UnterstuetzteFilter Instance { get { return _instance ?? (_instance = new UnterstuetzteFilter()); } }

        /// <summary>
        /// Liste aller im Statistikmodul unterstützten Filter inklusive der vom System vorgegebenen Auswahlbedingungen
        /// </summary>
        public IReadOnlyList<IStatistikfilter> AlleUnterstuetztenFilter
        {
            // A new list is built on each call, so a caller that changes the list does not change
            // later results. The entries themselves are the shared property values, not copies.
            get
            {
                // The list order differs from the declaration order below. For example,
                // BestellungPlattformenFilter comes before BestellungPlattformTypFilter, and
                // RetourenposZustand appears near the end. Each of the 49 properties below appears
                // in it exactly once. Every entry must implement IStatistikfilter for the list to
                // compile.
                return new List<IStatistikfilter>
               {
                   RetourenHerkunft,

                   ArtikelauswahlFilter,
                   ArtikelHerstellerFilter,
                   ArtikeltypFilter,
                   ArtikelWarengruppe,
                   ArtikelZustand,
                   ArtikelAttribute,
                   ArtikelEigeneFelder,
                   AmazonAccountFilter,
                   BestellungBenutzerFilter,
                   BestellungFarbkodierungFilter,
                   BestellungFirmaFilter,
                   BestellungPlattformenFilter,
                   BestellungPlattformTypFilter,
                   BestellungPositionstypenFilter,
                   BestellungShopFilter,
                   BestellungSprachenFilter,
                   BestellungVersandartFilter,
                   BestellungZahlungsart,
                   EinkaufBenutzerFilter,
                   EinkaufFirmaFilter,
                   EinkaufLaegerFilter,
                   LieferantFilter,
                   EinkaufSpracheFilter,
                   EinkaufStatusFilter,
                   KundenauswahlFilter,
                   KundengruppenFilter,
                   KundenkategorienFilter,
                   LieferadresseLandFilter,
                   RechnungsadresseLandFilter,
                   VersandlandFilter,
                   BestellungEbayUserFilter,
                   Retourengrund,
                   RetourenAbholadresse,
                   GutschriftSprachenFilter,
                   GutschriftBenutzerFilter,
                   GutschriftStatusId,
                   GutschriftFirmaId,
                   GutschriftWaehrungFilter,
                   Warenlager,
                   RetoureBenutzer,
                   RetoureFirma,
                   MahnungenMahnstufenFilter,
                   BestellungMehrwertsteuerFilter,
                   GutschriftMehrwertsteuerFilter,
                   RetourenposZustand,
                   AuftragStornogrund,
                   RechnungStornogrund,
                   GutschriftStornogrund
               };
            }
        }

        #region Filter Definitionen

        /// <summary>
        /// Get-only properties with initializers: each filter object is created when the singleton
        /// is built and is never replaced while it lives.
        /// </summary>
        public FilterRetourenHerkunft RetourenHerkunft { get; } = new FilterRetourenHerkunft();
        public FilterArtikelauswahl ArtikelauswahlFilter { get; } = new FilterArtikelauswahl();
        public FilterArtikelHersteller ArtikelHerstellerFilter { get; } = new FilterArtikelHersteller();
        public FilterArtikeltyp ArtikeltypFilter { get; } = new FilterArtikeltyp();
        public FilterArtikelWarengruppe ArtikelWarengruppe { get; } = new FilterArtikelWarengruppe();
        public FilterArtikelZustand ArtikelZustand { get; } = new FilterArtikelZustand();
        public FilterArtikelAttribute ArtikelAttribute { get; } = new FilterArtikelAttribute();
        public FilterArtikelEigeneFelder ArtikelEigeneFelder { get; } = new FilterArtikelEigeneFelder();
        /// <summary>
        /// The Amazon account filter lists user accounts and requires the Amazon sales evaluation
        /// right.
        /// </summary>
        public FilterAmazonAccount AmazonAccountFilter { get; } = new FilterAmazonAccount();
        public FilterBestellungBenutzer BestellungBenutzerFilter { get; } = new FilterBestellungBenutzer();
        public FilterBestellungFarbkodierung BestellungFarbkodierungFilter { get; } = new FilterBestellungFarbkodierung();
        public FilterBestellungFirma BestellungFirmaFilter { get; } = new FilterBestellungFirma();

        /// <summary>
        /// Declared before BestellungPlattformenFilter but listed after it in
        /// AlleUnterstuetztenFilter.
        /// </summary>
        public FilterBestellungPlattformTyp BestellungPlattformTypFilter { get; } =
            new FilterBestellungPlattformTyp();


        public FilterBestellungPlattformen BestellungPlattformenFilter { get; } = new FilterBestellungPlattformen();

        public FilterBestellungPositionstypen BestellungPositionstypenFilter { get; } =
            new FilterBestellungPositionstypen();

        public FilterBestellungShop BestellungShopFilter { get; } = new FilterBestellungShop();

        public FilterBestellungSprachen BestellungSprachenFilter { get; } =
            new FilterBestellungSprachen();

        public FilterBestellungVersandart BestellungVersandartFilter { get; } =
            new FilterBestellungVersandart();

        public FilterBestellungZahlungsart BestellungZahlungsart { get; } =
            new FilterBestellungZahlungsart();

        public FilterEinkaufBenutzer EinkaufBenutzerFilter { get; } = new FilterEinkaufBenutzer();
        public FilterEinkaufFirma EinkaufFirmaFilter { get; } = new FilterEinkaufFirma();
        public FilterEinkaufLaeger EinkaufLaegerFilter { get; } = new FilterEinkaufLaeger();
        public FilterLieferant LieferantFilter { get; } = new FilterLieferant();
        public FilterEinkaufSprache EinkaufSpracheFilter { get; } = new FilterEinkaufSprache();
        public FilterEinkaufStatus EinkaufStatusFilter { get; } = new FilterEinkaufStatus();
        public FilterKundenauswahl KundenauswahlFilter { get; } = new FilterKundenauswahl();
        public FilterKundengruppen KundengruppenFilter { get; } = new FilterKundengruppen();
        public FilterKundenkategorien KundenkategorienFilter { get; } = new FilterKundenkategorien();
        public FilterLieferadresseLand LieferadresseLandFilter { get; } = new FilterLieferadresseLand();
        public FilterRechnungsadresseLand RechnungsadresseLandFilter { get; } = new FilterRechnungsadresseLand();
        public FilterVersandland VersandlandFilter { get; } = new FilterVersandland();
        public FilterEbayUser BestellungEbayUserFilter { get; } = new FilterEbayUser();
        /// <summary>
        /// Declared here among the return filters, but placed near the end of
        /// AlleUnterstuetztenFilter.
        /// </summary>
        public FilterRetourenposZustand RetourenposZustand { get; } = new FilterRetourenposZustand();
        public FilterRetourengrund Retourengrund { get; } = new FilterRetourengrund();
        public FilterRetourenAbholadresse RetourenAbholadresse { get; } = new FilterRetourenAbholadresse();
        /// <summary>
        /// The Gutschrift properties hold filters of the Rechnungskorrektur types; the property
        /// names and type names differ.
        /// </summary>
        public FilterRechnungskorrekturSprache GutschriftSprachenFilter { get; } = new FilterRechnungskorrekturSprache();
        public FilterRechnungskorrekturBenutzer GutschriftBenutzerFilter { get; } = new FilterRechnungskorrekturBenutzer();
        /// <summary>
        /// Holds the credit-note status filter object, not an id value, despite the property name.
        /// </summary>
        public FilterRechnungskorrekturStatus GutschriftStatusId { get; } = new FilterRechnungskorrekturStatus();

        public FilterRechnungskorrekturFirma GutschriftFirmaId { get; } =
            new FilterRechnungskorrekturFirma();

        public FilterRechnungskorrekturWaehrung GutschriftWaehrungFilter { get; } =
            new FilterRechnungskorrekturWaehrung();

        public FilterWarenlager Warenlager { get; } = new FilterWarenlager();
        public FilterRetoureBenutzer RetoureBenutzer { get; } = new FilterRetoureBenutzer();
        public FilterRetourenFirma RetoureFirma { get; } = new FilterRetourenFirma();
        /// <summary>
        /// Its BuildSqlBedingung adds an explicit IS NULL test instead of the ISNULL mapping used
        /// by the other ZahlenItems filters.
        /// </summary>
        public FilterMahnungenMahnstufen MahnungenMahnstufenFilter { get; } = new FilterMahnungenMahnstufen();
        /// <summary>
        /// This filter and GutschriftMehrwertsteuerFilter share FilterMehrwertsteuerBase. They
        /// differ only in column and type key, so they show the same name.
        /// </summary>
        public FilterBestellposMehrwertsteuer BestellungMehrwertsteuerFilter { get; } =
            new FilterBestellposMehrwertsteuer();

        /// <summary>
        /// Filters credit-note positions by VAT rate and requires the same right as the
        /// order-position variant.
        /// </summary>
        public FilterGutschriftposMehrwertsteuer GutschriftMehrwertsteuerFilter { get; } =
            new FilterGutschriftposMehrwertsteuer();

        /// <summary>
        /// The three cancellation-reason filters close the list in the same order as they are
        /// declared here.
        /// </summary>
        public FilterAuftragStornogrund AuftragStornogrund { get; } = new FilterAuftragStornogrund();
        public FilterRechnungStornogrund RechnungStornogrund { get; } = new FilterRechnungStornogrund();
        /// <summary>
        /// The last filter. A new filter needs a property like this one and also an entry in
        /// AlleUnterstuetztenFilter to be offered.
        /// </summary>
        public FilterGutschriftStornogrund GutschriftStornogrund { get; } =
            new FilterGutschriftStornogrund();
        #endregion
    }
}
