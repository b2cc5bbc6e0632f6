/*
 * Describes one Amazon order position for shipping: key, name, product id and quantity in Amount.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.Shipping;

public class AmazonShippingPositionDto
{
  public AmazonAuftragPositionKey Key { get; set; }
  public string? Name { get; set; }
  public string? ProductId { get; set; }
  public int Amount { get; set; }
}
