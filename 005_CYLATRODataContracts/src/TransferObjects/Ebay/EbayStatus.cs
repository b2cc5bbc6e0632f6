/*
 * eBay listing and order states with explicit numbers.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Ebay;

public enum EbayStatus
{
    Angebotsvorlage = 0,
    EinzustellendFehler = 1,
    GeplantesAngebot = 2,
    LaufendesAngebot = 3,
    OffeneBestellung = 4,
    AbgelaufenesAngebot = 5,
    AbgeschlosseneBestellung = 6,
    LaufendFehler = 7,
    StornierteBestellung = 8,
    /// <summary>
    /// Values jump to 55, 78, 79 and 88, so a range check on 0 to 8 misses these states.
    /// </summary>
    AbgelaufenesAngebotVersteckt = 55,
    SchwebendesAngebot = 78,
    EinzustellendNichtVersendet = 79,
    Geloescht = 88,
}
