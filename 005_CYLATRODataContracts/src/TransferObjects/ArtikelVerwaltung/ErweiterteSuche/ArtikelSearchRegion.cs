/*
 * Search scope with three values, Global, Kategorie and UnterKategorie, numbered 0 to 2. Each
 * Display attribute gives both a title and a description as keys into the Resources class. The
 * DataContract has no Name, so the contract name defaults to the type name, and this enum carries
 * no Serializable attribute.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Properties;

    [DataContract]
    public enum ArtikelSearchRegion
    {
        [EnumMember]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_ArtikelSuchen_Surchregion_Global_Title", Description = "Artikelliste_ArtikelSuchen_Surchregion_Global_Beschreibung")]
        Global = 0,

        [EnumMember]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_ArtikelSuchen_Surchregion_InKategorie_Title", Description = "Artikelliste_ArtikelSuchen_Surchregion_InKategorie_Description")]
        Kategorie = 1,

        [EnumMember]
        [Display(ResourceType = typeof(Resources), Name = "Artikelliste_ArtikelSuchen_Surchregion_InUnterkategorie_Title", Description = "Artikelliste_ArtikelSuchen_Surchregion_InUnterkategorie_Description")]
        UnterKategorie = 2
    }
}
