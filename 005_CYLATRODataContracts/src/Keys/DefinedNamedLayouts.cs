/*
 * Builds a list of every public static NamedLayoutKey field declared on this class. The fields are
 * found by reflection when an instance is constructed, so each layout key is declared once as a
 * field and appears in the list without being registered anywhere else. The type initializer sets
 * the static fields before any instance constructor runs, so the constructor reads finished
 * values. Each new instance repeats the reflection and holds its own list, and adding to or
 * removing from that list leaves the static fields unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Keys;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Sealed, so GetType() in the field scan is always this exact class and the scan cannot pick
    /// up fields of a derived type.
    /// </summary>
    public sealed class DefinedNamedLayouts : List<NamedLayoutKey>
    {
        public DefinedNamedLayouts()
        {
            // Fills the list during construction, so a freshly created instance already holds all
            // keys, where a plain List would start empty.
            AddRange(GetDefinedListLayoutKeys());
        }

        /// <summary>
        /// Returns the values of all public static fields whose declared type is exactly
        /// NamedLayoutKey. Private fields, instance fields, properties and fields whose type only
        /// derives from NamedLayoutKey are left out. Type.GetFields gives no guaranteed order, so
        /// callers should not rely on the list following declaration order.
        /// </summary>
        private IEnumerable<NamedLayoutKey> GetDefinedListLayoutKeys()
        {
            // GetValue ignores the instance argument for static fields, and OfType drops any null
            // value, so a field left unset would be skipped rather than added as null.
            return (from x in GetType().GetFields() where x.FieldType == typeof(NamedLayoutKey) && x.IsStatic select x.GetValue(this)).OfType<NamedLayoutKey>();
        }

        /// <summary>
        /// To add a layout key, declare another public static readonly field of this type here, and
        /// the constructor's scan picks it up with no further change.
        /// </summary>
        public static readonly NamedLayoutKey ScxCategorySelectionDialogForOutdatedCategories = new NamedLayoutKey("ScxCategorySelectionDialogForOutdatedCategories");

        public static readonly NamedLayoutKey ScxCategorySelectionDialogForVariationsMapping = new NamedLayoutKey("ScxCategorySelectionDialogForVariationsMapping");

        public static readonly NamedLayoutKey ScxCategorySelectionDialogForVariationsWertMapping = new NamedLayoutKey("ScxCategorySelectionDialogForVariationsWertMapping");

        //artikelverwaltung
        public static readonly NamedLayoutKey ArtikelVerwaltungDetailTabLayoutKey = new NamedLayoutKey("ArtikelVerwaltungDetailTabLayout");

        public static readonly NamedLayoutKey RetourenArtikelAuswahlSettingsLayoutKey = new NamedLayoutKey("RetourenArtikelAuswahlSettingsLayoutKey");

        public static readonly NamedLayoutKey ArtikelVerwaltungSchnellSucheSettingsLayoutKey = new NamedLayoutKey("ArtikelVerwaltungSchnellSucheSettingsLayoutKey");

        public static readonly NamedLayoutKey ArtikelVerwaltungEigenschaftFilterSettingsLayoutKey = new NamedLayoutKey("ArtikelVerwaltungEigenschaftFilterSettingsLayoutKey");

        //servicedesk
        public static readonly NamedLayoutKey ServicedeskTicketListFilterSettingsLayoutKey = new NamedLayoutKey("ServicedeskTicketListFilterSettingsLayoutKey");

        // widgets
        public static readonly NamedLayoutKey WidgetWindowSettingKey = new NamedLayoutKey("WidgetWindowSettingKey");

        // Kundenverwaltung
        public static readonly NamedLayoutKey KundeQuickAccessTabLayoutKey = new NamedLayoutKey("KundenVerwaltungQuickAccessTabLayout");
        /// <summary>
        /// The string given to the constructor, not the field name, is the text the key is built
        /// from. The two differ here (KundeBearbeitenTabLayoutKey versus
        /// KundenVerwaltungKundeBearbeitenTabLayout), so renaming the field does not change the
        /// key.
        /// </summary>
        public static readonly NamedLayoutKey KundeBearbeitenTabLayoutKey = new NamedLayoutKey("KundenVerwaltungKundeBearbeitenTabLayout");
        public static readonly NamedLayoutKey KundenlisteFilterSchnellSucheSettingsKey = new NamedLayoutKey("KundenVerwaltungKundenlisteFilterSchnellSuche");

        // Artikelverwaltung
        public static readonly NamedLayoutKey ArtikelDuplizierungSettings = new NamedLayoutKey("ArtikelDuplizierungSettings");
        public static readonly NamedLayoutKey ArtikeldetailsKopierenSettings = new NamedLayoutKey("ArtikeldetailsKopierenSettings");

        public static readonly NamedLayoutKey VariationskombinationenErstellenSettings = new NamedLayoutKey("VariationskombinationenErstellenSettings");

        // Auftragsverwaltung
        public static readonly NamedLayoutKey AuftragdetailsLayoutKey = new NamedLayoutKey("AuftragdetailsLayoutKey");
        public static readonly NamedLayoutKey AngebotdetailsLayoutKey = new NamedLayoutKey("AngebotdetailsLayoutKey");
        public static readonly NamedLayoutKey AbonnementdetailsLayoutKey = new NamedLayoutKey("AbonnementdetailsLayoutKey");
        public static readonly NamedLayoutKey RechnungskorrekturLayoutKey = new NamedLayoutKey("RechnungskorrekturLayoutKey");
        public static readonly NamedLayoutKey GutschriftLayoutKey = new NamedLayoutKey("GutschriftLayoutKey");
        public static readonly NamedLayoutKey ZahlungenLayoutKey = new NamedLayoutKey("ZahlungenLayoutKey");
        public static readonly NamedLayoutKey VerkaufskanalViewSettings = new NamedLayoutKey("VerkaufskanalViewSettings");
        public static readonly NamedLayoutKey SteuernNeuBerechnenLayoutKey = new NamedLayoutKey("SteuernNeuBerechnenLayoutKey");

        // Artikelsuche 
        public static readonly NamedLayoutKey ArtikelNachschlagen_Default = new NamedLayoutKey("ArtikelNachschlagenLayout_Default");
        public static readonly NamedLayoutKey ArtikelNachschlagen_ArtikeldetailsKopieren = new NamedLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsKopieren");
        public static readonly NamedLayoutKey ArtikelNachschlagen_ArtikelInShopAktivieren = new NamedLayoutKey("ArtikelNachschlagenLayout_ShopAktivierung");
        public static readonly NamedLayoutKey ArtikelNachschlagen_ArtikeldetailsCrossselling = new NamedLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsCrossSelling");
        public static readonly NamedLayoutKey ArtikelNachschlagen_ArtikeldetailsVarkombiVaterAuswaehlen = new NamedLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsVarkombiVaterSuchen");

        public static readonly NamedLayoutKey ArtikelNachschlagen_Lieferavis = new NamedLayoutKey("ArtikelNachschlagenLayout_Lieferavis");

        public static readonly NamedLayoutKey ArtikelNachschlagen_LieferavisPakete = new NamedLayoutKey("ArtikelNachschlagenLayout_LieferavisPakete");

        public static readonly NamedLayoutKey ArtikelNachschlagen_PlanAndProduce = new NamedLayoutKey("ArtikelNachschlagenLayout_Produktion");

        public static readonly NamedLayoutKey ArtikelNachschlagen_Auftragsdetails = new NamedLayoutKey("ArtikelNachschlagenLayout_Auftragsdetails");

        public static readonly NamedLayoutKey ArtikelNachschlagen_Rechnungskorrekturen = new NamedLayoutKey("ArtikelNachschlagenLayout_Rechnungskorrekturen");

        public static readonly NamedLayoutKey ArtikelNachschlagen_AmazonAngebotZuordnen = new NamedLayoutKey("ArtikelNachschlagenLayout_AmazonAngebotzuordnung");

        public static readonly NamedLayoutKey ArtikelNachschlagen_AmazonProduktseite = new NamedLayoutKey("ArtikelNachschlagenLayout_AmazonProduktseiteErstellen");

        public static readonly NamedLayoutKey ArtikelNachschlagen_StuecklistenKomponenten = new NamedLayoutKey("ArtikelNachschlagenLayout_ArtikeldetailsStuecklistenKomponenteSuchen");

        public static readonly NamedLayoutKey ArtikelNachschlagen_Marktplatzverwaltung = new NamedLayoutKey("ArtikelNachschlagenLayout_Marktplatzverwaltung");

        /// <summary>
        /// Nothing here checks the strings for uniqueness, so two fields built from the same string
        /// would both be added to the list as separate entries.
        /// </summary>
        public static readonly NamedLayoutKey ArtikelNachschlagen_Umlagerung = new NamedLayoutKey("ArtikelNachschlagenLayout_Umlagerung");
    }
}
