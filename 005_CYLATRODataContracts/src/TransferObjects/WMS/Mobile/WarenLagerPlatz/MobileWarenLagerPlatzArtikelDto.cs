/*
 * Place record that adds a single double, MengeAktuell, to the base fields.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz
{
  public class MobileWarenLagerPlatzArtikelDto : MobileWarenLagerPlatzDto
  {
    [DataMember]
    public double MengeAktuell { get; set; }
  }
}
