/*
 * Ascending (0) or descending (1) sort direction for mobile lists.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
    public enum MobileSortDirection
    {
        ASC = 0,
        DESC = 1,
    }
}
