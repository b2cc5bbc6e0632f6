/*
 * Supplies the grouping and fan-out fields a user can choose, either as fixed predefined entries
 * or taken from the module category that a formula or category building block resolves to. Every
 * list-returning method resolves a ModulKategorieBase through BaukastenAuswertungsModule and wraps
 * each of its AuswaehlbareFelder in a new BausteinAuswahlFeld, keeping the category's order. Only
 * the formula overload of LadeAuffaecherungen also puts the no-fan-out default at the front. The
 * predefined properties build a new instance on every access, while the two defaults are single
 * shared instances.
 */
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Resources;
using System.Linq;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten;

/// <summary>
/// Der Baukasten mit den auswählbaren Spalten, die die Benutzer auswählen können
/// </summary>
public static class BaukastenAuswaehlbareFelder {
    /// <summary>
    /// Hersteller
    /// </summary>
    public static BausteinAuswahlFeld Hersteller =>
       new(GruppierungsfeldTyp.HerstellerId, SpaltenAuswahlTyp.HerstellerName,
           AuswertungsEinstellungenResources.Gruppierung_Hersteller_Name);

    /// <summary>
    /// Kunden
    /// </summary>
    public static BausteinAuswahlFeld Kunde =>
       new(GruppierungsfeldTyp.KundeId, SpaltenAuswahlTyp.KundeNachname,
           AuswertungsEinstellungenResources.Gruppierung_Kunde_Nachname);

    /// <summary>
    /// Lieferadresse bzw. Lieferland 
    /// </summary>
    public static BausteinAuswahlFeld LieferadresseLand => new(GruppierungsfeldTyp.LieferadresseLandIso,
                                                               SpaltenAuswahlTyp.LieferadresseLandIso,
                                                               AuswertungsEinstellungenResources
                                                                  .Gruppierung_Lieferadresse_Land);

    /// <summary>
    /// Warengruppen
    /// </summary>
    public static BausteinAuswahlFeld Warengruppe => new(GruppierungsfeldTyp.WarengruppeId,
                                                           SpaltenAuswahlTyp.WarengruppeName,
                                                           AuswertungsEinstellungenResources
                                                              .Gruppierung_Warengruppe_Name);

    /// <summary>
    /// Artikel
    /// </summary>
    public static BausteinAuswahlFeld Artikelnummer => new(GruppierungsfeldTyp.ArtikelId, SpaltenAuswahlTyp.ArtikelNummer, (new AuswahlArtikelNummer()).Anzeigename);


    /// <summary>
    /// Standardauffaecherung, wenn niemand etwas gewählt hat
    /// </summary>
    public static readonly BausteinAuswahlFeld StandardAuffaecherungBausteinAuswahl
        = new(GruppierungsfeldTyp.KeineAuswahl, SpaltenAuswahlTyp.KeineAuffaecherung,
              AuswertungsEinstellungenResources.Gruppierung_Keine_Auswahl);

    /// <summary>
    /// Standardgruppierungs,wenn niemand was gewählt hat
    /// </summary>
    public static readonly BausteinAuswahlFeld StandardGruppierungBausteinAuswahl
        = new(GruppierungsfeldTyp.MonatJahr, SpaltenAuswahlTyp.MonatJahr,
              AuswertungsEinstellungenResources.Gruppierung_Monat_Jahr);

    /// <summary>
    /// Gibt zum Modul sie auswählbaren Felder zurück
    /// </summary>
    public static List<BausteinAuswahlFeld> ZeigeVerfuegbarMitDatum(BausteinStatistikFormel formel) {
        // The category is chosen by the formula enum alone; FormelArt, name and rights of the
        // building block play no part in the lookup.
        ModulKategorieBase modul = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);

        return ZeigeVerfuegbarMitDatum(modul);
    }


    /// <summary>
    /// Gibt zum Modul sie auswählbaren Felder zurück
    /// </summary>
    public static List<BausteinAuswahlFeld> ZeigeVerfuegbar(BausteinStatistikFormel formel) {
        ModulKategorieBase modul = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);

        return modul.AuswaehlbareFelder.Select(x => new BausteinAuswahlFeld(x)).ToList();
    }

    /// <summary>
    /// Lädt alle Gruppierungen
    /// </summary>
    public static List<BausteinAuswahlFeld> LadeGruppierungen(BausteinStatistikFormel formel) {
        ModulKategorieBase modul = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);
        // Grouping lists hold only the category's own fields; no default entry is prepended,
        // unlike the fan-out list of the formula overload.
        return ZeigeVerfuegbarMitDatum(modul);
    }


    /// <summary>
    /// Lädt alle Gruppierungen
    /// </summary>
    public static List<BausteinAuswahlFeld> LadeGruppierungen(BausteinModulKategorie kategorieBaustein) {
        ModulKategorieBase modul = BaukastenAuswertungsModule.LadeKategorieByBaustein(kategorieBaustein);

        return ZeigeVerfuegbarMitDatum(modul);
    }

    /// <summary>
    /// Lädt die Auffächerungen
    /// </summary>
    public static List<BausteinAuswahlFeld> LadeAuffaecherungen(BausteinModulKategorie kategorieBaustein) {
        ModulKategorieBase modul = BaukastenAuswertungsModule.LadeKategorieByBaustein(kategorieBaustein);

        // Unlike the formula overload below, this fan-out list gets no leading default entry, so
        // it does not offer the no-fan-out choice.
        return modul.AuswaehlbareFelder.Select(x => new BausteinAuswahlFeld(x)).ToList();
    }

    /// <summary>
    ///  Lädt die Auffächerungen
    /// </summary>
    public static List<BausteinAuswahlFeld> LadeAuffaecherungen(BausteinStatistikFormel formel) {
        ModulKategorieBase modul = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);

        // Each AuswaehlbaresFeld becomes a BausteinAuswahlFeld whose column is the first entry of
        // its Auswahlfelder, so a field without Auswahlfelder makes First throw here.
        List<BausteinAuswahlFeld> result = modul.AuswaehlbareFelder.Select(x => new BausteinAuswahlFeld(x)).ToList();

        // The shared default goes to index 0, so a category with three fields yields four entries
        // with the default listed first; the converter substitutes this same instance when no
        // fan-out is chosen.
        result.Insert(0, StandardAuffaecherungBausteinAuswahl);

        return result;
    }

    /// <summary>
    /// Shared mapping for the overloads; ToList builds a fresh list on every call, so callers may
    /// change the result without touching the category's collection.
    /// </summary>
    private static List<BausteinAuswahlFeld> ZeigeVerfuegbarMitDatum(ModulKategorieBase modul) {
        return modul.AuswaehlbareFelder.Select(x => new BausteinAuswahlFeld(x)).ToList();
    }
}
