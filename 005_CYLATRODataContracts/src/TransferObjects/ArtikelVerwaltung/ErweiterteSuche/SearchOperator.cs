/*
 * Text-match operators for the article search, named and described through localized Resources
 * entries.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using CYLATRO.Data.Contracts.Properties;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

[Serializable]
[DataContract(Name = "SearchOperator")]
public enum SearchOperator
{
    /// <summary>
    /// StartsWith is 46 and Contains is 48; any other integer, 47 included, casts to an undefined
    /// value, so these numbers must stay fixed wherever the operator travels as an integer.
    /// </summary>
    [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.Artikelliste_ArtikelSuchen_Surchoperator_BeginntMit_Title),
            Description = nameof(Resources.Artikelliste_ArtikelSuchen_Surchoperator_BeginntMit_Description)
        )]
    [EnumMember]
    StartsWith = 46,

    [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.Artikelliste_ArtikelSuchen_Surchoperator_Enthaelt_Title),
            Description = nameof(Resources.Artikelliste_ArtikelSuchen_Surchoperator_Enthaelt_Description)
        )]
    [EnumMember]
    Contains = 48
}
