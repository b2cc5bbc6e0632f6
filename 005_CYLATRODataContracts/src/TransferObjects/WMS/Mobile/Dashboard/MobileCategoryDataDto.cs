/*
 * Generic pair that ties a category value of any type to a double Value.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Dashboard
{
    public class MobileCategoryDataDto<TCategoryEnum>
    {
        public TCategoryEnum CategorieType { get; set; }

        public double Value { get; set; }
    }
}
