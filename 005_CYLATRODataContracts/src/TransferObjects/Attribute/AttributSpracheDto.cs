/*
 * Data contract for an attribute's name in one language; the property AttributSpracheCompositeKey
 * is serialized under the member name AttributSpracheKey.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Attribute;

[DataContract(Name = "AttributSpracheDto")]
public class AttributSpracheDto
{
  [DataMember(Name = "AttributSpracheKey")]
  public AttributSpracheCompositeKey AttributSpracheCompositeKey { get; set; }

  [DataMember(Name = "Bezeichnung", IsRequired = false)]
  public string? Bezeichnung { get; set; }
}
