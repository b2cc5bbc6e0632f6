/*
 * Carries a supplier, its key and Firma name, as a data contract, with a deep clone built by a
 * private copy constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract(Name = nameof(LieferantDto))]
public class LieferantDto : IDeepCloneable<LieferantDto>
{
    public LieferantDto()
    {
    }

    private LieferantDto(LieferantDto lieferantDto)
    {
        LieferantKey = lieferantDto.LieferantKey;
        Firma = lieferantDto.Firma;
    }

    /// <summary>
    /// Init-only, so once construction is finished, code can set the key only through an object
    /// initializer or the copy constructor.
    /// </summary>
    [DataMember(Name = nameof(LieferantKey))]
    public LieferantKeyContract LieferantKey { get; init; }

    [DataMember(Name = nameof(Firma))]
    public string? Firma { get; set; }


    /// <inheritdoc cref="IDeepCloneable{TModel}" />
    public LieferantDto DeepClone()
    {
        return new(this);
    }
}
