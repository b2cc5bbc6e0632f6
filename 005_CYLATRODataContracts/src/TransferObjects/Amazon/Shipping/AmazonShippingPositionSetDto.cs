/*
 * Carries a shipping position's key, name, product id and quantity together with shipment details:
 * tracking code, optional delivery date and time, shipping method as VersandartDto and the Wawi
 * user key.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Identity.Abstractions;

namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.Shipping;

public class AmazonShippingPositionSetDto
{
  public AmazonAuftragPositionKey Key { get; set; }
  public string? Name { get; set; }
  public string? ProductId { get; set; }
  public int Amount { get; set; }
  public string? TrackingCode { get; set; }
  public DateTime? DeliveryDateTime { get; set; }
  public VersandartDto Delivery { get; set; }
  public BenutzerKey WawiUser { get; set; }
}
