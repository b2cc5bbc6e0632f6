namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager.Options
{
  public class MobileBasicWarenLagerOptionsDto
  {
    /// <summary>
    /// Copies every option flag from basicOptions, which must not be null. A flag added to this
    /// class has to be added here too, or copies silently keep the old value. Only the flags
    /// declared in this class are copied; subclasses must override and call this method to copy
    /// their own options. So filling a MobileClientWarenLagerOptionsDto from a
    /// MobileWmsWarenLagerOptionsDto through this method transfers only these shared flags. The
    /// client-only settings and WeWarenLagerPlatz must be set separately.
    /// </summary>
    public virtual void AssignValuesFromObject(
      MobileBasicWarenLagerOptionsDto basicOptions)
    {
      IstKommentarPflichtArtikelZustandAendern = basicOptions.IstKommentarPflichtArtikelZustandAendern;
      IstKommentarPflichtInventur = basicOptions.IstKommentarPflichtInventur;
      IstKommentarPflichtMinusbuchung = basicOptions.IstKommentarPflichtMinusbuchung;
      IstKommentarPflichtPlusbuchung = basicOptions.IstKommentarPflichtPlusbuchung;
      IstKommentarPflichtUmlagerung = basicOptions.IstKommentarPflichtUmlagerung;
      IstProzessChargenAktiv = basicOptions.IstProzessChargenAktiv;
      IstProzessMhdAktiv = basicOptions.IstProzessMhdAktiv;
      IstUeberlieferungAllowed = basicOptions.IstUeberlieferungAllowed;
      IstUeberlieferungNachfragen = basicOptions.IstUeberlieferungNachfragen;
      IstVersandboxenProzessAktiv = basicOptions.IstVersandboxenProzessAktiv;
      IstVersandboxenProzessmitRoKoAktiv = basicOptions.IstVersandboxenProzessmitRoKoAktiv;
      IstVersandprozessEazyShippingAktiv = basicOptions.IstVersandprozessEazyShippingAktiv;
      IstVersandprozessRoKoAktiv = basicOptions.IstVersandprozessRoKoAktiv;
      IstScanInMehrereArtikel = basicOptions.IstScanInMehrereArtikel;
      IstPickenMobileBoxenDirektTauschen = basicOptions.IstPickenMobileBoxenDirektTauschen;
    }

    /// <summary>
    /// Chargenprozess aktiviert
    /// </summary>
    public bool IstProzessChargenAktiv { get; set; }

    /// <summary>
    /// MHD-Prozess aktiviert
    /// </summary>
    public bool IstProzessMhdAktiv { get; set; }

    /// <summary>
    /// EasyShipping aktiviert.
    /// </summary>
    public bool IstVersandprozessEazyShippingAktiv { get; set; }

    /// <summary>
    /// Boxenprozess für den Versand aktiv.
    /// </summary>
    public bool IstVersandboxenProzessAktiv { get; set; }

    /// <summary>
    /// Boxenprozess mit RoKo für den Versand aktiv.
    /// </summary>
    public bool IstVersandboxenProzessmitRoKoAktiv { get; set; }

    /// <summary>
    /// Rollkarten Versand.
    /// </summary>
    public bool IstVersandprozessRoKoAktiv { get; set; }

    /// <summary>
    /// Scannen ohne Verpackungsprozess beim Picken.
    /// Sind mehrere Artikel auf eine Position eingebucht wird immer ein Einscan in die Box benötigt.
    /// </summary>
    public bool IstScanInMehrereArtikel { get; set; }

    /// <summary>
    /// Mobile Boxen durch direktes Einscannen beim Picken tauschen.
    /// Ist keine Box gesetzt, darf nur zwischen den Boxen mit passender AuftragsKey getauscht werden.
    /// </summary>
    public bool IstPickenMobileBoxenDirektTauschen { get; set; }

    /// <summary>
    /// Kommentar bei Wareneinbuchung ist bei Minusbuchung bzw. Minus-Ersatzbuchungen Pflicht ?
    /// </summary>
    public bool IstKommentarPflichtMinusbuchung { get; set; }

    /// <summary>
    /// Kommentar bei Wareneinbuchung ist bei Plusbuchung bzw. Ersatzbuchungen Pflicht ?
    /// </summary>
    public bool IstKommentarPflichtPlusbuchung { get; set; }

    /// <summary>
    /// Kommentar bei Wareneinbuchung ist bei Umlagerung Pflicht ?
    /// </summary>
    public bool IstKommentarPflichtUmlagerung { get; set; }

    /// <summary>
    /// Kommentat bei Wareneinbuchung ist bei Inventur Pflicht ?
    /// </summary>
    public bool IstKommentarPflichtInventur { get; set; }

    /// <summary>
    /// Kommentar bei Artikelzustand ändern ist Pflicht ?
    /// </summary>
    public bool IstKommentarPflichtArtikelZustandAendern { get; set; }

    /// <summary>
    /// Liefermengenüberlieferung ist bei Minusbuchungen / Minusersatzbuchungen erlaubt.
    /// </summary>
    public bool IstUeberlieferungAllowed { get; set; }

    /// <summary>
    /// Read together with IstUeberlieferungAllowed; this flag is copied in AssignValuesFromObject
    /// like the others.
    /// </summary>
    public bool IstUeberlieferungNachfragen { get; set; }
  }
}
