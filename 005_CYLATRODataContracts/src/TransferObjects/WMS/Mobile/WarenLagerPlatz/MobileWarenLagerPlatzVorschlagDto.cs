/*
 * Adds two double counts, AnzahlGesammt and AnzahlArtikel, and two flags, IsVorgabe and
 * IsPlatzWoArtikelLag, to the base place record.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz
{
  /// <summary>
  /// Warenlagerplatz im Einlagerungsprozess.
  /// </summary>
  public class MobileWarenLagerPlatzVorschlagDto : MobileWarenLagerPlatzDto
  {
    [DataMember]
    public double AnzahlGesammt { get; set; }

    [DataMember]
    public double AnzahlArtikel { get; set; }

    [DataMember]
    public bool IsVorgabe { get; set; }

    [DataMember]
    public bool IsPlatzWoArtikelLag { get; set; }
  }
}
