/*
 * Extends the basic options with inbound (We), WaDirektAusWe, EazyShipping, picklist-template and
 * session settings. It does not override AssignValuesFromObject, so the inherited copy transfers
 * only the basic flags and leaves every member declared here untouched.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager.Options
{
  public class MobileWarenLagerOptionsDto : MobileBasicWarenLagerOptionsDto
  {
    public int WePlatzSortierung { get; set; }

    public int WeBesonderePlaetze { get; set; }

    public bool IstWeFremdeWarenlagerAnzeigen { get; set; }

    public bool IstWeAbgelaufenesMhdEinbuchenAllowed { get; set; }

    public bool IstWeUeberverkaufeSetzen { get; set; }

    public bool IstWeSortArtikelByEinbuchdatum { get; set; }

    public bool IstFreierWeLieferantenArtikelAutoZuordnung { get; set; }

    public int WeEkHandling { get; set; }

    public bool IstWaDirektAusWe { get; set; }

    public bool IstWaDirektAusWeAuchLeereBoxenBelegen { get; set; }

    /// <summary>
    /// Plain int; nothing here limits it to the range 0 to 100.
    /// </summary>
    public int WaDirektAusWeAuchLeereBoxenBelegenFreiProzent { get; set; }

    public bool IstWaDirektAusWeAuchLeereBoxenBelegenZulauf { get; set; }

    public bool IstWaDirektAusWeInLeereBoxenNurBeiVorkomm { get; set; }

    public bool IstEazyShippingDirektAusWeBuchenAktiv { get; set; }

    /// <summary>
    /// Der Warenlagerplatz "Zur Bearbeitung" 
    /// </summary>
    public int WarenlagerPlatzInBearbeitungKey { get; set; }

    /// <summary>
    /// Es wird die erste Auftraglisten-Vorlage verwendet, wenn keine Vorgabe des Auftrags erfolgt ist.
    /// </summary>
    public bool IstFirstAuftragsPicklistenVorlageVerwenden { get; set; }

    /// <summary>
    /// Minutes held as an int; MobileWmsWarenLagerOptionsDto adds a separate AutoAbmelden int next
    /// to it.
    /// </summary>
    public int AutoAbmeldenInMinutes { get; set; }

    public int BoxenprozessArtikelAttributeBeachten { get; set; }
  }
}
