/*
 * Carries a Merkmal and one of its values, each as a key plus a name, as a data contract for
 * searches. Member names are pinned through nameof. DeepClone goes through the public copy
 * constructor, which copies all four properties.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract(Name = nameof(MerkmalSearchDto))]
[ExcludeFromCodeCoverage]
public class MerkmalSearchDto : IDeepCloneable<MerkmalSearchDto>
{
    public MerkmalSearchDto()
    {
    }

    /// <summary>
    /// Public, so callers can copy without DeepClone. Both keys are assigned as they are, not
    /// rebuilt.
    /// </summary>
    public MerkmalSearchDto(MerkmalSearchDto merkmalSearchDto)
    {
        MerkmalName = merkmalSearchDto.MerkmalName;
        MerkmalKey = merkmalSearchDto.MerkmalKey;
        MerkmalWert = merkmalSearchDto.MerkmalWert;
        MerkmalWertKey = merkmalSearchDto.MerkmalWertKey;
    }

    [DataMember(Name = nameof(MerkmalKey))]
    public MerkmalKeyContract MerkmalKey { get; set; }

    [DataMember(Name = nameof(MerkmalWertKey))]
    public MerkmalWertKeyContract MerkmalWertKey { get; set; }

    [DataMember(Name = nameof(MerkmalName))]
    public string? MerkmalName { get; set; }

    [DataMember(Name = nameof(MerkmalWert))]
    public string? MerkmalWert { get; set; }

    /// <inheritdoc cref="IDeepCloneable{TModel}" />
    public MerkmalSearchDto DeepClone()
    {
        return new MerkmalSearchDto(this);
    }
}
