/*
 * Base record for a storage place, shared by the AllInfo, Artikel, Inventur, Vorschlag and
 * WithMenge variants.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz
{
  public class MobileWarenLagerPlatzDto
  {
    /// <summary>
    /// Values are implicit, 0 to 4 in declared order, so an unset Status is LagerplatzActive (0).
    /// </summary>
    public enum WarenLagerPlatzStatus
    {
      LagerplatzActive,
      LagerplatzGespert,
      LagerplatzInventurGespert,
      LagerplatzInactive,
      LagerplatzDelete
    }

    [DataMember]
    public Keys.WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public WarenLagerPlatzStatus Status { get; set; }

    [DataMember]
    public WarenlagerPlatzTyp Typ { get; set; }
  }
}
