namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager.Options
{
  /// <summary>
  /// Options sent to the mobile client with the session. They add picking, goods-in and bin
  /// selection settings to the shared flags.
  /// </summary>
  public class MobileClientWarenLagerOptionsDto : MobileBasicWarenLagerOptionsDto
  {
    /// <summary>
    /// Warenbuchung Picken: Boxenfüllung bestätigen für den Schleifenprozess
    /// </summary>
    public bool IstPickenMobileBoxenFuellenBestaetigen { get; set; }

    /// <summary>
    /// Warenbuchung Picken: Mengen bestätigen für den Schleifenprozess
    /// </summary>
    public bool IstPickenMobileMengeBestaetigen { get; set; }

    /// <summary>
    /// Warenbuchung Picken: Scannen ohne Prüfung
    /// </summary>
    public bool IstPickenMobileOhneScan { get; set; }

    /// <summary>
    /// Warenbuchung ignorieren, nur Artikeleingabe bei Wareneingang
    /// </summary>
    public bool IstWeEkEingabe { get; set; }

    /// <summary>
    /// Platz auswählen per Touch oder Scan.
    /// </summary>
    public bool IstSelectPlatzByTouch { get; set; }

    /// <summary>
    /// The goods-in bin on the client. It is unrelated to the WMS options property of the same
    /// name, because the two classes share only the basic options base.
    /// </summary>
    public Keys.WarenLagerPlatzKey WeWarenLagerPlatz { get; set; }
  }
}
