/*
 * Data contract for a named layout of a user: layout setting key, named layout key, user key and
 * the layout itself as a string.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen;

[DataContract(Name = "NamedLayoutDto")]
public class NamedLayoutDto : IDeepCloneable<NamedLayoutDto>
{
  public NamedLayoutDto()
  {
  }

  /// <summary>
  /// Copies all four members; the LayoutValue string is shared, which strings allow since they are
  /// immutable, but any added property must be copied here too.
  /// </summary>
  public NamedLayoutDto(NamedLayoutDto namedLayoutDto)
  {
    LayoutSettingKey = namedLayoutDto.LayoutSettingKey;
    NamedLayoutKey = namedLayoutDto.NamedLayoutKey;
    BenutzerKey = namedLayoutDto.BenutzerKey;
    LayoutValue = namedLayoutDto.LayoutValue;
  }

  [DataMember(Name = "LayoutSettingKey")]
  public LayoutSettingKey LayoutSettingKey { get; set; }
  
  [DataMember(Name = "NamedLayoutKey")]
  public NamedLayoutKey NamedLayoutKey { get; set; }
  
  [DataMember(Name = "LayoutValue")]
  public string? LayoutValue { get; set; }
  
  [DataMember(Name = "BenutzerKey")]
  public BenutzerKey BenutzerKey { get; set; }


  public NamedLayoutDto DeepClone()
  {
    return new NamedLayoutDto(this);
  }
}
