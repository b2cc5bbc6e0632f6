/*
 * Data contract tying an attribute to a shop with an IsActive flag; the ShopKey constructor leaves
 * IsActive at its default false.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Attribute;

[DataContract(Name = "AttributShopDto")]
public class AttributShopDto
{
  public AttributShopDto()
  {
  }

  public AttributShopDto(ShopKey shopKey)
  {
    ShopKey = shopKey;
  }

  [DataMember(Name = "ShopKey")]
  public ShopKey ShopKey { get; set; }

  [DataMember(Name = "IsActive")]
  public bool IsActive { get; set; }
}
