/*
 * Full place record: the base key, Name, Status and Typ, plus a Kommentar, a WmsInventurDatum and
 * a GewichtMax stored as a double.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz
{
  public class MobileWarenLagerPlatzAllInfoDto : MobileWarenLagerPlatzDto
  {
    [DataMember]
    public string Kommentar { get; set; }

    [DataMember]
    public DateTime WmsInventurDatum { get; set; }

    [DataMember]
    public double GewichtMax { get; set; }
  }
}
