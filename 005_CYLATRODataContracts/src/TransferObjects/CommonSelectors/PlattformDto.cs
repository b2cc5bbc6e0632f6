/*
 * Carries a platform as a data contract: its key, Bezeichnung, an online flag and an integer Typ.
 * It is deep-cloned through a public copy constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract(Name = nameof(PlattformDto))]
public class PlattformDto : IDeepCloneable<PlattformDto>
{
    public PlattformDto()
    {
    }

    public PlattformDto(PlattformDto plattformDto)
    {
        PlattformKey = plattformDto.PlattformKey;
        Bezeichnung = plattformDto.Bezeichnung;
        IstInet = plattformDto.IstInet;
        Typ = plattformDto.Typ;
    }

    [DataMember(Name = nameof(PlattformKey))]
    public PlattformKeyContract PlattformKey { get; set; }

    [DataMember(Name = nameof(Bezeichnung))]
    public string Bezeichnung { get; set; }

    /// <summary>
    /// Serialized as Onlineplattform rather than IstInet, so renaming the property leaves the name
    /// on the wire unchanged.
    /// </summary>
    [DataMember(Name = "Onlineplattform")]
    public bool IstInet { get; set; }

    /// <summary>
    /// Serialized under the name Typisierung instead of Typ.
    /// </summary>
    [DataMember(Name = "Typisierung")]
    public int Typ { get; set; }

    /// <inheritdoc cref="IDeepCloneable{TModel}" />
    public PlattformDto DeepClone()
    {
        return new(this);
    }
}
