/*
 * Five article-property filter options, each labelled through a Resources entry whose key comes
 * from nameof, so renaming a resource fails at compile time rather than at lookup.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using CYLATRO.Data.Contracts.Properties;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

/// <summary>
/// The values are implicit, from AktiveArtikel as 0 to Stuecklisten as 4, so inserting a member
/// mid-list shifts the number of every later member wherever it is stored as an integer.
/// </summary>
[Serializable]
[DataContract(Name = "EigenschaftFilterSettings")]
public enum EigenschaftFilterSettings
{
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Artikelliste_ArtikelFilter_ArtikelEigenschaft_AktiveArtikel))]
    [EnumMember]
    AktiveArtikel,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Artikelliste_ArtikelFilter_ArtikelEigenschaft_InaktiveArtikel))]
    [EnumMember]
    InaktiveArtikel,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Artikelliste_ArtikelFilter_ArtikelEigenschaft_Variationskombinationen))]
    [EnumMember]
    Variationskombinationen,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Artikelliste_ArtikelFilter_ArtikelEigenschaft_NurHauptzustand))]
    [EnumMember]
    NurHauptzustand,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Artikelliste_ArtikelFilter_ArtikelEigenschaft_Stuecklisten))]
    [EnumMember]
    Stuecklisten
}
