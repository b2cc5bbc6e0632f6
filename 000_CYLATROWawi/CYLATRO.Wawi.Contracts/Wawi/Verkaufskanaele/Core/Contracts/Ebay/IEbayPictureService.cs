using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

/// <summary>
/// Product pictures for eBay users: which platforms' pictures can be used, and activating them.
/// </summary>
public interface IEbayPictureService
{
    IEnumerable<IOutputWayModel> GetAllPlattformsForProductPictures();

    void ActivatePicturesForEbayUser(EbayUserKey ebayUserKey, IOutputWayModel outputWay);
}
