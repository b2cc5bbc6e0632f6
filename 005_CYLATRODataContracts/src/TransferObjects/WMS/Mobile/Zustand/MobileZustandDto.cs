/*
 * Base state record holding a ZustandKey, a Color string and a Name.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Zustand
{
  public class MobileZustandDto
  {
    [DataMember]
    public Keys.ZustandKey ZustandKey { get; set; }

    [DataMember]
    public string Color { get; set; }

    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// Overwrites all three fields from the source; it is virtual so the AllInfo subclass can run
    /// this first and then copy its own extra fields.
    /// </summary>
    public virtual void AssignValuesFromObject(MobileZustandDto zustand)
    {
      ZustandKey = zustand.ZustandKey;
      Color = zustand.Color;
      Name = zustand.Name;
    }
  }
}
