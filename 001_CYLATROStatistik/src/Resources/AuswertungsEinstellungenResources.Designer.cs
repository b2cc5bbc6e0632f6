namespace CYLATRO.Statistik.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder-Klasse
    // über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AuswertungsEinstellungenResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AuswertungsEinstellungenResources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYLATRO.Statistik.Resources.AuswertungsEinstellungenResources", typeof(AuswertungsEinstellungenResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenverwaltungssuchen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Auswahl_Begrenzen_Flop_Plural ähnelt.
        /// </summary>
        public static string Ausgabe_Auswahl_Begrenzen_Flop_Plural {
            get {
                return ResourceManager.GetString("Ausgabe_Auswahl_Begrenzen_Flop_Plural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Auswahl_Begrenzen_Flop_Singular ähnelt.
        /// </summary>
        public static string Ausgabe_Auswahl_Begrenzen_Flop_Singular {
            get {
                return ResourceManager.GetString("Ausgabe_Auswahl_Begrenzen_Flop_Singular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Auswahl_Begrenzen_Top_Plural ähnelt.
        /// </summary>
        public static string Ausgabe_Auswahl_Begrenzen_Top_Plural {
            get {
                return ResourceManager.GetString("Ausgabe_Auswahl_Begrenzen_Top_Plural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Auswahl_Begrenzen_Top_Singular ähnelt.
        /// </summary>
        public static string Ausgabe_Auswahl_Begrenzen_Top_Singular {
            get {
                return ResourceManager.GetString("Ausgabe_Auswahl_Begrenzen_Top_Singular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Auswahl_Nicht_Begrenzt ähnelt.
        /// </summary>
        public static string Ausgabe_Auswahl_Nicht_Begrenzt {
            get {
                return ResourceManager.GetString("Ausgabe_Auswahl_Nicht_Begrenzt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Beschreibung_Filterkriterien ähnelt.
        /// </summary>
        public static string Ausgabe_Beschreibung_Filterkriterien {
            get {
                return ResourceManager.GetString("Ausgabe_Beschreibung_Filterkriterien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Beschreibung_Optionale_Einstellung_Enum ähnelt.
        /// </summary>
        public static string Ausgabe_Beschreibung_Optionale_Einstellung_Enum {
            get {
                return ResourceManager.GetString("Ausgabe_Beschreibung_Optionale_Einstellung_Enum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Detailierte_Informationen ähnelt.
        /// </summary>
        public static string Ausgabe_Detailierte_Informationen {
            get {
                return ResourceManager.GetString("Ausgabe_Detailierte_Informationen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Filter_Nicht_Beachtet ähnelt.
        /// </summary>
        public static string Ausgabe_Filter_Nicht_Beachtet {
            get {
                return ResourceManager.GetString("Ausgabe_Filter_Nicht_Beachtet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Filter_Status ähnelt.
        /// </summary>
        public static string Ausgabe_Filter_Status {
            get {
                return ResourceManager.GetString("Ausgabe_Filter_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Formel_Beschreibung ähnelt.
        /// </summary>
        public static string Ausgabe_Formel_Beschreibung {
            get {
                return ResourceManager.GetString("Ausgabe_Formel_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Kein_Filter_Ausgewaehlt ähnelt.
        /// </summary>
        public static string Ausgabe_Kein_Filter_Ausgewaehlt {
            get {
                return ResourceManager.GetString("Ausgabe_Kein_Filter_Ausgewaehlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Keine_Formel_Gewaehlt ähnelt.
        /// </summary>
        public static string Ausgabe_Keine_Formel_Gewaehlt {
            get {
                return ResourceManager.GetString("Ausgabe_Keine_Formel_Gewaehlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Option_AllesBeachten_Ja ähnelt.
        /// </summary>
        public static string Ausgabe_Option_AllesBeachten_Ja {
            get {
                return ResourceManager.GetString("Ausgabe_Option_AllesBeachten_Ja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Option_AllesBeachten_Nein ähnelt.
        /// </summary>
        public static string Ausgabe_Option_AllesBeachten_Nein {
            get {
                return ResourceManager.GetString("Ausgabe_Option_AllesBeachten_Nein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Option_Auswahl_Begrenten ähnelt.
        /// </summary>
        public static string Ausgabe_Option_Auswahl_Begrenten {
            get {
                return ResourceManager.GetString("Ausgabe_Option_Auswahl_Begrenten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Optionale_Einstellung_Ja ähnelt.
        /// </summary>
        public static string Ausgabe_Optionale_Einstellung_Ja {
            get {
                return ResourceManager.GetString("Ausgabe_Optionale_Einstellung_Ja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Optionale_Einstellung_Nein ähnelt.
        /// </summary>
        public static string Ausgabe_Optionale_Einstellung_Nein {
            get {
                return ResourceManager.GetString("Ausgabe_Optionale_Einstellung_Nein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Vorlagen_Beschreibung ähnelt.
        /// </summary>
        public static string Ausgabe_Vorlagen_Beschreibung {
            get {
                return ResourceManager.GetString("Ausgabe_Vorlagen_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgabe_Zeitraum_Keine_Einschraenkung ähnelt.
        /// </summary>
        public static string Ausgabe_Zeitraum_Keine_Einschraenkung {
            get {
                return ResourceManager.GetString("Ausgabe_Zeitraum_Keine_Einschraenkung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Balken ähnelt.
        /// </summary>
        public static string DiagrammTyp_Balken {
            get {
                return ResourceManager.GetString("DiagrammTyp_Balken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Balken_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Balken_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Balken_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_FastLine ähnelt.
        /// </summary>
        public static string DiagrammTyp_FastLine {
            get {
                return ResourceManager.GetString("DiagrammTyp_FastLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_FastLine_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_FastLine_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_FastLine_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Flaechen ähnelt.
        /// </summary>
        public static string DiagrammTyp_Flaechen {
            get {
                return ResourceManager.GetString("DiagrammTyp_Flaechen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Flaechen_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Flaechen_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Flaechen_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Gestapeltes_Balken ähnelt.
        /// </summary>
        public static string DiagrammTyp_Gestapeltes_Balken {
            get {
                return ResourceManager.GetString("DiagrammTyp_Gestapeltes_Balken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Gestapeltes_Balken_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Gestapeltes_Balken_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Gestapeltes_Balken_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Gestapeltes_Saeulen ähnelt.
        /// </summary>
        public static string DiagrammTyp_Gestapeltes_Saeulen {
            get {
                return ResourceManager.GetString("DiagrammTyp_Gestapeltes_Saeulen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Gestapeltes_Saeulen_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Gestapeltes_Saeulen_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Gestapeltes_Saeulen_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Kuchen ähnelt.
        /// </summary>
        public static string DiagrammTyp_Kuchen {
            get {
                return ResourceManager.GetString("DiagrammTyp_Kuchen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Kuchen_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Kuchen_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Kuchen_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Linien ähnelt.
        /// </summary>
        public static string DiagrammTyp_Linien {
            get {
                return ResourceManager.GetString("DiagrammTyp_Linien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Linien_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Linien_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Linien_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Pyramiden ähnelt.
        /// </summary>
        public static string DiagrammTyp_Pyramiden {
            get {
                return ResourceManager.GetString("DiagrammTyp_Pyramiden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Pyramiden_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Pyramiden_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Pyramiden_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Ring ähnelt.
        /// </summary>
        public static string DiagrammTyp_Ring {
            get {
                return ResourceManager.GetString("DiagrammTyp_Ring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Ring_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Ring_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Ring_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Saeulen ähnelt.
        /// </summary>
        public static string DiagrammTyp_Saeulen {
            get {
                return ResourceManager.GetString("DiagrammTyp_Saeulen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Saeulen_Beschreibung ähnelt.
        /// </summary>
        public static string DiagrammTyp_Saeulen_Beschreibung {
            get {
                return ResourceManager.GetString("DiagrammTyp_Saeulen_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DiagrammTyp_Spline ähnelt.
        /// </summary>
        public static string DiagrammTyp_Spline {
            get {
                return ResourceManager.GetString("DiagrammTyp_Spline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error_Besteimme_Aelteste_Datum ähnelt.
        /// </summary>
        public static string Error_Besteimme_Aelteste_Datum {
            get {
                return ResourceManager.GetString("Error_Besteimme_Aelteste_Datum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error_Fehlenderechte ähnelt.
        /// </summary>
        public static string Error_Fehlenderechte {
            get {
                return ResourceManager.GetString("Error_Fehlenderechte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error_Formeltyp_Nicht_Unterstuetzt ähnelt.
        /// </summary>
        public static string Error_Formeltyp_Nicht_Unterstuetzt {
            get {
                return ResourceManager.GetString("Error_Formeltyp_Nicht_Unterstuetzt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error_Intervall_Zuordnen ähnelt.
        /// </summary>
        public static string Error_Intervall_Zuordnen {
            get {
                return ResourceManager.GetString("Error_Intervall_Zuordnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error_Vorlage_Auswerten ähnelt.
        /// </summary>
        public static string Error_Vorlage_Auswerten {
            get {
                return ResourceManager.GetString("Error_Vorlage_Auswerten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error_Vorlage_Auswerten_Kristischer_Fehler ähnelt.
        /// </summary>
        public static string Error_Vorlage_Auswerten_Kristischer_Fehler {
            get {
                return ResourceManager.GetString("Error_Vorlage_Auswerten_Kristischer_Fehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_AmazonAccount ähnelt.
        /// </summary>
        public static string Filter_AmazonAccount {
            get {
                return ResourceManager.GetString("Filter_AmazonAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Artikel_Artikel ähnelt.
        /// </summary>
        public static string Filter_Artikel_Artikel {
            get {
                return ResourceManager.GetString("Filter_Artikel_Artikel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Artikel_Attribute ähnelt.
        /// </summary>
        public static string Filter_Artikel_Attribute {
            get {
                return ResourceManager.GetString("Filter_Artikel_Attribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Artikel_EigeneFelder ähnelt.
        /// </summary>
        public static string Filter_Artikel_EigeneFelder {
            get {
                return ResourceManager.GetString("Filter_Artikel_EigeneFelder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Artikel_Hersteller ähnelt.
        /// </summary>
        public static string Filter_Artikel_Hersteller {
            get {
                return ResourceManager.GetString("Filter_Artikel_Hersteller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Artikel_Typ ähnelt.
        /// </summary>
        public static string Filter_Artikel_Typ {
            get {
                return ResourceManager.GetString("Filter_Artikel_Typ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Artikel_Warengruppe ähnelt.
        /// </summary>
        public static string Filter_Artikel_Warengruppe {
            get {
                return ResourceManager.GetString("Filter_Artikel_Warengruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Artikel_Zustand ähnelt.
        /// </summary>
        public static string Filter_Artikel_Zustand {
            get {
                return ResourceManager.GetString("Filter_Artikel_Zustand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Auftrag_Stornogrund ähnelt.
        /// </summary>
        public static string Filter_Auftrag_Stornogrund {
            get {
                return ResourceManager.GetString("Filter_Auftrag_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Auftrag_Stornogrund_KeinStornogrund ähnelt.
        /// </summary>
        public static string Filter_Auftrag_Stornogrund_KeinStornogrund {
            get {
                return ResourceManager.GetString("Filter_Auftrag_Stornogrund_KeinStornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellpos_Mehrwertsteuer ähnelt.
        /// </summary>
        public static string Filter_Bestellpos_Mehrwertsteuer {
            get {
                return ResourceManager.GetString("Filter_Bestellpos_Mehrwertsteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Benutzer ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Benutzer {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Benutzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_EbayUser ähnelt.
        /// </summary>
        public static string Filter_Bestellung_EbayUser {
            get {
                return ResourceManager.GetString("Filter_Bestellung_EbayUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_EbayUser_Beschreibung ähnelt.
        /// </summary>
        public static string Filter_Bestellung_EbayUser_Beschreibung {
            get {
                return ResourceManager.GetString("Filter_Bestellung_EbayUser_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Farbkodierung ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Farbkodierung {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Farbkodierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Firma ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Firma {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Plattform ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Plattform {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Plattform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Plattformtyp ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Plattformtyp {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Plattformtyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Plattformtyp_KeineAngabe ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Plattformtyp_KeineAngabe {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Plattformtyp_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Positionstypen ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Positionstypen {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Positionstypen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Shop ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Shop {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Shop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Sprache ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Sprache {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Sprache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Versandart ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Versandart {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Versandart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Versandland ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Versandland {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Versandland", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Bestellung_Zahlungsart ähnelt.
        /// </summary>
        public static string Filter_Bestellung_Zahlungsart {
            get {
                return ResourceManager.GetString("Filter_Bestellung_Zahlungsart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Einkauf_Benutzer ähnelt.
        /// </summary>
        public static string Filter_Einkauf_Benutzer {
            get {
                return ResourceManager.GetString("Filter_Einkauf_Benutzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Einkauf_Firma ähnelt.
        /// </summary>
        public static string Filter_Einkauf_Firma {
            get {
                return ResourceManager.GetString("Filter_Einkauf_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Einkauf_Lager ähnelt.
        /// </summary>
        public static string Filter_Einkauf_Lager {
            get {
                return ResourceManager.GetString("Filter_Einkauf_Lager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Einkauf_Lieferant ähnelt.
        /// </summary>
        public static string Filter_Einkauf_Lieferant {
            get {
                return ResourceManager.GetString("Filter_Einkauf_Lieferant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Einkauf_Sprache ähnelt.
        /// </summary>
        public static string Filter_Einkauf_Sprache {
            get {
                return ResourceManager.GetString("Filter_Einkauf_Sprache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Einkauf_Status ähnelt.
        /// </summary>
        public static string Filter_Einkauf_Status {
            get {
                return ResourceManager.GetString("Filter_Einkauf_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Gutschrift_Stornogrund ähnelt.
        /// </summary>
        public static string Filter_Gutschrift_Stornogrund {
            get {
                return ResourceManager.GetString("Filter_Gutschrift_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Gutschrift_Stornogrund_KeinStornogrund ähnelt.
        /// </summary>
        public static string Filter_Gutschrift_Stornogrund_KeinStornogrund {
            get {
                return ResourceManager.GetString("Filter_Gutschrift_Stornogrund_KeinStornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Kunde_Kategorie ähnelt.
        /// </summary>
        public static string Filter_Kunde_Kategorie {
            get {
                return ResourceManager.GetString("Filter_Kunde_Kategorie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Kunde_Kunde ähnelt.
        /// </summary>
        public static string Filter_Kunde_Kunde {
            get {
                return ResourceManager.GetString("Filter_Kunde_Kunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Kunde_Kundengruppe ähnelt.
        /// </summary>
        public static string Filter_Kunde_Kundengruppe {
            get {
                return ResourceManager.GetString("Filter_Kunde_Kundengruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Lieferadresse_Land ähnelt.
        /// </summary>
        public static string Filter_Lieferadresse_Land {
            get {
                return ResourceManager.GetString("Filter_Lieferadresse_Land", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Mahnungen_Mahnstufen ähnelt.
        /// </summary>
        public static string Filter_Mahnungen_Mahnstufen {
            get {
                return ResourceManager.GetString("Filter_Mahnungen_Mahnstufen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnung_Stornogrund ähnelt.
        /// </summary>
        public static string Filter_Rechnung_Stornogrund {
            get {
                return ResourceManager.GetString("Filter_Rechnung_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnung_Stornogrund_KeinStornogrund ähnelt.
        /// </summary>
        public static string Filter_Rechnung_Stornogrund_KeinStornogrund {
            get {
                return ResourceManager.GetString("Filter_Rechnung_Stornogrund_KeinStornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnungsadresse_Land ähnelt.
        /// </summary>
        public static string Filter_Rechnungsadresse_Land {
            get {
                return ResourceManager.GetString("Filter_Rechnungsadresse_Land", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnungskorrektur_Benutzer ähnelt.
        /// </summary>
        public static string Filter_Rechnungskorrektur_Benutzer {
            get {
                return ResourceManager.GetString("Filter_Rechnungskorrektur_Benutzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnungskorrektur_Firma ähnelt.
        /// </summary>
        public static string Filter_Rechnungskorrektur_Firma {
            get {
                return ResourceManager.GetString("Filter_Rechnungskorrektur_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnungskorrektur_Sprache ähnelt.
        /// </summary>
        public static string Filter_Rechnungskorrektur_Sprache {
            get {
                return ResourceManager.GetString("Filter_Rechnungskorrektur_Sprache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnungskorrektur_Status ähnelt.
        /// </summary>
        public static string Filter_Rechnungskorrektur_Status {
            get {
                return ResourceManager.GetString("Filter_Rechnungskorrektur_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Rechnungskorrektur_Waehrung ähnelt.
        /// </summary>
        public static string Filter_Rechnungskorrektur_Waehrung {
            get {
                return ResourceManager.GetString("Filter_Rechnungskorrektur_Waehrung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Retoure_AbholadresseLand ähnelt.
        /// </summary>
        public static string Filter_Retoure_AbholadresseLand {
            get {
                return ResourceManager.GetString("Filter_Retoure_AbholadresseLand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Retoure_Benutzer ähnelt.
        /// </summary>
        public static string Filter_Retoure_Benutzer {
            get {
                return ResourceManager.GetString("Filter_Retoure_Benutzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Retoure_Firma ähnelt.
        /// </summary>
        public static string Filter_Retoure_Firma {
            get {
                return ResourceManager.GetString("Filter_Retoure_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Retoure_Grund ähnelt.
        /// </summary>
        public static string Filter_Retoure_Grund {
            get {
                return ResourceManager.GetString("Filter_Retoure_Grund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Retoure_Herkunft ähnelt.
        /// </summary>
        public static string Filter_Retoure_Herkunft {
            get {
                return ResourceManager.GetString("Filter_Retoure_Herkunft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Status_Ausschließen ähnelt.
        /// </summary>
        public static string Filter_Status_Ausschließen {
            get {
                return ResourceManager.GetString("Filter_Status_Ausschließen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Status_Einschließen ähnelt.
        /// </summary>
        public static string Filter_Status_Einschließen {
            get {
                return ResourceManager.GetString("Filter_Status_Einschließen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Status_Ignorieren ähnelt.
        /// </summary>
        public static string Filter_Status_Ignorieren {
            get {
                return ResourceManager.GetString("Filter_Status_Ignorieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_Warenlager ähnelt.
        /// </summary>
        public static string Filter_Warenlager {
            get {
                return ResourceManager.GetString("Filter_Warenlager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Amazon_Account ähnelt.
        /// </summary>
        public static string Gruppierung_Amazon_Account {
            get {
                return ResourceManager.GetString("Gruppierung_Amazon_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Artikel_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Artikel_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Artikel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Artikel_Nummer ähnelt.
        /// </summary>
        public static string Gruppierung_Artikel_Nummer {
            get {
                return ResourceManager.GetString("Gruppierung_Artikel_Nummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Artikel_Nummer_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Artikel_Nummer_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Artikel_Nummer_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Artikel_Zustand ähnelt.
        /// </summary>
        public static string Gruppierung_Artikel_Zustand {
            get {
                return ResourceManager.GetString("Gruppierung_Artikel_Zustand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Auftrag_Stornogrund ähnelt.
        /// </summary>
        public static string Gruppierung_Auftrag_Stornogrund {
            get {
                return ResourceManager.GetString("Gruppierung_Auftrag_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Auftragsfarbe_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Auftragsfarbe_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Auftragsfarbe_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Benutzer_Login ähnelt.
        /// </summary>
        public static string Gruppierung_Benutzer_Login {
            get {
                return ResourceManager.GetString("Gruppierung_Benutzer_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Benutzer_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Benutzer_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Benutzer_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Ebay_Account ähnelt.
        /// </summary>
        public static string Gruppierung_Ebay_Account {
            get {
                return ResourceManager.GetString("Gruppierung_Ebay_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Firma_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Firma_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Firma_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Gutschrift_Stornogrund ähnelt.
        /// </summary>
        public static string Gruppierung_Gutschrift_Stornogrund {
            get {
                return ResourceManager.GetString("Gruppierung_Gutschrift_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Hersteller_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Hersteller_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Hersteller_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Jahr ähnelt.
        /// </summary>
        public static string Gruppierung_Jahr {
            get {
                return ResourceManager.GetString("Gruppierung_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kalenderwoche ähnelt.
        /// </summary>
        public static string Gruppierung_Kalenderwoche {
            get {
                return ResourceManager.GetString("Gruppierung_Kalenderwoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kalenderwoche_Jahr ähnelt.
        /// </summary>
        public static string Gruppierung_Kalenderwoche_Jahr {
            get {
                return ResourceManager.GetString("Gruppierung_Kalenderwoche_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Keine_Auswahl ähnelt.
        /// </summary>
        public static string Gruppierung_Keine_Auswahl {
            get {
                return ResourceManager.GetString("Gruppierung_Keine_Auswahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kunde_Firma ähnelt.
        /// </summary>
        public static string Gruppierung_Kunde_Firma {
            get {
                return ResourceManager.GetString("Gruppierung_Kunde_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kunde_Nachname ähnelt.
        /// </summary>
        public static string Gruppierung_Kunde_Nachname {
            get {
                return ResourceManager.GetString("Gruppierung_Kunde_Nachname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kunde_Nummer ähnelt.
        /// </summary>
        public static string Gruppierung_Kunde_Nummer {
            get {
                return ResourceManager.GetString("Gruppierung_Kunde_Nummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kunde_Postleitzahl ähnelt.
        /// </summary>
        public static string Gruppierung_Kunde_Postleitzahl {
            get {
                return ResourceManager.GetString("Gruppierung_Kunde_Postleitzahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kunde_Vorname ähnelt.
        /// </summary>
        public static string Gruppierung_Kunde_Vorname {
            get {
                return ResourceManager.GetString("Gruppierung_Kunde_Vorname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kundengruppe_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Kundengruppe_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Kundengruppe_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Kundenkategorie_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Kundenkategorie_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Kundenkategorie_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Land_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Land_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Land_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Lieferadresse_Land ähnelt.
        /// </summary>
        public static string Gruppierung_Lieferadresse_Land {
            get {
                return ResourceManager.GetString("Gruppierung_Lieferadresse_Land", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Lieferant_Firma ähnelt.
        /// </summary>
        public static string Gruppierung_Lieferant_Firma {
            get {
                return ResourceManager.GetString("Gruppierung_Lieferant_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Lieferantenbestellung_Status ähnelt.
        /// </summary>
        public static string Gruppierung_Lieferantenbestellung_Status {
            get {
                return ResourceManager.GetString("Gruppierung_Lieferantenbestellung_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Mahnstufe_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Mahnstufe_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Mahnstufe_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Mehrwertsteuer ähnelt.
        /// </summary>
        public static string Gruppierung_Mehrwertsteuer {
            get {
                return ResourceManager.GetString("Gruppierung_Mehrwertsteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Mehrwertsteuer_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Mehrwertsteuer_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Mehrwertsteuer_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Monat ähnelt.
        /// </summary>
        public static string Gruppierung_Monat {
            get {
                return ResourceManager.GetString("Gruppierung_Monat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Monat_Jahr ähnelt.
        /// </summary>
        public static string Gruppierung_Monat_Jahr {
            get {
                return ResourceManager.GetString("Gruppierung_Monat_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Plattform_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Plattform_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Plattform_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Plattform_Typ ähnelt.
        /// </summary>
        public static string Gruppierung_Plattform_Typ {
            get {
                return ResourceManager.GetString("Gruppierung_Plattform_Typ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Positionstyp_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Positionstyp_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Positionstyp_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Quartal ähnelt.
        /// </summary>
        public static string Gruppierung_Quartal {
            get {
                return ResourceManager.GetString("Gruppierung_Quartal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Quartal_Jahr ähnelt.
        /// </summary>
        public static string Gruppierung_Quartal_Jahr {
            get {
                return ResourceManager.GetString("Gruppierung_Quartal_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Rechnung_Stornogrund ähnelt.
        /// </summary>
        public static string Gruppierung_Rechnung_Stornogrund {
            get {
                return ResourceManager.GetString("Gruppierung_Rechnung_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Rechnungskorrektur_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Rechnungskorrektur_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Rechnungskorrektur_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Retoure_Grund ähnelt.
        /// </summary>
        public static string Gruppierung_Retoure_Grund {
            get {
                return ResourceManager.GetString("Gruppierung_Retoure_Grund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Retoure_Herkunft ähnelt.
        /// </summary>
        public static string Gruppierung_Retoure_Herkunft {
            get {
                return ResourceManager.GetString("Gruppierung_Retoure_Herkunft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Shop_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Shop_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Shop_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Sprache ähnelt.
        /// </summary>
        public static string Gruppierung_Sprache {
            get {
                return ResourceManager.GetString("Gruppierung_Sprache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Tag ähnelt.
        /// </summary>
        public static string Gruppierung_Tag {
            get {
                return ResourceManager.GetString("Gruppierung_Tag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Tag_Monat ähnelt.
        /// </summary>
        public static string Gruppierung_Tag_Monat {
            get {
                return ResourceManager.GetString("Gruppierung_Tag_Monat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Tag_Monat_Jahr ähnelt.
        /// </summary>
        public static string Gruppierung_Tag_Monat_Jahr {
            get {
                return ResourceManager.GetString("Gruppierung_Tag_Monat_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Umsatzsteuer ähnelt.
        /// </summary>
        public static string Gruppierung_Umsatzsteuer {
            get {
                return ResourceManager.GetString("Gruppierung_Umsatzsteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Versandart_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Versandart_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Versandart_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Waehrung_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Waehrung_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Waehrung_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Warengruppe_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Warengruppe_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Warengruppe_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Warenlager_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Warenlager_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Warenlager_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierung_Zahlungsart_Name ähnelt.
        /// </summary>
        public static string Gruppierung_Zahlungsart_Name {
            get {
                return ResourceManager.GetString("Gruppierung_Zahlungsart_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Amazon ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Amazon {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Amazon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Amazon_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Amazon_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Amazon_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Artikel ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Artikel {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Artikel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Artikel_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Artikel_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Artikel_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Artikelzustand ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Artikelzustand {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Artikelzustand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Artikelzustand_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Artikelzustand_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Artikelzustand_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Auftrag_Stornogrund ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Auftrag_Stornogrund {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Auftrag_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Auftrag_Stornogrund_KeinStornogrund ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Auftrag_Stornogrund_KeinStornogrund {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Auftrag_Stornogrund_KeinStornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Auftragsfarbe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Auftragsfarbe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Auftragsfarbe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Auftragsfarbe_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Auftragsfarbe_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Auftragsfarbe_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Benutzer ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Benutzer {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Benutzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Benutzer_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Benutzer_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Benutzer_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Datum ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Datum {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Datum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Ebay ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Ebay {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Ebay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Ebay_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Ebay_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Ebay_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_EinkaufFirma ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_EinkaufFirma {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_EinkaufFirma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_EinkaufFirma_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_EinkaufFirma_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_EinkaufFirma_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Firma ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Firma {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Firma_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Firma_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Firma_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Benutzer ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Benutzer {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Benutzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Benutzer_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Benutzer_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Benutzer_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Firma ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Firma {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Firma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Firma_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Firma_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Firma_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Mehrwertsteuer ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Mehrwertsteuer {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Mehrwertsteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Mehrwertsteuer_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Mehrwertsteuer_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Mehrwertsteuer_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Sprache ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Sprache {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Sprache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Stornogrund ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Stornogrund {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Stornogrund_KeinStornogrund ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Stornogrund_KeinStornogrund {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Stornogrund_KeinStornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Gutschrift_Waehrung ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Gutschrift_Waehrung {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Gutschrift_Waehrung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_GutschriftPos_Mehrwertsteuer ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_GutschriftPos_Mehrwertsteuer {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_GutschriftPos_Mehrwertsteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_GutschriftPos_Mehrwertsteuer_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_GutschriftPos_Mehrwertsteuer_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_GutschriftPos_Mehrwertsteuer_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Herkunft ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Herkunft {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Herkunft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Hersteller ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Hersteller {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Hersteller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Hersteller_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Hersteller_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Hersteller_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Kunde ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Kunde {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Kunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Kunde_Firma_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Kunde_Firma_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Kunde_Firma_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Kunde_Sprache_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Kunde_Sprache_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Kunde_Sprache_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Kundengruppe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Kundengruppe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Kundengruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Kundengruppe_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Kundengruppe_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Kundengruppe_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Kundenkategorie ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Kundenkategorie {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Kundenkategorie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Kundenkategorie_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Kundenkategorie_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Kundenkategorie_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Lieferadresse ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Lieferadresse {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Lieferadresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Lieferadresse_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Lieferadresse_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Lieferadresse_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Lieferant ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Lieferant {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Lieferant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Lieferant_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Lieferant_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Lieferant_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Lieferantenbestellung_Status ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Lieferantenbestellung_Status {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Lieferantenbestellung_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Lieferantenbestellung_Status_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Lieferantenbestellung_Status_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Lieferantenbestellung_Status_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Mahnstufe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Mahnstufe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Mahnstufe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Mahnstufe_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Mahnstufe_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Mahnstufe_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Mehrwertsteuer ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Mehrwertsteuer {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Mehrwertsteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Plattform ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Plattform {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Plattform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Plattform_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Plattform_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Plattform_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Positionstyp ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Positionstyp {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Positionstyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Rechnung_Stornogrund ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Rechnung_Stornogrund {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Rechnung_Stornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Rechnung_Stornogrund_KeinStornogrund ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Rechnung_Stornogrund_KeinStornogrund {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Rechnung_Stornogrund_KeinStornogrund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Rechnungsadresse ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Rechnungsadresse {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Rechnungsadresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Rechnungsadresse_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Rechnungsadresse_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Rechnungsadresse_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Rechnungskorrektur_Status ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Rechnungskorrektur_Status {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Rechnungskorrektur_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Rechnungskorrektur_Status_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Rechnungskorrektur_Status_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Rechnungskorrektur_Status_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Retoure ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Retoure {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Retoure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Retoure_Abholadresse ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Retoure_Abholadresse {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Retoure_Abholadresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Retoure_Abholadresse_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Retoure_Abholadresse_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Retoure_Abholadresse_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Retoure_Retourengrund_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Retoure_Retourengrund_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Retoure_Retourengrund_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Shop ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Shop {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Shop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Shop_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Shop_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Shop_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Umsatzsteuer ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Umsatzsteuer {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Umsatzsteuer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Versandart ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Versandart {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Versandart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Versandart_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Versandart_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Versandart_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Versandland ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Versandland {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Versandland", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Versandland_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Versandland_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Versandland_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Waehrung ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Waehrung {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Waehrung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Warengruppe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Warengruppe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Warengruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Warengruppe_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Warengruppe_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Warengruppe_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Warenlager ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Warenlager {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Warenlager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Warenlager_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Warenlager_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Warenlager_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Zahlungsart ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Zahlungsart {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Zahlungsart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppierungsgruppe_Zahlungsart_KeineAngabe ähnelt.
        /// </summary>
        public static string Gruppierungsgruppe_Zahlungsart_KeineAngabe {
            get {
                return ResourceManager.GetString("Gruppierungsgruppe_Zahlungsart_KeineAngabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Bestellpos_Brutto ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Bestellpos_Brutto {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Bestellpos_Brutto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Bestellpos_Brutto_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Bestellpos_Brutto_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Bestellpos_Brutto_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Bestellpos_Rabatte ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Bestellpos_Rabatte {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Bestellpos_Rabatte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Bestellpos_Rabatte_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Bestellpos_Rabatte_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Bestellpos_Rabatte_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Eingangsrechnungen_Brutto ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Eingangsrechnungen_Brutto {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Eingangsrechnungen_Brutto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Eingangsrechnungen_Brutto_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Eingangsrechnungen_Brutto_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Eingangsrechnungen_Brutto_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_EinkaufBestellung_Brutto ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_EinkaufBestellung_Brutto {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_EinkaufBestellung_Brutto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_EinkaufBestellung_Brutto_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_EinkaufBestellung_Brutto_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_EinkaufBestellung_Brutto_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_ExterneRechnungen ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_ExterneRechnungen {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_ExterneRechnungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_ExterneRechnungen_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_ExterneRechnungen_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_ExterneRechnungen_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_KorrigierteRechnungenIgnorieren ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_KorrigierteRechnungenIgnorieren {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_KorrigierteRechnungenIgnorieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_KorrigierteRechnungenIgnorieren_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_KorrigierteRechnungenIgnorieren_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_KorrigierteRechnungenIgnorieren_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Rechnungsentwurf ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Rechnungsentwurf {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Rechnungsentwurf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Rechnungsentwurf_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Rechnungsentwurf_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Rechnungsentwurf_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Rechnungskorrekturen_Beachten ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Rechnungskorrekturen_Beachten {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Rechnungskorrekturen_Beachten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Rechnungskorrekturen_Beachten_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Rechnungskorrekturen_Beachten_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Rechnungskorrekturen_Beachten_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Rechnungskorrekturen_Brutto ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Rechnungskorrekturen_Brutto {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Rechnungskorrekturen_Brutto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Rechnungskorrekturen_Brutto_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Rechnungskorrekturen_Brutto_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Rechnungskorrekturen_Brutto_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungen_Beachten_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungen_Beachten_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungen_Beachten_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_AlleRechnungen ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_AlleRechnungen {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_AlleRechnu" +
                        "ngen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_KeineStornorechnungen ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_KeineStornorechnungen {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_KeineStorn" +
                        "orechnungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_NurStornorechnungen ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_NurStornorechnungen {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungen_Beachten_Enum_StornorechnungenBeachten_NurStornorechnungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungen_Beachten_Label ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungen_Beachten_Label {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungen_Beachten_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_AlleRechnungskorrekturen ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_AlleRechnungskorrekturen {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenB" +
                        "eachten_AlleRechnungskorrekturen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_KeineStornorechnungskorrekturen ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_KeineStornorechnungskorrekturen {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenB" +
                        "eachten_KeineStornorechnungskorrekturen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_NurStornorechnungskorrekturen ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenBeachten_NurStornorechnungskorrekturen {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Enum_StornorechnungskorrekturenB" +
                        "eachten_NurStornorechnungskorrekturen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Label ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Label {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Stornorechnungskorrekturen_Beachten_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Vaterartikel_Auswerten ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Vaterartikel_Auswerten {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Vaterartikel_Auswerten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OptionaleEinstellung_Vaterartikel_Auswerten_Beschreibung ähnelt.
        /// </summary>
        public static string OptionaleEinstellung_Vaterartikel_Auswerten_Beschreibung {
            get {
                return ResourceManager.GetString("OptionaleEinstellung_Vaterartikel_Auswerten_Beschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Benutzerdefiniert ähnelt.
        /// </summary>
        public static string Zeitraum_Benutzerdefiniert {
            get {
                return ResourceManager.GetString("Zeitraum_Benutzerdefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Diese_Woche ähnelt.
        /// </summary>
        public static string Zeitraum_Diese_Woche {
            get {
                return ResourceManager.GetString("Zeitraum_Diese_Woche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Dieser_Monat ähnelt.
        /// </summary>
        public static string Zeitraum_Dieser_Monat {
            get {
                return ResourceManager.GetString("Zeitraum_Dieser_Monat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Dieses_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Dieses_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Dieses_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Dieses_Quartal ähnelt.
        /// </summary>
        public static string Zeitraum_Dieses_Quartal {
            get {
                return ResourceManager.GetString("Zeitraum_Dieses_Quartal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Drittes_Quartal_Dieses_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Drittes_Quartal_Dieses_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Drittes_Quartal_Dieses_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Drittes_Quartal_Letztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Drittes_Quartal_Letztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Drittes_Quartal_Letztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Drittes_Quartal_Vorletztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Drittes_Quartal_Vorletztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Drittes_Quartal_Vorletztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Dynamisch ähnelt.
        /// </summary>
        public static string Zeitraum_Dynamisch {
            get {
                return ResourceManager.GetString("Zeitraum_Dynamisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Dynamisch_Value_Jahre ähnelt.
        /// </summary>
        public static string Zeitraum_Dynamisch_Value_Jahre {
            get {
                return ResourceManager.GetString("Zeitraum_Dynamisch_Value_Jahre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Dynamisch_Value_Monate ähnelt.
        /// </summary>
        public static string Zeitraum_Dynamisch_Value_Monate {
            get {
                return ResourceManager.GetString("Zeitraum_Dynamisch_Value_Monate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Dynamisch_Value_Tage ähnelt.
        /// </summary>
        public static string Zeitraum_Dynamisch_Value_Tage {
            get {
                return ResourceManager.GetString("Zeitraum_Dynamisch_Value_Tage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Erstes_Quartal_Dieses_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Erstes_Quartal_Dieses_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Erstes_Quartal_Dieses_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Erstes_Quartal_Letztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Erstes_Quartal_Letztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Erstes_Quartal_Letztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Erstes_Quartal_Vorletztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Erstes_Quartal_Vorletztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Erstes_Quartal_Vorletztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Gesamt ähnelt.
        /// </summary>
        public static string Zeitraum_Gesamt {
            get {
                return ResourceManager.GetString("Zeitraum_Gesamt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Gestern ähnelt.
        /// </summary>
        public static string Zeitraum_Gestern {
            get {
                return ResourceManager.GetString("Zeitraum_Gestern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Heute ähnelt.
        /// </summary>
        public static string Zeitraum_Heute {
            get {
                return ResourceManager.GetString("Zeitraum_Heute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Letzte_Woche ähnelt.
        /// </summary>
        public static string Zeitraum_Letzte_Woche {
            get {
                return ResourceManager.GetString("Zeitraum_Letzte_Woche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Letzten_7_Tage ähnelt.
        /// </summary>
        public static string Zeitraum_Letzten_7_Tage {
            get {
                return ResourceManager.GetString("Zeitraum_Letzten_7_Tage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Letzter_Monat ähnelt.
        /// </summary>
        public static string Zeitraum_Letzter_Monat {
            get {
                return ResourceManager.GetString("Zeitraum_Letzter_Monat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Letztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Letztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Letztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Letztes_Quartal ähnelt.
        /// </summary>
        public static string Zeitraum_Letztes_Quartal {
            get {
                return ResourceManager.GetString("Zeitraum_Letztes_Quartal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Viertes_Quartal_Dieses_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Viertes_Quartal_Dieses_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Viertes_Quartal_Dieses_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Viertes_Quartal_Letztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Viertes_Quartal_Letztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Viertes_Quartal_Letztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Viertes_Quartal_Vorletztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Viertes_Quartal_Vorletztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Viertes_Quartal_Vorletztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Vorgestern ähnelt.
        /// </summary>
        public static string Zeitraum_Vorgestern {
            get {
                return ResourceManager.GetString("Zeitraum_Vorgestern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Vorletzte_Woche ähnelt.
        /// </summary>
        public static string Zeitraum_Vorletzte_Woche {
            get {
                return ResourceManager.GetString("Zeitraum_Vorletzte_Woche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Vorletzter_Monat ähnelt.
        /// </summary>
        public static string Zeitraum_Vorletzter_Monat {
            get {
                return ResourceManager.GetString("Zeitraum_Vorletzter_Monat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Vorletztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Vorletztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Vorletztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Vorletztes_Quartal ähnelt.
        /// </summary>
        public static string Zeitraum_Vorletztes_Quartal {
            get {
                return ResourceManager.GetString("Zeitraum_Vorletztes_Quartal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Vorvorletztes_Quartal ähnelt.
        /// </summary>
        public static string Zeitraum_Vorvorletztes_Quartal {
            get {
                return ResourceManager.GetString("Zeitraum_Vorvorletztes_Quartal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Zweites_Quartal_Dieses_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Zweites_Quartal_Dieses_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Zweites_Quartal_Dieses_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Zweites_Quartal_Letztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Zweites_Quartal_Letztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Zweites_Quartal_Letztes_Jahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitraum_Zweites_Quartal_Vorletztes_Jahr ähnelt.
        /// </summary>
        public static string Zeitraum_Zweites_Quartal_Vorletztes_Jahr {
            get {
                return ResourceManager.GetString("Zeitraum_Zweites_Quartal_Vorletztes_Jahr", resourceCulture);
            }
        }
    }
}
