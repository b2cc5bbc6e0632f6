/*
 * Carries a customer group as a data contract whose member names are pinned with nameof, so
 * renaming a property also changes its name on the wire. Besides the key and name, it holds
 * integer Standard, ShopLogin and NettoPreis values and a decimal Rabatt. DeepClone produces a
 * copy through a private copy constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract(Name = nameof(KundenGruppeDto))]
public class KundenGruppeDto : IDeepCloneable<KundenGruppeDto>
{
    public KundenGruppeDto()
    {
    }

    /// <summary>
    /// Private, so copies are made only through DeepClone. It assigns all six properties as they
    /// are, including the key, which is not rebuilt. Any property added later must also be copied
    /// here, or clones will carry its default value.
    /// </summary>
    private KundenGruppeDto(KundenGruppeDto kundenGruppeDto)
    {
        KundenGruppeKey = kundenGruppeDto.KundenGruppeKey;
        Name = kundenGruppeDto.Name;
        Standard = kundenGruppeDto.Standard;
        ShopLogin = kundenGruppeDto.ShopLogin;
        NettoPreis = kundenGruppeDto.NettoPreis;
        Rabatt = kundenGruppeDto.Rabatt;
    }

    [DataMember(Name = nameof(KundenGruppeKey))]
    public KundenGruppeKeyContract KundenGruppeKey { get; set; }

    /// <summary>
    /// Dispaly Name
    /// </summary>
    [DataMember(Name = nameof(Name))]
    [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
    public string? Name { get; set; }

    /// <summary>
    /// Wert des Standard Datenbankfeldes
    /// </summary>
    [DataMember(Name = nameof(Standard))]
    public int Standard { get; set; }

    /// <summary>
    /// Dispaly Name shop Login
    /// </summary>
    [DataMember(Name = nameof(ShopLogin))]
    [System.ComponentModel.DataAnnotations.Display(Name = "Shop Login")]
    public int ShopLogin { get; set; }

    /// <summary>
    /// Dispaly Name Netto Preis
    /// </summary>
    [DataMember(Name = nameof(NettoPreis))]
    [System.ComponentModel.DataAnnotations.Display(Name = "Netto Preis")]
    public int NettoPreis { get; set; }

    /// <summary>
    /// Wert des Rabatt Datenbankfeldes
    /// </summary>
    [DataMember(Name = nameof(Rabatt))]
    [System.ComponentModel.DataAnnotations.Display(Name = "Rabatt")]
    public decimal Rabatt { get; set; }

    /// <inheritdoc cref="IDeepCloneable{TModel}" />
    public KundenGruppeDto DeepClone()
    {
        // Target-typed new calls the private copy constructor with this instance.
        return new(this);
    }
}
