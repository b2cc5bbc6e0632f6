// ReSharper disable once CheckNamespace
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Artikelliste
{
    // ReSharper disable once InconsistentNaming
    static class ColumnDisplayNames // ReSharper disable InconsistentNaming
    {
        /// <summary>
        /// Each column has a Name constant holding its display text and a Description constant
        /// holding help text. Being internal const strings, the values are compiled into each use
        /// site in this assembly, so a changed text takes effect only once that code is rebuilt.
        /// </summary>
        internal const string InternerSchluesselName = "Interner Schlüssel";
        /// <summary>
        /// All descriptions here are the empty string except HoeheDescription and
        /// FfnEigenDescription. Readers get "" rather than null, so string operations on them do
        /// not throw.
        /// </summary>
        internal const string InternerSchluesselDescription = "";
        internal const string VarkombiKindName = "Varkombi-Kind";
        internal const string VarkombiKindDescription = "";
        internal const string VarkombiVaterName = "Varkombi-Vater";
        internal const string VarkombiVaterDescription = "";
        internal const string TopArtikelName = "Top-Artikel";
        internal const string TopArtikelDescription = "";
        /// <summary>
        /// The texts keep their prefixes exactly as shown. The Ø in the next name is a non-ASCII
        /// character, as are Ü, ä and ß elsewhere, so the source file encoding must preserve them.
        /// </summary>
        internal const string NettoVKName = "Netto-VK";
        internal const string NettoVKDescription = "";
        internal const string NettoEKDurschnittName = "Ø Netto-EK";
        internal const string NettoEKDurschnittDescription = "";
        internal const string BruttoVKName = "Brutto-VK";
        internal const string BruttoVKDescription = "";
        /// <summary>
        /// The identifier carries a doubled Name suffix while its text is just "Zustand", so code
        /// must refer to it by the full identifier.
        /// </summary>
        internal const string ZustandNameName = "Zustand";
        internal const string ZustandNameDescription = "";
        internal const string UnNummerName = "UN-Nummer";
        internal const string UnNummerDescription = "";
        /// <summary>
        /// These three stock texts differ mainly in their parenthesised qualifier, which is all
        /// that tells the headers apart.
        /// </summary>
        internal const string LagerbestandGesamtName = "Lagerbestand (gesamt)";
        internal const string LagerbestandGesamtDescription = "";
        internal const string LagerbestandEigenName = "Lagerbestand (eigen)";
        internal const string LagerbestandEigenDescription = "";
        internal const string VerfuegbarGesamtName = "Verfügbar (gesamt)";
        internal const string VerfuegbarGesamtDescription = "";
        /// <summary>
        /// This is a separate column from GewinnName further down; the two texts differ only by the
        /// "(%)" suffix.
        /// </summary>
        internal const string GewinnInProzentName = "Gewinn (%)";
        internal const string GewinnInProzentDescription = "";
        internal const string PreisAmazonName = "Preis Amazon";
        internal const string PreisAmazonDescription = "";
        internal const string PreiseBayName = "Preis eBay";
        internal const string PreiseBayDescription = "";
        /// <summary>
        /// The identifier texts below, such as EAN, HAN, ISBN and UPC, are written out literally in
        /// upper case and are not derived from the identifier names.
        /// </summary>
        internal const string ArtikelnummerName = "Artikelnummer";
        internal const string ArtikelnummerDescription = "";
        internal const string SortiernummerName = "Sortiernummer";
        internal const string SortiernummerDescription = "";
        internal const string ArtikelnameName = "Artikelname";
        internal const string ArtikelnameDescription = "";
        internal const string EinheitName = "Einheit";
        internal const string EinheitDescription = "";
        internal const string EANName = "EAN";
        internal const string EANDescription = "";
        internal const string HerkunftslandName = "Herkunftsland";
        internal const string HerkunftslandDescription = "";
        internal const string HANName = "HAN";
        internal const string HANDescription = "";
        /// <summary>
        /// The text "Gefahrnummer" is spelled differently from the identifier, so searching the
        /// display texts for the identifier's spelling will not find this constant.
        /// </summary>
        internal const string GefahrennummerName = "Gefahrnummer";
        internal const string GefahrennummerDescription = "";
        internal const string ISBNName = "ISBN";
        internal const string ISBNDescription = "";
        internal const string ASINName = "ASIN";
        internal const string ASINDescription = "";
        internal const string EPIDName = "EPID";
        internal const string EPIDDescription = "";
        internal const string TaricCodeName = "TARIC-Code";
        internal const string TaricCodeDescription = "";
        internal const string UPCName = "UPC";
        internal const string UPCDescription = "";
        internal const string HerstellerName = "Hersteller";
        internal const string HerstellerDescription = "";
        internal const string LieferstatusName = "Lieferstatus";
        internal const string LieferstatusDescription = "";
        internal const string BreiteName = "Breite";
        internal const string BreiteDescription = "";
        /// <summary>
        /// This is one of only two non-empty descriptions; it says the height is shown only when it
        /// has been stored in the article details.
        /// </summary>
        internal const string HoeheName = "Höhe";
        internal const string HoeheDescription = "Zeigt die Höhe des Artikels an, sofern diese in den Artikeldetails hinterlegt wurde.";
        internal const string LaengeName = "Länge";
        internal const string LaengeDescription = "";
        internal const string ErstelldatumName = "Erstellt am";
        internal const string ErstelldatumDescription = "";
        internal const string BearbeitungsdatumName = "Letzte Änderungen";
        internal const string BearbeitungsdatumDescription = "";
        internal const string BearbeiterName = "Letzter Bearbeiter";
        internal const string BearbeiterDescription = "";
        internal const string IstLagerfuehrungaktivName = "Lagerführung aktiv";
        internal const string IstLagerfuehrungaktivDescription = "";
        /// <summary>
        /// The identifiers show which of these two is the purchase price and which is the purchase
        /// date, which the similar texts "Letzter Einkaufspreis" and "Letzter Einkauf" barely
        /// convey.
        /// </summary>
        internal const string EinkaufspreisLetzerEinkaufName = "Letzter Einkaufspreis";
        internal const string EinkaufspreisLetzerEinkaufDescription = "";
        internal const string DatumLetzerEinkaufName = "Letzter Einkauf";
        internal const string DatumLetzerEinkaufDescription = "";
        internal const string UVPName = "UVP";
        internal const string UVPDescription = "";
        internal const string GewinnName = "Gewinn";
        internal const string GewinnDescription = "";
        internal const string SonderpreisName = "Sonderpreis";
        internal const string SonderpreisDescription = "";
        /// <summary>
        /// A third base-price text, "Grundpreis ausweisen", is stored under VPEName, so searching
        /// identifiers for Grundpreis misses it.
        /// </summary>
        internal const string GrundpreisWertName = "Grundpreis-Wert";
        internal const string GrundpreisWertDescription = "";
        internal const string GrundpreiseinheitName = "Grundpreis-Einheit";
        internal const string GrundpreiseinheitDescription = "";
        internal const string MasseinheitName = "Maßeinheit";
        internal const string MasseinheitDescription = "";
        internal const string GewichtName = "Gewicht";
        internal const string GewichtDescription = "";
        internal const string VersandgewichtName = "Versandgewicht";
        internal const string VersandgewichtDescription = "";
        internal const string BestandImZulaufName = "Im Zulauf";
        internal const string BestandImZulaufDescription = "";
        internal const string BestandAufEinkaufslisteName = "Auf Einkaufsliste";
        internal const string BestandAufEinkaufslisteDescription = "";
        internal const string BestandInAuftraegenName = "In Aufträgen";
        internal const string BestandInAuftraegenDescription = "";
        /// <summary>
        /// This is distinct from PufferName, whose text is just "Puffer"; the two must not be
        /// merged.
        /// </summary>
        internal const string BestandspufferName = "Bestandspuffer";
        internal const string BestandspufferDescription = "";
        internal const string HatMindestbestandName = "Hat Mindestbestand";
        internal const string HatMindestbestandDescription = "";
        internal const string MindestAbnahmemengeName = "Mindestabnahme";
        internal const string MindestAbnahmemengeDescription = "";
        internal const string AbnahmeintervallName = "Abnahmeintervall";
        internal const string AbnahmeintervallDescription = "";
        internal const string BestandInAmazonAngebotenName = "Bestand in Amazon Angeboten";
        internal const string BestandInAmazonAngebotenDescription = "";
        internal const string BestandInAmazonLagerName = "Bestand in Amazon Lagern";
        internal const string BestandInAmazonLagerDescription = "";
        internal const string IstAufPreislisteName = "Auf Preisliste";
        internal const string IstAufPreislisteDescription = "";
        internal const string IstAktivName = "Aktiv";
        internal const string IstAktivDescription = "";
        internal const string IstNeuName = "Neu";
        internal const string IstNeuDescription = "";
        internal const string IstStuecklisteName = "Stückliste";
        internal const string IstStuecklisteDescription = "";
        internal const string IstStuecklistenkomponenteName = "Stücklistenkomponente";
        internal const string IstStuecklistenkomponenteDescription = "";
        internal const string IstMHDName = "MHD";
        internal const string IstMHDDescription = "";
        internal const string IstChargeName = "Charge";
        internal const string IstChargeDescription = "";
        internal const string IstSeriennummerName = "Seriennummer";
        internal const string IstSeriennummerDescription = "";
        internal const string IstStueckzahlteilbarName = "Stückzahl teilbar";
        internal const string IstStueckzahlteilbarDescription = "";
        internal const string IstUeberverkaufMoeglichName = "Überverkauf möglich";
        internal const string IstUeberverkaufMoeglichDescription = "";
        internal const string IstBestandInVariationenName = "Hat Bestand in Variationen";
        internal const string IstBestandInVariationenDescription = "";
        /// <summary>
        /// This is distinct from KeinBestellvorgangName, whose text is "Kein Bestellvorschlag",
        /// even though both texts refer to order suggestions.
        /// </summary>
        internal const string IstFuerBestellvorschlagGesperrtName = "Für Bestellvorschläge gesperrt";
        internal const string IstFuerBestellvorschlagGesperrtDescription = "";
        internal const string ShopAktivName = "Ist im Onlineshop aktiv";
        internal const string ShopAktivDescription = "";
        internal const string AnzahlName = "Anzahl";
        internal const string AnzahlDescription = "";
        internal const string MindestbestandName = "Mindestbestand";
        internal const string MindestbestandDescription = "";
        internal const string VPEName = "Grundpreis ausweisen";
        internal const string VPEDescription = "";
        /// <summary>
        /// This is the only display-name constant without the Name suffix; its description is still
        /// EBayBestandDescription, so suffix-based lookups of names miss it.
        /// </summary>
        internal const string EBayBestand = "Bestand bei eBay";
        internal const string EBayBestandDescription = "";
        internal const string AnmerkungName = "Anmerkung";
        internal const string AnmerkungDescription = "";
        internal const string LieferantName = "Lieferant";
        internal const string LieferantDescription = "";
        /// <summary>
        /// This and the next name form a pair. "autom." is kept abbreviated exactly as shown.
        /// </summary>
        internal const string BeschaffungszeitAutomatischName = "Beschaffungszeit autom. ermitteln";
        internal const string BeschaffungszeitAutomatischDescription = "";
        internal const string BeschaffungszeitManuellName = "Beschaffungszeit manuell";
        internal const string BeschaffungszeitManuellDescription = "";
        internal const string BeschreibungName = "Beschreibung";
        internal const string BeschreibungDescription = "";
        internal const string ErscheintAmName = "Erscheint am";
        internal const string ErscheintAmDescription = "";
        internal const string KurzbeschreibungName = "Kurzbeschreibung";
        internal const string KurzbeschreibungDescription = "";
        internal const string KeinBestellvorgangName = "Kein Bestellvorschlag";
        internal const string KeinBestellvorgangDescription = "";
        internal const string SerieName = "Serie";
        internal const string SerieDescription = "";
        internal const string SteuerklasseName = "Steuerklasse";
        internal const string SteuerklasseDescription = "";
        internal const string WarengruppeName = "Warengruppe";
        internal const string WarengruppeDescription = "";
        internal const string ZusaetzlicheBearbeitungszeitName = "Zusätzliche Bearbeitungszeit";
        internal const string ZusaetzlicheBearbeitungszeitDescription = "";
        internal const string VersandklasseName = "Versandklasse";
        internal const string VersandklasseDescription = "";
        /// <summary>
        /// The identifier says Aktiv but the text is "FFN (fremd)", as opposed to FfnEigenName's
        /// "FFN (eigen)"; the text, not the identifier, is what distinguishes them on screen.
        /// </summary>
        internal const string FfnAktivName = "FFN (fremd)";
        internal const string FfnAktivDescription = "";
        internal const string CylatroFpidName = "CYLATRO-FPID";
        internal const string CylatroFpidDescription = "";
        internal const string FfnEigenName = "FFN (eigen)";
        /// <summary>
        /// This description repeats its display name verbatim instead of being empty.
        /// </summary>
        internal const string FfnEigenDescription = "FFN (eigen)";
        internal const string ReserviertGesamtName = "Reserviert (gesamt)";
        internal const string ReserviertGesamtDescription = "";
        internal const string AmazonFnskuName = "Amazon FNSKU";
        internal const string AmazonFnskuDescription = "";
        internal const string PufferName = "Puffer";
        internal const string PufferDescription = "";
        internal const string SeriennummernVerfolgungName = "Seriennummern Verfolgung";
        internal const string SeriennummernVerfolgungDescription = "";
        /// <summary>
        /// The three SEO texts keep their English terms after the "SEO" prefix.
        /// </summary>
        internal const string MetaDescriptionName = "SEO Meta-Description";
        internal const string MetaDescriptionDescription = "";
        internal const string TitleTagName = "SEO Title-Tag";
        internal const string TitleTagDescription = "";
        internal const string MetaKeywordsName = "SEO Meta-Keywords";
        internal const string MetaKeywordsDescription = "";
        /// <summary>
        /// This text, "Lagerbestand in Variationen", is distinct from IstBestandInVariationenName's
        /// "Hat Bestand in Variationen".
        /// </summary>
        internal const string LagerbestandInVariationenName = "Lagerbestand in Variationen";
        internal const string LagerbestandInVariationenDescription = "";
    } // ReSharper restore InconsistentNaming
}
