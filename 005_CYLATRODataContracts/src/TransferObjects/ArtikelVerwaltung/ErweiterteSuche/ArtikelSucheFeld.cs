namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;

using CYLATRO.Data.Contracts.Properties;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Artikelsuchfelder erweiterte Suche
/// </summary>
public enum ArtikelSucheFeld
{
    /// <summary>
    /// Suche nach Artikelnummern
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Artikelnummer_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Artikelnummer_Description)
    )]
    [EnumMember]
    Artikelnummer,

    /// <summary>
    /// Suche nach EAN
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Ean_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Ean_Description)
    )]
    [EnumMember]
    EAN,

    /// <summary>
    /// Suche nach Hersteller-Artikelnummern
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Han_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Han_Description)
    )]
    [EnumMember]
    HAN,

    /// <summary>
    /// Suche nach UPC
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Upc_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Upc_Description)
    )]
    [EnumMember]
    UPC,

    /// <summary>
    /// Suche nach ISBN
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Isbn_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Isbn_Description)
    )]
    [EnumMember]
    ISBN,

    /// <summary>
    /// Suche nach Artikelbezeichnung
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Bezeichnung_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Bezeichnung_Description)
    )]
    [EnumMember]
    Name,

    /// <summary>
    /// Suche nach Gebinde-EAN
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_EanGebinde_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_EanGebinde_Description)
    )]
    [EnumMember]
    Gebinde,

    /// <summary>
    /// Suche nach ASIN
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Asin_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Asin_Description)
    )]
    [EnumMember]
    ASIN,

    /// <summary>
    /// Suche nach Lieferanten-Artikelnummer
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_LiefArtNr_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_LiefArtNr_Description)
    )]
    [EnumMember]
    LiefArtNr,

    /// <summary>
    /// Suche nach Gebinde-UPC
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_UpcGebinde_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_UpcGebinde_Description)
    )]
    [EnumMember]
    GebindeUPC,

    /// <summary>
    /// Suche nach Amazon-FNSKU
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Fnsku_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_Fnsku_Description)
    )]
    [EnumMember]
    FNSKU,

    /// <summary>
    /// Suche nach Fulfillment-Id
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_FullfillmentId_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_FullfillmentId_Description)
    )]
    [EnumMember]
    JFSKU,

    /// <summary>
    /// Suche nach Stücklisten-Subsetnummer
    /// </summary>
    [Display(
        ResourceType = typeof(Resources),
        Name = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_SubsetNumber_Title),
        Description = nameof(Resources.Artikelliste_ArtikelSuchen_Suchfeld_SubsetNumber_Description)
    )]
    [EnumMember]
    SubsetNumber
}
