using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager.Options
{
  /// <summary>
  /// Full option set of a WMS warehouse: the packing, shipping, box process, goods-in and returns
  /// settings on top of the warehouse options.
  /// </summary>
  public class MobileWmsWarenLagerOptionsDto : MobileWarenLagerOptionsDto
  {
    /// <summary>
    /// Verpackungsprozess: Ist anzeigen des Bestellhinweises zum Picken aktiviert?
    /// </summary>
    /// <value>Bestellhinweis anzeigen?</value>
    public bool IstVerpackenBestellhinweis { get; set; }

    /// <summary>
    /// Verpackungsprozess: Ist anzeigen der Auftragsanmerkung zum Picken aktiviert?
    /// </summary>
    /// <value>Auftragsanmerkung anzeigen?</value>
    public bool IstVerpackenAnmerkung { get; set; }

    /// <summary>
    /// Verpackungsprozess: Ist anmerkung des Positionsartikels
    /// </summary>
    public bool IstVerpackenArtikelAnmerkungen { get; set; }

    /// <summary>
    /// Verpackung: Ist die Anzeige des Kundenkommentars aktiviert?
    /// </summary>
    public bool IstVerpackenKundenKommentar { get; set; }

    /// <summary>
    /// Verpackungsprozess: Hinweise nur bei Beenden des Scans Anzeigen ?
    /// </summary>
    public bool IstVerpackenHinweiseAlsPopUp { get; set; }

    /// <summary>
    /// Verpakungsprozess: Rot gemeldete Artikel am Ende Anzeigen ? (Nicht in den oberen Bereich ? ) 
    /// </summary>
    public bool IstVerpacktenArtikelNachUnten { get; set; }

    /// <summary>
    /// Anzeige für:IstVerpackenHinweiseAlsPopUp     
    /// </summary>
    public int VerpackenHintDisappearAfterXSeconds { get; set; }

    public bool IstVerpackenArtikelBezeichnungAusArtikel { get; set; }

    public bool IstEazyShippingVerpackenMehrMengeErlaubt { get; set; }

    public bool IstEazyShippingArtikelDetails { get; set; }

    public bool IstVersandboxenMehrMengeErlaubt { get; set; }
    
    public bool IstMobilerPacktischMengeBestaetigen { get; set; }

    public bool IstVerpackenVersandartScan { get; set; }

    public bool IstEazyShippingNoArtikelScanGrossauftrag { get; set; }

    public bool IstEazyShippingNoArtikelScanActivWennAppGepickt { get; set; }

    public bool IstEazyShippingNoArtikelScan { get; set; }

    public bool IstMobilerPacktischGebindeScanForArtikel { get; set; }

    /// <summary>
    /// Verpackungsprozess: ist Artikelbestätigung erlaubt
    /// </summary>
    public bool IstBoxenprozessArtikelBestaetigen { get; set; }

    public bool IstBoxenprozessArtikelNoScan { get; set; }

    public bool IstEazyShippingKeinenRechnungOhneDruck { get; set; }

    public bool IstEazyShippingKeineRechnungBeiNullEuro { get; set; }

    public bool IstMobilerPacktischKeinenRechnungOhneDruck { get; set; }

    public bool IstMobilerPacktischKeineRechnungBeiNullEuro { get; set; }

    public bool IstBoxenprozessKeinenRechnungOhneDruck { get; set; }

    public bool IstBoxenprozessKeineRechnungBeiNullEuro { get; set; }

    public bool IstEazyShippingSplittAuftrag { get; set; }

    public bool IstEazyShippingKeinAuftragSplittBeiTeillief { get; set; }

    public bool IstBoxenprozessSplittAuftrag { get; set; }

    public bool IstBoxenprozessKeinAuftragSplittBeiTeillief { get; set; }

    public bool IstEazyShippingKeinLagerbestandBestaetien { get; set; }

    public bool IstBoxenprozessKeinLagerbestandBestaetien { get; set; }

    public bool IstBoxenDruckAusAuftragsVorlage { get; set; }

    public bool IstWeFesterPlatz { get; set; }

    /// <summary>
    /// Independent of MobileClientWarenLagerOptionsDto.WeWarenLagerPlatz. The value must be copied
    /// by hand when client options are built.
    /// </summary>
    public WarenLagerPlatzKey WeWarenLagerPlatz { get; set; }

    public bool IstWeMengeInArtField { get; set; }

    public bool IstWeNoLiefscheinNachfrage { get; set; }

    public bool IstWeAufVorgabeplatz { get; set; }

    public bool IstWeOffeneBestellungsmengenZeigen { get; set; }

    public int WeEinkaufspreisErmittelt { get; set; }

    public bool IstRetoureAufVorgabeplatz { get; set; }

    public bool IstFreierWeNeuenArtikelAnlegen { get; set; }

    public KategorieKey FreierWeKategorieNeuerArtikel { get; set; }

    /// <summary>
    /// A property of its own, next to the inherited AutoAbmeldenInMinutes. Setting one does not
    /// change the other.
    /// </summary>
    public int AutoAbmelden { get; set; }
  }
}
