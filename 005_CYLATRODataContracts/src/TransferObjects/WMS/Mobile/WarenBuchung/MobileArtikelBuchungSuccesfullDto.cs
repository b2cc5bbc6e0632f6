/*
 * Result record for one booked article: ArtikelKey, ListIndex, ArtikelNummer and Menge.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
  public class MobileArtikelBuchungSuccesfullDto
  {
    [DataMember]
    public Keys.ArtikelKey ArtikelKey { get; set; }

    [DataMember]
    public int ListIndex { get; set; }

    [DataMember]
    public string ArtikelNummer { get; set; }

    [DataMember]
    public double Menge { get; set; }

    /// <summary>
    /// Unlike the other members, IsUebermenge has no DataMember attribute.
    /// </summary>
    public bool IsUebermenge { get; set; }
  }
}
