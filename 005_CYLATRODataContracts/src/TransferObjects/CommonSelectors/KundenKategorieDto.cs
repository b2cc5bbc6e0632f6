/*
 * Carries a customer category, a key and a display name, as a data contract that can be
 * deep-cloned through its public copy constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract]
public class KundenKategorieDto : IDeepCloneable<KundenKategorieDto>
{
    public KundenKategorieDto()
    {
    }

    public KundenKategorieDto(KundenKategorieDto other)
    {
        Name = other.Name;
        // Builds a new key from the source key's kKundenKategorie value instead of assigning the
        // source key, so the clone holds its own key.
        KundenKategorieKey = new KundenKategorieKeyContract(other.KundenKategorieKey.kKundenKategorie);
    }

    [DataMember] public KundenKategorieKeyContract KundenKategorieKey { get; set; }

    /// <summary>
    /// Dispaly Name
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
    public string Name { get; set; }

    /// <inheritdoc cref="IDeepCloneable{TModel}" />
    public KundenKategorieDto DeepClone()
    {
        return new(this);
    }
}
