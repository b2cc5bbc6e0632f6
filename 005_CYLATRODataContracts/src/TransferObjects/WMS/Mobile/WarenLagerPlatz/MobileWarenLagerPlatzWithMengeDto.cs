/*
 * Place record that adds a single double total, MengeGesamt, to the base fields.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz
{
  public class MobileWarenLagerPlatzWithMengeDto : MobileWarenLagerPlatzDto
  {
    [DataMember]
    public double MengeGesamt { get; set; }
  }
}
