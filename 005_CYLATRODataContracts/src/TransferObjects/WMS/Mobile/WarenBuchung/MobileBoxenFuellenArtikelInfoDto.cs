namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileBoxenFuellenArtikelInfoDto : MobileWarenBuchungArtikelInfoWithArtikelSpeicherDto
  {
    /// <summary>
    /// ArtikelKey für die Position.
    /// </summary>
    public Keys.ArtikelKey ArtikelKey { get; set; }

    /// <summary>
    /// Typed as AuftragKey although the name says BestellungKey.
    /// </summary>
    public Keys.AuftragKey BestellungKey { get; set; }

    /// <summary>
    /// Mobile box platz..
    /// </summary>
    public Keys.BoxPlatzKey BoxPlatzKey { get; set; }
  }
}
