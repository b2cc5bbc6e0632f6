/*
 * Carries one Amazon order for shipping: its key, order id, recipient name and shipping status.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.Shipping;

public class AmazonShippingOrderDto
{
  public AmazonAuftragKey Key { get; set; }
  public string? OrderId { get; set; }
  public string? RecipientName { get; set; }
  public AmazonShippingStatusType ShippingStatus { get; set; }
}
