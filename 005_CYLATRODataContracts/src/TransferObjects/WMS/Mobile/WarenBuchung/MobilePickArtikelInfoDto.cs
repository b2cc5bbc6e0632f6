namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  /// <summary>
  /// A picked line. The two handling values decide what happens when less is picked than requested
  /// and when less is available than ordered.
  /// </summary>
  public class MobilePickArtikelInfoDto : MobileWarenBuchungArtikelInfoWithArtikelSpeicherDto
  {
    /// <summary>
    /// PicklistenPositionsKey zum Entfernen der restlichen Mengen..
    /// </summary>
    public Keys.PicklistePosKey PicklistePosKey { get; set; }

    /// <summary>
    /// Mobile Box Platz..
    /// </summary>
    public Keys.BoxPlatzKey BoxPlatzKey { get; set; }

    /// <summary>
    /// Art der Behandlung, wenn weniger Artikel gepickt werden als gefordert.
    /// </summary>
    public MobilePickArtikelMindermengenHandling MindermengenHandling { get; set; }

    /// <summary>
    /// Art der Behandlung, wenn weniger verfügbar sind als vom Bestellung gefordert.
    /// </summary>
    public MobilePickArtikelFehlmengenHandling FehlmengenHandling { get; set; }
  }
}
