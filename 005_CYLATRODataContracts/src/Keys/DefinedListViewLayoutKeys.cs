/*
 * Gathers the keys used for list-view layouts into one list: each new instance scans its own type
 * by reflection, takes the public static fields declared exactly as ListViewLayoutKey, reads their
 * current values and appends them to itself. The keys are the static fields declared below, so
 * code can use one key directly or build an instance to walk the whole set. Two static factory
 * methods build keys per shop at call time. Those keys are not fields, so the scanned list never
 * contains them. Reading the first static field runs all static initialisers in declaration order,
 * so the fields are set before the constructor reads them.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Keys;
using System.Reflection;

namespace CYLATRO.Data.Contracts.Keys
{
	/// <summary>
	/// Deriving from List gives callers an ordinary mutable list. Adding, removing or clearing
	/// items on one instance changes only that instance; the static fields stay as they are.
	/// </summary>
	public sealed class DefinedListViewLayoutKeys : List<ListViewLayoutKey>
	{
		/// <summary>
		/// Each construction repeats the reflection scan. Two instances therefore hold the field
		/// values as they were at their own construction time, and a non-readonly field reassigned
		/// between the two constructions gives them different contents.
		/// </summary>
		public DefinedListViewLayoutKeys()
		{
			// AddRange keeps whatever order and duplicates the query yields. Reflection does not
			// promise that GetFields returns fields in declaration order, so callers should not
			// depend on the position of a key in this list.
			AddRange(GetDefinedListLayoutKeys());
		}

		/// <summary>
		/// Builds a key for one shop on demand rather than storing it, so it never enters the
		/// scanned list. The identifier embeds kShop: kShop = 3 gives
		/// "ArtikelVerwaltung_ShopSonderPreise_kShop=3", and the shop name passed in becomes the
		/// second argument. A null shopKey throws a NullReferenceException when kShop is read.
		/// </summary>
		public static ListViewLayoutKey ArtikelVerwaltungShopSonderPreis(ShopKey shopKey, string shopName)
		{
			return new ListViewLayoutKey($"ArtikelVerwaltung_ShopSonderPreise_kShop={shopKey.kShop}", shopName);
		}

		/// <summary>
		/// Follows the same scheme as the special-price key above, with a different prefix. For
		/// kShop = 3 it gives "ArtikelVerwaltung_ShopPreise_kShop=3", so the two per-shop keys of
		/// one shop never share an identifier.
		/// </summary>
		public static ListViewLayoutKey ArtikelVerwaltungShopPreis(ShopKey shopKey, string shopName)
		{
			return new ListViewLayoutKey($"ArtikelVerwaltung_ShopPreise_kShop={shopKey.kShop}", shopName);
		}

		/// <summary>
		/// GetFields() with no binding flags returns only public fields, both static and instance,
		/// and never properties. A key is collected only if it is a public static field whose
		/// declared type is exactly ListViewLayoutKey. A private field, a property, or a field
		/// declared with any other type, derived ones included, is skipped.
		/// </summary>
		private IEnumerable<ListViewLayoutKey> GetDefinedListLayoutKeys()
		{
			// The class is sealed, so GetType() always yields this type. GetValue ignores the
			// instance argument for static fields, and OfType drops any field that currently holds
			// null.
			return GetType()
				.GetFields()
				.Where(x => x.FieldType == typeof(ListViewLayoutKey) && x.IsStatic)
				.Select(x => x.GetValue(this))
				.OfType<ListViewLayoutKey>();
		}

		/// <summary>
		/// Renaming a field does not change the literal it passes, and the literal is what the key
		/// carries. Changing the first string of an existing field gives a different key, while
		/// changing only the field name does not.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikeldetailsStuecklistenKomponentenLayoutKey
			= new ListViewLayoutKey("Artikeldetails_StuecklisteKonfigruppen_Komponenten", "Stücklistenkomponenten");

		public static readonly ListViewLayoutKey ArtikeldetailsStuecklistenVerfuegbareKonfigruppenLayoutKey
			= new ListViewLayoutKey("Artikeldetails_StuecklisteKonfigruppen_VerfuegbareKonfigruppen", "Verfügbare Konfigurationsgruppen");

		public static readonly ListViewLayoutKey ArtikeldetailsStuecklistenZugewieseneKonfigruppenLayoutKey
			= new ListViewLayoutKey("Artikeldetails_StuecklisteKonfigruppen_ZugewieseneKonfigruppen", "Zugewiesene Konfigurationsgruppen");

		/// <summary>
		/// The ticket-system keys share the "Ticketsystem_" prefix; their second texts differ, so
		/// each search list gets its own label.
		/// </summary>
		public static readonly ListViewLayoutKey TicketsystemLieferantenauswahl
			= new ListViewLayoutKey("Ticketsystem_LieferantenAuswahl", "Lieferantensuche");

		public static readonly ListViewLayoutKey ArtikelDetailsVarkombisList
			= new ListViewLayoutKey("ArtikelDetails_VarkombisList", "Variationskombinationen");

		public static readonly ListViewLayoutKey TicketsystemKundenauswahl
			= new ListViewLayoutKey("Ticketsystem_KundenAuswahl", "Kundensuche");

		public static readonly ListViewLayoutKey Kostenartenliste
			= new ListViewLayoutKey("Kostenarten_KostenartenListe", "Kostenarten");

		public static readonly ListViewLayoutKey VersandgruppenListe
			= new ListViewLayoutKey("Versandgruppen_VersandgruppenListe", "Versandgruppen");

		public static readonly ListViewLayoutKey ArtikelDetailsBilderBilder
			= new ListViewLayoutKey("Artikeldetails_Bilder_Bilderliste", "Bilder");

		public static readonly ListViewLayoutKey ArtikelDetailsBilderPlattformen
			= new ListViewLayoutKey("Artikeldetails_Bilder_Plattformen", "Plattformen");

		public static readonly ListViewLayoutKey ArtikelDetailsBilderAnderePlattformen
			= new ListViewLayoutKey("Artikeldetails_Bilder_AnderePlattformen", "andere Plattformen");

		/// <summary>
		/// These identifiers are written in lowercase with underscores, unlike the mixed-case
		/// identifiers around them. They must be kept exactly as written, because the literal is
		/// not derived from the field name.
		/// </summary>
		public static readonly ListViewLayoutKey AmazonManualShippingOrderList
			= new ListViewLayoutKey("amazon_manual_shipping_orderList", "Versand-Auftragsliste");

		public static readonly ListViewLayoutKey AmazonManualShippingPositionList
			= new ListViewLayoutKey("amazon_manual_shipping_positionList", "Versand-Positionenliste");

		public static readonly ListViewLayoutKey AmazonAccountsList
			= new ListViewLayoutKey("amazon_accountsList", "Amazon-Kontoliste");

		/// <summary>
		/// The keys from here through the component lists share the "ArtikelVerwaltung_" prefix,
		/// followed by the name of the list.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelVerwaltungArtikelliste
			= new ListViewLayoutKey("ArtikelVerwaltung_Artikelliste", "Artikelliste");

		public static readonly ListViewLayoutKey ArtikelVerwaltungArtikelLieferanten
			= new ListViewLayoutKey("ArtikelVerwaltung_ArtikelLieferanten", "Lieferanten");

		public static readonly ListViewLayoutKey ArtikelVerwaltungBestandImZulauf
			= new ListViewLayoutKey("ArtikelVerwaltung_BestandImZulauf", "Bestand im Zulauf");

		public static readonly ListViewLayoutKey ArtikelVerwaltungBestandInAuftrag
			= new ListViewLayoutKey("ArtikelVerwaltung_BestandInAuftrag", "Bestand in Aufträgen");

		public static readonly ListViewLayoutKey ArtikelVerwaltungBestandAufLager
			= new ListViewLayoutKey("ArtikelVerwaltung_BestandAufLager", "Bestand auf Lager");

		public static readonly ListViewLayoutKey ArtikelVerwaltungArtikelEbayVorlagen
			= new ListViewLayoutKey("ArtikelVerwaltung_ArtikelEbayVorlagen", "eBay Vorlagen");

		public static readonly ListViewLayoutKey ArtikelVerwaltungArtikelEigenschaften
			= new ListViewLayoutKey("ArtikelVerwaltung_ArtikelEigenschaften", "Artikeleigenschaften");

		public static readonly ListViewLayoutKey ArtikelVerwaltungWawiPreise
			= new ListViewLayoutKey("ArtikelVerwaltung_WawiPreise", "Wawi Preise");

		public static readonly ListViewLayoutKey ArtikelVerwaltungAmazonPreise
			= new ListViewLayoutKey("ArtikelVerwaltung_AmazonPreise", "Amazon Preise");

		public static readonly ListViewLayoutKey ArtikelVerwaltungEbayPreise
			= new ListViewLayoutKey("ArtikelVerwaltung_EbayPreise", "eBay Preise");

		public static readonly ListViewLayoutKey ArtikelVerwaltungKundenPreiseIndividuell
			= new ListViewLayoutKey("ArtikelVerwaltung_KundenPreiseIndividuell", "Individuelle Kundenpreise");

		public static readonly ListViewLayoutKey ArtikelVerwaltungKomponentenVaeter
			= new ListViewLayoutKey("ArtikelVerwaltung_KomponentenVaeter", "Stücklisten");

		/// <summary>
		/// This key has the same second text as ArtikelDetailsVarkombisList but a different
		/// identifier, so the two remain separate keys.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelVerwaltungVarkombiKinder
			= new ListViewLayoutKey("ArtikelVerwaltung_VarkombiKinder", "Variationskombinationen");

		public static readonly ListViewLayoutKey ArtikelVerwaltungKomponenten
			= new ListViewLayoutKey("ArtikelVerwaltung_Komponenten", "Stücklistenkomponenten");

		/// <summary>
		/// Twelve consecutive fields starting here all pass "Kundenliste" as the second argument.
		/// Only their identifiers tell them apart, so a new customer sub-list needs an identifier
		/// of its own.
		/// </summary>
		public static readonly ListViewLayoutKey KundenverwaltungKundenliste
			= new ListViewLayoutKey("Kundenverwaltung_Kundenliste", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundeGekaufteArtikelListe
			= new ListViewLayoutKey("Kundenverwaltung_GekaufteArtikelListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundeAuftragListe
			= new ListViewLayoutKey("Kundenverwaltung_KundeAuftragListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundeRechnungListe
			= new ListViewLayoutKey("Kundenverwaltung_KundeRechnungListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundeAngeboteListe
			= new ListViewLayoutKey("Kundenverwaltung_KundeAngeboteListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundeRechnungskorrekturenListe
			= new ListViewLayoutKey("Kundenverwaltung_KundeRechnungskorrekturenListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundePaketeListe
			= new ListViewLayoutKey("Kundenverwaltung_KundePaketeListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundeRetourenListe
			= new ListViewLayoutKey("Kundenverwaltung_KundeRetourenListe", "Kundenliste");

		/// <summary>
		/// The identifier repeats the word Kundenverwaltung after the prefix, while the field name
		/// does not. A search by field name will not match the stored text.
		/// </summary>
		public static readonly ListViewLayoutKey KundenverwaltungKundeAbonnementListe
			= new ListViewLayoutKey("Kundenverwaltung_KundenverwaltungKundeAbonnementListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungKundeAdressenListe
			= new ListViewLayoutKey("Kundenverwaltung_KundenverwaltungKundeAdressenListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungAnsprechpartnerListe
			= new ListViewLayoutKey("Kundenverwaltung_KundenverwaltungAnsprechpartnerListe", "Kundenliste");

		public static readonly ListViewLayoutKey KundenverwaltungTicketListe
			= new ListViewLayoutKey("Kundenverwaltung_KundenverwaltungTicketListe", "Kundenliste");

		/// <summary>
		/// From here the customer-editing lists carry their own second texts instead of the shared
		/// "Kundenliste".
		/// </summary>
		public static readonly ListViewLayoutKey KundenverwaltungKundeBearbeitenAdressenListe
			= new ListViewLayoutKey("Kundenverwaltung_KundeBearbeitenAdressenListe", "Liefer- und Rechnugsadressen");

		/// <summary>
		/// These identifiers have no underscore after the group word, unlike the ones just above.
		/// Any lookup by string must use the literal exactly as written.
		/// </summary>
		public static readonly ListViewLayoutKey KundenverwaltungKundeBearbeitenBankverbindungenListe
			= new ListViewLayoutKey("KundenverwaltungKundeBearbeitenBankverbindungenListe", "Bankverbindungen");

		public static readonly ListViewLayoutKey KundenverwaltungKundeBearbeitenAnsprechpartnerListe
			= new ListViewLayoutKey("KundenverwaltungKundeBearbeitenAnsprechpartnerListe", "Ansprechpartner");

		public static readonly ListViewLayoutKey KundenverwaltungKundeBearbeitenKundeGruppeShopZuordnung
			= new ListViewLayoutKey("KundenverwaltungKundeBearbeitenKundeGruppeShopZuordnung", "ShopZuordnung");

		public static readonly ListViewLayoutKey KundenverwaltungKundeBearbeitenKundeGruppeShopGuthaben
			= new ListViewLayoutKey("KundenverwaltungKundeBearbeitenKundeGruppeShopGuthaben", "ShopGuthaben");

		/// <summary>
		/// Orders, offers and subscriptions each get their own positions, attachments and campaign
		/// keys. The shared second texts such as "Anhänge" and "Kampagne" are separated only by the
		/// middle segment of the identifier.
		/// </summary>
		public static readonly ListViewLayoutKey VerkaufAuftragBestellkosten
			= new ListViewLayoutKey("Verkauf_Auftrag_Bestellkosten", "Auftragskostenverwaltung");

		public static readonly ListViewLayoutKey VerkaufAuftragPositionen
			= new ListViewLayoutKey("Verkauf_Auftrag_Positionen", "Auftragspositionen");

		public static readonly ListViewLayoutKey VerkaufAuftragAnhaenge
			= new ListViewLayoutKey("Verkauf_Auftrag_Anhaenge", "Anhänge");

		public static readonly ListViewLayoutKey VerkaufAuftragKampagne
		= new ListViewLayoutKey("Verkauf_Auftrag_Kampagne", "Kampagne");

		public static readonly ListViewLayoutKey VerkaufAngebotPositionen
			= new ListViewLayoutKey("Verkauf_Angebot_Positionen", "Angebotspositionen");

		public static readonly ListViewLayoutKey VerkaufAngebotAnhaenge
			= new ListViewLayoutKey("Verkauf_Angebot_Anhaenge", "Anhänge");

		public static readonly ListViewLayoutKey VerkaufAngebotKampagne
			= new ListViewLayoutKey("Verkauf_Angebot_Kampagne", "Kampagne");

		public static readonly ListViewLayoutKey VerkaufAbonnementAnhaenge
			= new ListViewLayoutKey("Verkauf_Abonnement_Anhaenge", "Anhänge");

		public static readonly ListViewLayoutKey VerkaufAbonnementPositionen
			= new ListViewLayoutKey("Verkauf_Abonnement_Positionen", "Abonnementpositionen");

		public static readonly ListViewLayoutKey VerkaufAbonnementKampagne
			= new ListViewLayoutKey("Verkauf_Abonnement_Kampagne", "Kampagne");

		/// <summary>
		/// This key passes "Anhänge" as its second text, the same as VerkaufAbonnementAnhaenge.
		/// Only the identifier separates the two.
		/// </summary>
		public static readonly ListViewLayoutKey VerkaufAbonnementIntervalle
			= new ListViewLayoutKey("Verkauf_Abonnement_Intervalle", "Anhänge");

		public static readonly ListViewLayoutKey VerkaufZahlungen
			= new ListViewLayoutKey("Verkauf_Zahlungen", "Zahlungen");

		public static readonly ListViewLayoutKey VerkaufZahlungsVorgaenge
			= new ListViewLayoutKey("Verkauf_Zahlungen_Vorgaenge", "Vorgänge");

		public static readonly ListViewLayoutKey FarbenverwaltungFarben
			= new ListViewLayoutKey("Farbenverwaltung_Farben", "Farbenverwaltung");

		/// <summary>
		/// Both arguments hold the same text; the FBA variant below differs from it in both.
		/// </summary>
		public static readonly ListViewLayoutKey Versandinfo
		= new ListViewLayoutKey("Versandinfo", "Versandinfo");

		public static readonly ListViewLayoutKey VersandinfoFba
			= new ListViewLayoutKey("Versandinfo_Fba", "Versandinfo FBA");

		public static readonly ListViewLayoutKey RechnungPositionen
			= new ListViewLayoutKey("Rechnung_Positionen", "Rechnungspositionen");

		public static readonly ListViewLayoutKey RechnungskorrekturPositionen
			= new ListViewLayoutKey("Rechnungskorrektur_Positionen", "Rechnungskorrekturpositionen");

		/// <summary>
		/// Three address-selection keys share the second text "Adressauswahl". Their identifiers
		/// differ only in the document-type segment: Auftrag, Rechnung and Rechnungskorrektur.
		/// </summary>
		public static readonly ListViewLayoutKey AuftragAdressauswahl
			= new ListViewLayoutKey("Verkauf_Auftrag_Adressauswahl", "Adressauswahl");

		public static readonly ListViewLayoutKey RechnungAdressauswahl
			= new ListViewLayoutKey("Verkauf_Rechnung_Adressauswahl", "Adressauswahl");

		public static readonly ListViewLayoutKey RechnungskorrekturAdressauswahl
			= new ListViewLayoutKey("Verkauf_Rechnungskorrektur_Adressauswahl", "Adressauswahl");

		public static readonly ListViewLayoutKey GutschriftPositionen
			= new ListViewLayoutKey("Gutschrift_Positionen", "Gutschriftpositionen");

		public static readonly ListViewLayoutKey KundenPruefung
			= new ListViewLayoutKey("Kunden_Pruefung", "Kundenprüfung");

		public static readonly ListViewLayoutKey BestellVorschlaege
			= new ListViewLayoutKey("BestellVorschlaege", "Bestellvorschläge");

		/// <summary>
		/// This and the next two Sonderpreise keys have identifiers without an underscore
		/// separator. They are compared only as the literal strings given.
		/// </summary>
		public static readonly ListViewLayoutKey DeliveryLimitsList
			= new ListViewLayoutKey("DeliveryLimitsList", "Lieferschwellen Liste");

		// Artikel - Verwaltung - Sonderpreise
		public static ListViewLayoutKey ArtikelVerwaltungWawiSonderpreise
			= new ListViewLayoutKey("ArtikelVerwaltungWawiSonderpreise", "Wawi Sonderpreise");

		/// <summary>
		/// This field is declared without readonly, like the Wawi one above and the FFN fields. Any
		/// code can replace the instance, and the next constructed list reads the replacement.
		/// Assigning null drops the key from that list, because OfType filters nulls.
		/// </summary>
		public static ListViewLayoutKey ArtikelVerwaltungAmazonSonderpreise
			= new ListViewLayoutKey("ArtikelVerwaltungAmazonSonderpreise", "Amazon Sonderpreise");

		#region FFN

		// FFN - Vorgänge Liste
		public static ListViewLayoutKey FfnVorgangList = new ListViewLayoutKey("FfnVorgangList", "FFN Vorgänge");

		// FFN Vorgang Logs Liste
		public static ListViewLayoutKey FfnVorgangLogList = new ListViewLayoutKey("FfnVorgangLogList", "FFN Logs");

		#endregion

		/// <summary>
		/// Readonly again, so this key keeps the instance created by the static initialiser.
		/// </summary>
		public static readonly ListViewLayoutKey RepricerCompetitorAsinList
			= new ListViewLayoutKey("Repricer_CompetitorAsinList", "Liste Competitor ASINs");
		
		/// <summary>
		/// The identifier spells Lagerplaetzen in lower case after Bestandauf; it must be kept as
		/// written.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelVerwaltungBestandAufLagerPlaetzen
			= new ListViewLayoutKey("ArtikelVerwaltung_BestandAufLagerplaetzen", "Bestand auf Lagerplätzen");

		public static readonly ListViewLayoutKey Labelverwaltung
			= new ListViewLayoutKey("Labelverwaltung", "Labelverwaltung");

		public static readonly ListViewLayoutKey Seriennummernverfolgung
			= new ListViewLayoutKey("Seriennummernverfolgung", "Seriennummernverfolgung");

		/// <summary>
		/// Both arguments use hyphens rather than underscores. The staffel-price key below extends
		/// the same text with a suffix.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelDetailsLieferanten
			= new ListViewLayoutKey("Artikeldetails-Lieferanten", "Artikeldetails-Lieferanten");

		public static readonly ListViewLayoutKey ArtikelDetailsLieferantenStaffelpreise
			= new ListViewLayoutKey("Artikeldetails-Lieferanten-Staffelpreise", "Artikeldetails-Lieferanten-Staffelpreise");

		/// <summary>
		/// The sales-channel keys build their identifiers as "Verkaufskanaele_" plus a channel
		/// segment (Shop, SCX, eBay, POS, Connector, Voucher, Amazon) plus the list name. Shop and
		/// Connector lists share the second texts "Kundengruppen", "Währungen" and "Sprachen".
		/// </summary>
		public static readonly ListViewLayoutKey VerkaufskanaeleKonten
			= new ListViewLayoutKey("Verkaufskanaele_Konten", "Konten");

		public static readonly ListViewLayoutKey VerkaufskanaeleShopKundengruppen
			= new ListViewLayoutKey("Verkaufskanaele_Shop_Kundengruppen", "Kundengruppen");

		public static readonly ListViewLayoutKey VerkaufskanaeleShopWaehrungen
			= new ListViewLayoutKey("Verkaufskanaele_Shop_Waehrungen", "Währungen");

		public static readonly ListViewLayoutKey VerkaufskanaeleShopSprachen
			= new ListViewLayoutKey("Verkaufskanaele_Shop_Sprachen", "Sprachen");

		public static readonly ListViewLayoutKey VerkaufskanaeleShopModule
			= new ListViewLayoutKey("Verkaufskanaele_Shop_Module", "Module");

		public static readonly ListViewLayoutKey VerkaufskanaeleScxVersandregeln
			= new ListViewLayoutKey("Verkaufskanaele_SCX_Versandregeln", "Versandregeln");

		public static readonly ListViewLayoutKey VerkaufskanaeleScxMetaData
			= new ListViewLayoutKey("Verkaufskanaele_SCX_MetaData", "Metadaten");
		/// <summary>
		/// The identifier ends in the singular "Event" while the field name is plural. The literal
		/// decides the key.
		/// </summary>
		public static readonly ListViewLayoutKey VerkaufskanaeleScxEvents
			= new ListViewLayoutKey("Verkaufskanaele_SCX_Event", "Events");

		public static readonly ListViewLayoutKey VerkaufskanaeleScxPreisregeln
			= new ListViewLayoutKey("Verkaufskanaele_SCX_Preisregeln", "Preisregeln");

		/// <summary>
		/// The identifier ends in "Preisregeln" while the second text is "Plattformen". Both
		/// strings go to the key exactly as written.
		/// </summary>
		public static readonly ListViewLayoutKey VerkaufskanaeleEbayPlattformen
			= new ListViewLayoutKey("Verkaufskanaele_eBay_Preisregeln", "Plattformen");

		public static readonly ListViewLayoutKey VerkaufskanaelePosKassen
			= new ListViewLayoutKey("Verkaufskanaele_POS_Kassen", "Kassen");

		public static readonly ListViewLayoutKey VerkaufskanaeleConnectorKundengruppen
			= new ListViewLayoutKey("Verkaufskanaele_Connector_Kundengruppen", "Kundengruppen");

		public static readonly ListViewLayoutKey VerkaufskanaeleConnectorWaehrungen
			= new ListViewLayoutKey("Verkaufskanaele_Connector_Waehrungen", "Währungen");

		public static readonly ListViewLayoutKey VerkaufskanaeleConnectorSprachen
			= new ListViewLayoutKey("Verkaufskanaele_Connector_Sprachen", "Sprachen");

		public static readonly ListViewLayoutKey VerkaufskanaeleConnectorSynchronisationseinstellungen
			= new ListViewLayoutKey("Verkaufskanaele_Connector_Synchronisationseinstellungen", "Synchronisationseinstellungen");

		public static readonly ListViewLayoutKey VerkaufskanaeleConnectorFunktionseinstellungen
			= new ListViewLayoutKey("Verkaufskanaele_Connector_Funktionseinstellungen", "Funktionseinstellungen");

		public static readonly ListViewLayoutKey VerkaufskanaeleConnectorSteuersaetzeWawi
			= new ListViewLayoutKey("Verkaufskanaele_Connector_Steuersaetze_Wawi", "Steuersätze Wawi");

		public static readonly ListViewLayoutKey VerkaufskanaeleConnectorSteuersaetzeConnector
			= new ListViewLayoutKey("Verkaufskanaele_Connector_Steuersaetze_Connector", "Steuersätze Connector");

		/// <summary>
		/// The second text names the POS queue; its identifier shares the "Verkaufskanaele_POS_"
		/// prefix with the cash-register list above.
		/// </summary>
		public static readonly ListViewLayoutKey VerkaufskanaelePosQueue
			= new ListViewLayoutKey("Verkaufskanaele_POS_Queue", "CYLATRO-POS - Queue");

		public static readonly ListViewLayoutKey VerkaufskanaeleVoucherBenutzer
			= new ListViewLayoutKey("Verkaufskanaele_Voucher_Benutzer", "Benutzer");

		public static readonly ListViewLayoutKey VerkaufskanaeleAmazonWarenlagerMarktplatz
			= new ListViewLayoutKey("Verkaufskanaele_Amazon_WarenlagerMarktplatz", "Warenlager je Marktplatz");

		public static readonly ListViewLayoutKey VerkaufskanaeleAmazonBerichtsanfrage
			= new ListViewLayoutKey("Verkaufskanaele_Amazon_Berichtsanfrage", "Berichtsanfragen");

		public static readonly ListViewLayoutKey VerkaufskanaeleAmazonPreiskonfiguration
			= new ListViewLayoutKey("Verkaufskanaele_Amazon_Preiskonfiguration", "Preiskonfiguration");

		/// <summary>
		/// Redeeming and importing vouchers use two keys with the shared "Gutschein_" prefix. The
		/// import key is declared further down.
		/// </summary>
		public static readonly ListViewLayoutKey GutscheinEntwerten
			= new ListViewLayoutKey("Gutschein_Entwerten", "Entwerten");

		public static readonly ListViewLayoutKey VcsInvoiceDuplicateCleaner
			= new ListViewLayoutKey("Vcs_Invoice_Duplicate_Cleaner", "Rechnungsduplikate");

		public static readonly ListViewLayoutKey WorkerLogs
			= new ListViewLayoutKey("Worker_Logs", "CYLATRO-Worker Meldungen");

		/// <summary>
		/// Here the word order of the identifier differs from the field name, starting with
		/// Plattformauswahl. Search by the literal when tracing where it is stored.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikeldetailsBeschreibungenPlatformSelectorLayoutKey
			= new ListViewLayoutKey("Plattformauswahl_Artikeldetails_Beschreibungen", "Plattformauswahl Artikeldetails Beschreibungen");

		public static readonly ListViewLayoutKey ArtikelUmlagerungenNachschlagen
			= new ListViewLayoutKey("ArtikelUmlagerungen_View", "Artikel mit Start und Ziellager");

		public static readonly ListViewLayoutKey ArtikelLoeschenLayoutKey
			= new ListViewLayoutKey("ArtikelLoeschen", "Artikel löschen");

		public static readonly ListViewLayoutKey ArtikelShopAktivierungShopsListLayoutKey
			= new ListViewLayoutKey("ArtikelShopAktivierungShopsList", "Verkaufskanäle");

		public static readonly ListViewLayoutKey ArtikelShopAktivierungArtikelListLayoutKey
			= new ListViewLayoutKey("ArtikelShopAktivierungArtikelList", "Artikel zum Aktivieren");

		/// <summary>
		/// The declared type is NamedLayoutKey, so the exact-type test in the reflection scan
		/// leaves this field out of the list. It is reachable only through the field itself.
		/// </summary>
		public static readonly NamedLayoutKey ArtikeldetailsViewLayoutKey
			= new NamedLayoutKey("ArtikeldetailsViewSettings");

		/// <summary>
		/// Like the field above, it is excluded from the scanned list because its declared type is
		/// not ListViewLayoutKey.
		/// </summary>
		public static readonly NamedLayoutKey KategorieVerwaltungViewLayoutKey
			= new NamedLayoutKey("KategorieVerwaltungViewSettings");

		/// <summary>
		/// Each ArtikelNachschlagen_ field uses an identifier of the form
		/// "ArtikelNachschlagenLayout_" plus the calling dialog plus "_Artikelliste". This gives
		/// the article lookup dialog a separate key for each place that opens it.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelNachschlagen_Default
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_Default_Artikelliste",
				"Artikel nachschlagen Dialog - Standard");

		/// <summary>
		/// This key sits between the lookup-dialog keys but does not follow their identifier
		/// pattern. It belongs with GutscheinEntwerten.
		/// </summary>
		public static readonly ListViewLayoutKey GutscheinImportieren
					= new ListViewLayoutKey("Gutschein_Importieren", "Importieren");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_ArtikeldetailsKopieren
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsKopieren_Artikelliste",
				"Artikel nachschlagen Dialog - Artikeldetails kopieren");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_ArtikelInShopAktivieren
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_ShopAktivierung_Artikelliste",
				"Artikel nachschlagen Dialog - Artikel für Verkaufskanal aktivieren");

		/// <summary>
		/// The identifier writes CrossSelling with a capital S while the field name does not; only
		/// the literal counts.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelNachschlagen_ArtikeldetailsCrossselling
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsCrossSelling_Artikelliste",
				"Artikel nachschlagen Dialog - Artikeldetails - Crossselling-Artikel hinzufügen");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_ArtikeldetailsVarkombiVaterAuswaehlen
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsVarkombiVaterSuchen_Artikelliste",
				"Artikel nachschlagen Dialog - Artikeldetails - Varkombivater suchen");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_Lieferavis
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_Lieferavis_Artikelliste",
				"Artikel nachschlagen Dialog - Lieferavis");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_LieferavisPakete
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_LieferavisPakete_Artikelliste",
				"Artikel nachschlagen Dialog - Lieferavis - Paket");

		/// <summary>
		/// The field name and the second text mention Plan&amp;Produce, but the identifier uses the
		/// segment "Produktion".
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelNachschlagen_PlanAndProduce
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_Produktion_Artikelliste",
				"Artikel nachschlagen Dialog - Plan&Produce");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_Auftragsdetails
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_Auftragsdetails_Artikelliste",
				"Artikel nachschlagen Dialog - Auftragsdetails");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_Rechnungskorrekturen
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_Rechnungskorrekturen_Artikelliste",
				"Artikel nachschlagen Dialog - Rechnungskorrekturen");

		/// <summary>
		/// The identifier segment "AmazonAngebotzuordnung" differs from the second text, which
		/// speaks of creating an offer. Both are passed through unchanged.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelNachschlagen_AmazonAngebotZuordnen
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_AmazonAngebotzuordnung_Artikelliste",
				"Artikel nachschlagen Dialog - Amazonangebot erstellen");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_AmazonProduktseite
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_AmazonProduktseiteErstellen_Artikelliste",
				"Artikel nachschlagen Dialog - Amazonaproduktseite erstellen");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_StuecklistenKomponenten
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsStuecklistenKomponenteSuchen_Artikelliste",
				"Artikel nachschlagen Dialog - Artikeldetails - Stücklistenkomponente suchen");

		public static readonly ListViewLayoutKey ArtikelNachschlagen_Marktplatzverwaltung
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_Marktplatzverwaltung_Artikelliste",
				"Artikel nachschlagen Dialog - Martkplatzverwaltung");

		/// <summary>
		/// This is the last lookup-dialog key; the FFN and delivery-advice keys follow.
		/// </summary>
		public static readonly ListViewLayoutKey ArtikelNachschlagen_Umlagerung
			= new ListViewLayoutKey("ArtikelNachschlagenLayout_Umlagerung_Artikelliste",
				"Artikel nachschlagen Dialog - Umlagerung");

		/// <summary>
		/// This field is declared without readonly and is still collected by the scan, which checks
		/// only for static and the exact field type.
		/// </summary>
		public static ListViewLayoutKey FfnAttributeMappingList
			= new ListViewLayoutKey("FfnAttributeMappingList", "Attribute mapping");

		/// <summary>
		/// This is the last readonly key. The FFN outbound and billing keys after it are
		/// non-readonly public static fields, and they are enumerated by each new instance in the
		/// same way.
		/// </summary>
		public static readonly ListViewLayoutKey LieferavisList
			= new ListViewLayoutKey("Lieferavis_Lieferavisliste", "Lieferavisliste");

		// for Ffn Outbound details shippingNotifications grid
		public static ListViewLayoutKey FfnOutboundDetailsOutboundShippingNotifications
			= new ListViewLayoutKey("Ffn_OuboundDetails_OutboundShippingNotifications", "Versandmeldungen");

		// for Ffn Abrechnung Lagerplatzvorschau
		public static ListViewLayoutKey FfnAbrechnungLagerplatzVorschau
					= new ListViewLayoutKey("FfnAbrechnungLagerplatzVorschau", "Lagerplatz-Übersicht");

		// for Ffn Outbound details Packages grid
		public static ListViewLayoutKey FfnOutboundDetailsPackages
			= new ListViewLayoutKey("Ffn_OuboundDetails_Packages", "Pakete");

		// for Ffn Outbound details Items grid
		public static ListViewLayoutKey FfnOutboundDetailsItems
			= new ListViewLayoutKey("Ffn_OuboundDetails_Items", "Positionen");
	}
}
