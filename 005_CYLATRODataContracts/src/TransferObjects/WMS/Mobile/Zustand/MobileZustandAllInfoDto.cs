/*
 * Extended state record that adds Typ, Suffix, Bezeichnung, Sort and LieferantenEntfernen to the
 * base key, color and name.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Zustand
{
  public class MobileZustandAllInfoDto : MobileZustandDto
  {
    /// <summary>
    /// Implicit values 0 to 2, so an unset Typ is KeinEigenerArtikel.
    /// </summary>
    public enum ZustandType
    {
      KeinEigenerArtikel,
      EigenerArtikel,
      KeinBestand
    }

    public ZustandType Typ { get; set; }

    public string Suffix { get; set; }

    public string Bezeichnung { get; set; }

    public int Sort { get; set; }

    public bool LieferantenEntfernen { get; set; }

    /// <summary>
    /// Copies the base fields first, then copies the extra fields only when the source is itself an
    /// AllInfo instance. A plain MobileZustandDto source leaves Typ, Suffix and the rest unchanged,
    /// and a null source throws in the base call.
    /// </summary>
    public override void AssignValuesFromObject(MobileZustandDto zustand)
    {
      base.AssignValuesFromObject(zustand);

      var zustandAllInfo = zustand as MobileZustandAllInfoDto;

      if (zustandAllInfo != null)
      {
        Typ = zustandAllInfo.Typ;
        Suffix = zustandAllInfo.Suffix;
        Bezeichnung = zustandAllInfo.Bezeichnung;
        Sort = zustandAllInfo.Sort;
        LieferantenEntfernen = zustandAllInfo.LieferantenEntfernen;
      }
    }
  }
}
