/*
 * Data contract for a user with key, login name, display name, email and active flag. DeepClone
 * builds a new instance through the copy constructor.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Identity.Abstractions;

namespace CYLATRO.Data.Contracts.TransferObjects.Authorization;

[DataContract(Name = "BenutzerDto")]
public class BenutzerDto : IDeepCloneable<BenutzerDto>
{
  public BenutzerDto()
  {
  }
  
  /// <summary>
  /// Copies each of the five members one by one; a property added to the class must be copied here
  /// too, or DeepClone will leave it at its default.
  /// </summary>
  public BenutzerDto(BenutzerDto benutzerDto)
  {
    BenutzerKey = benutzerDto.BenutzerKey;
    BenutzerName = benutzerDto.BenutzerName;
    BenutzerDisplayName = benutzerDto.BenutzerDisplayName;
    BenutzerEmail = benutzerDto.BenutzerEmail;
    BenutzerAktiv = benutzerDto.BenutzerAktiv;
  }
  
  [DataMember(Name = "BenutzerKey")]
  public BenutzerKey BenutzerKey { get; set; }

  [DataMember(Name = "BenutzerName")]
  public string? BenutzerName { get; set; }

  [DataMember(Name = "BenutzerDisplayName")]
  public string? BenutzerDisplayName { get; set; }
  
  [DataMember(Name = "BenutzerEmail")]
  public string? BenutzerEmail { get; set; }
  
  [DataMember(Name = "BenutzerAktiv")]
  public bool BenutzerAktiv { get; set; }
  
  public BenutzerDto DeepClone()
  {
    return new BenutzerDto(this);
  }
}
