/*
 * Describes one eBay listing as a data contract: item id, environment name, site key and listing
 * page. Member names are pinned via nameof, and the class is excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Ebay;

[DataContract(Name = nameof(EbayListingInfoDto))]
[ExcludeFromCodeCoverage]
public class EbayListingInfoDto
{
    [DataMember(Name = nameof(EbayItemId))]
    public string EbayItemId { get; set; }

    [DataMember(Name = nameof(Environment))]
    public string Environment { get; set; }

    [DataMember(Name = nameof(EbaySiteKey))]
    public EbaySiteKey EbaySiteKey { get; set; }

    [DataMember(Name = nameof(ListingPage))]
    public string ListingPage { get; set; }
}
