/*
 * Two sources without explicit values: Product is 0 and the default, Offer is 1.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;

public enum PositionNameSourceType
{
    Product,
    Offer
}
