/*
 * Data contract for one entry of an attribute's value list: a row number, the language key it
 * applies to, and the value text.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Attribute;

[DataContract(Name = "AttributWertListeItemDto")]
public class AttributWertListeItemDto
{
  [DataMember(Name = "RowNumber")]
  public int RowNumber { get; set; }

  [DataMember(Name = "SpracheKey", IsRequired = false)]
  public SpracheKey SpracheKey { get; set; }

  [DataMember(Name = "Wert")]
  public string? Wert { get; set; }
}
