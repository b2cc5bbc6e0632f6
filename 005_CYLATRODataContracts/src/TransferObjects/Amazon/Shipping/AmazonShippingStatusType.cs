/*
 * Amazon order shipping states; Unshipped is the default value 0.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.Shipping
{
    public enum AmazonShippingStatusType
    {
        Unshipped = 0,
        Shipped = 1,
        PartShipped = 2,
        Fba = 3,
        Taken = 4,
    }
}
