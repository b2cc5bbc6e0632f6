/*
 * Lists the platforms marked as having pictures (nBilder = 1). It then stores the chosen
 * platform's number in the eBay user's nBildPlattform column.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Ebay
{
    /// <summary>Lets an eBay user use the product pictures of another platform (dbo.ebay_user.nBildPlattform).</summary>
    public sealed class EbayPictureService : IEbayPictureService
    {
        public IEnumerable<IOutputWayModel> GetAllPlattformsForProductPictures()
            => Sql.Rows("SELECT nPlattform, cName FROM dbo.tPlattform WHERE nBilder = 1").Rows.Cast<DataRow>()
                .Select(row => new OutputWay { Plattform = row.Field<int>("nPlattform"), Name = row.Field<string>("cName") }).ToList();

        /// <summary>
        /// The model is cast to OutputWay to read its platform number. Any other IOutputWayModel
        /// implementation therefore throws InvalidCastException.
        /// </summary>
        public void ActivatePicturesForEbayUser(EbayUserKey ebayUserKey, IOutputWayModel outputWay)
            => Sql.Execute("UPDATE dbo.ebay_user SET nBildPlattform = @nPlattform WHERE kEbayUser = @kEbayUser",
                new cylatroDBParameter("@nPlattform", ((OutputWay)outputWay).Plattform), new cylatroDBParameter("@kEbayUser", ebayUserKey.kEbayUser));
    }
}
