/*
 * Fields the customer search can target, each numbered explicitly with a localized name and
 * description from Resources.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

/// <summary>
/// Numbering starts at 1, so default(KundeSucheFeld), an unset field, is 0 and matches no member;
/// Enum.IsDefined returns false for it.
/// </summary>
public enum KundeSucheFeld
{
    /// <summary>
    /// Both Name and Description are Resources property names passed through nameof, so renaming or
    /// removing an entry breaks the build, and DisplayAttribute.GetName and GetDescription return
    /// the localized strings at runtime.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_Name), Description = nameof(Resources.KundeSucheFeld_Description_Name))]
    [EnumMember]
    Name = 1,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_Firma), Description = nameof(Resources.KundeSucheFeld_Description_Firma))]
    [EnumMember]
    Firma = 2,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_Zusatz), Description = nameof(Resources.KundeSucheFeld_Description_Zusatz))]
    [EnumMember]
    Zusatz = 3,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_EMail), Description = nameof(Resources.KundeSucheFeld_Description_EMail))]
    [EnumMember]
    EMail = 4,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_EbayName), Description = nameof(Resources.KundeSucheFeld_Description_EbayName))]
    [EnumMember]
    EbayName = 5,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_Tel), Description = nameof(Resources.KundeSucheFeld_Description_Tel))]
    [EnumMember]
    Tel = 6,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_USTID), Description = nameof(Resources.KundeSucheFeld_Description_USTID))]
    [EnumMember]
    USTID = 7,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_Strasse), Description = nameof(Resources.KundeSucheFeld_Description_Strasse))]
    [EnumMember]
    Strasse = 8,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_Ort), Description = nameof(Resources.KundeSucheFeld_Description_Ort))]
    [EnumMember]
    Ort = 9,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_PLZ), Description = nameof(Resources.KundeSucheFeld_Description_PLZ))]
    [EnumMember]
    PLZ = 10,

    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_KundenNr), Description = nameof(Resources.KundeSucheFeld_Description_KundenNr))]
    [EnumMember]
    KundenNr = 11,

    /// <summary>
    /// Mobil takes 12 after KundenNr rather than sitting next to Tel at 6, so numeric order is not
    /// grouping order; the next free value is 13.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.KundeSucheFeld_Name_Mobil), Description = nameof(Resources.KundeSucheFeld_Description_Mobil))]
    [EnumMember]
    Mobil = 12
}
