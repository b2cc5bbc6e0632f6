/*
 * Links an ArtikelZustandKey to an ArtikelKey and a second ArtikelKey named HauptartikelKey.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Zustand
{
  public class MobileZustandArtikelDto
  {
    public Keys.ArtikelZustandKey ArtikelZustandKey { get; set; }

    public Keys.ArtikelKey ArtikelKey { get; set; }

    public Keys.ArtikelKey HauptartikelKey { get; set; }
  }
}
