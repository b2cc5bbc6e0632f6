/*
 * Identifies one custom field by key, name and group for the extended customer search.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[DataContract(Name = "EigenesFeldSearchDto")]
public class EigenesFeldSearchDto : IDeepCloneable<EigenesFeldSearchDto>
{
    public EigenesFeldSearchDto() { }
    /// <summary>
    /// Copies all three data members by direct assignment; DeepClone relies on this constructor, so
    /// any data member added to the class has to be copied here too or clones will lack it.
    /// </summary>
    public EigenesFeldSearchDto( EigenesFeldSearchDto eigenesFeldSearchDto )
    {
        EigenesFeldKey = eigenesFeldSearchDto.EigenesFeldKey;
        Gruppe = eigenesFeldSearchDto.Gruppe;
        Name = eigenesFeldSearchDto.Name;
    }

    [DataMember(Name = "EigenesFeldKey")]
    public EigenesFeldKey EigenesFeldKey { get; set; }

    [DataMember(Name = "Name")]
    public string Name { get; set; }

    [DataMember(Name = "Gruppe")]
    public string Gruppe { get; set; }

    public EigenesFeldSearchDto DeepClone()
    {
        return new EigenesFeldSearchDto( this );
    }
}
