/*
 * Data contract holding just a user's key and name, using the same member names as BenutzerDto.
 */
using System.Runtime.Serialization;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Authorization;

[DataContract(Name = "BenutzerSelectionDto")]
public class BenutzerSelectionDto
{
  [DataMember(Name = "BenutzerKey")]
  public BenutzerKey BenutzerKey { get; set; }

  [DataMember(Name = "BenutzerName")]
  public string? BenutzerName { get; set; }
}
