/*
 * Pairs a WarenLagerBereichKey with a Kuerzel string and carries nothing else.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerBereich
{
    public class MobileWarenLagerBereichDto
    {
      [DataMember]
      public Keys.WarenLagerBereichKey LagerBereichKey { get; set; }

      [DataMember]
      public string Kuerzel { get; set; }
  }
}
