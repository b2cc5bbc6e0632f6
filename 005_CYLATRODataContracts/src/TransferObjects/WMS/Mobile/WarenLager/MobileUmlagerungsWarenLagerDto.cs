/*
 * Describes one warehouse entry with two flags, IsWmsLager and IsWmsLagerWareneingang, a
 * WarenLagerPlatzKey alongside the WarenlagerKey, and Beschreibung, Kuerzel and Name strings.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager
{
  public class MobileUmlagerungsWarenLagerDto
  {
    [DataMember]
    public bool IsWmsLager { get; set; }

    [DataMember]
    public bool IsWmsLagerWareneingang { get; set; }

    [DataMember]
    public Keys.WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

    [DataMember]
    public Keys.WarenlagerKey WarenLagerKey { get; set; }

    [DataMember]
    public string Beschreibung { get; set; }

    [DataMember]
    public string Kuerzel { get; set; }

    [DataMember]
    public string Name { get; set; }
  }
}
