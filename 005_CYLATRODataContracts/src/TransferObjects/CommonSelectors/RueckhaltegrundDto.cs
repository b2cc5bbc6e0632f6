/*
 * Carries a Rueckhaltegrund entry, a key and a Bezeichnung, as a data contract, with a deep clone
 * made through the public copy constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract]
public class RueckhaltegrundDto : IDeepCloneable<RueckhaltegrundDto>
{
    public RueckhaltegrundDto()
    {
    }

    public RueckhaltegrundDto(RueckhaltegrundDto other)
    {
        Bezeichnung = other.Bezeichnung;
        // Rebuilds the key from the source's kRueckhalteGrund value, giving the copy its own key.
        RueckhaltegrundKey = new RueckhaltegrundKeyContract(other.RueckhaltegrundKey.kRueckhalteGrund);
    }

    [DataMember] public RueckhaltegrundKeyContract RueckhaltegrundKey { get; set; }

    [DataMember] public string Bezeichnung { get; set; }

    /// <inheritdoc cref="IDeepCloneable{TModel}" />
    public RueckhaltegrundDto DeepClone()
    {
        return new(this);
    }
}
