/*
 * Data contract for a permission with key, name and description. DeepClone builds a new instance
 * through the copy constructor.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Authorization;

[DataContract(Name = "BerechtigungDto")]
public class BerechtigungDto : IDeepCloneable<BerechtigungDto>
{
  public BerechtigungDto()
  {
  }

  /// <summary>
  /// Copies all three members; a new property must be added here as well, or DeepClone will leave
  /// it at its default.
  /// </summary>
  public BerechtigungDto(BerechtigungDto berechtigungDto)
  {
    BerechtigungKey = berechtigungDto.BerechtigungKey;
    Beschreibung = berechtigungDto.Beschreibung;
    Name = berechtigungDto.Name;
  }

  [DataMember(Name = "BerechtigungKey")]
  public BerechtigungKey BerechtigungKey { get; set; }

  [DataMember(Name = "Name")]
  public string? Name { get; set; }
  
  [DataMember(Name = "Beschreibung")]
  public string? Beschreibung { get; set; }
  
  public BerechtigungDto DeepClone()
  {
    return new BerechtigungDto(this);
  }
}
