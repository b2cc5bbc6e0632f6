/*
 * Data contract carrying a user key, a login name and a password string under the member
 * EncryptedPassword. Unlike BenutzerDto, it has no copy constructor or clone.
 */
using System.Runtime.Serialization;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Authorization;

[DataContract(Name = "BenutzerLoginDto")]
public class BenutzerLoginDto
{
  [DataMember(Name = "BenutzerKey")]
  public BenutzerKey BenutzerKey { get; set; }

  [DataMember(Name = "LoginName")]
  public string? LoginName { get; set; }

  [DataMember(Name = "EncryptedPassword")]
  public string? EncryptedPassword { get; set; }
}
