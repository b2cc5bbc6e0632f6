/*
 * Carries an eBay user, a key and a name, as a data contract. DeepClone returns a new instance
 * built by the public copy constructor.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Ebay;

[DataContract(Name = nameof(EbayUserDto))]
public class EbayUserDto : IDeepCloneable<EbayUserDto>
{
    public EbayUserDto()
    {
    }

    /// <summary>
    /// Copies the key as it is instead of rebuilding it.
    /// </summary>
    public EbayUserDto(EbayUserDto ebayUserDto)
    {
        EbayUserKey = ebayUserDto.EbayUserKey;
        Name = ebayUserDto.Name;
    }

    [DataMember(Name = nameof(EbayUserKey))]
    public EbayUserKeyContract EbayUserKey { get; set; }


    [DataMember(Name = nameof(Name))]
    public string Name { get; set; }

    public EbayUserDto DeepClone()
    {
        return new EbayUserDto(this);
    }
}
