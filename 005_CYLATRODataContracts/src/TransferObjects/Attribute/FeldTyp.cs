using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Attribute;
/// <summary>
/// FeldTyp Enum
/// </summary>
[DataContract(Name = "FeldTypen")]
public enum FeldTyp
{
    /// <summary>
    /// Kein Feldtyp
    /// </summary>
    [Display(Name = "Kein")]
    [EnumMember]
    Kein = 0,
    /// <summary>
    /// Ganzzahl
    /// </summary>
    [Display(Name = "Ganzzahl")]
    [EnumMember]
    Ganzzahl = 1,
    /// <summary>
    /// Fließkommazahl
    /// </summary>
    [Display(Name = "Fließkommazahl")]
    [EnumMember]
    FliesskommaZahl = 2,
    /// <summary>
    /// Freitext
    /// </summary>
    [Display(Name = "Freitext")]
    [EnumMember]
    Text = 3,
    /// <summary>
    /// Checkbox
    /// </summary>
    [Display(Name = "Checkbox")]
    [EnumMember]
    Checkbox = 4,
    /// <summary>
    /// Wertliste
    /// </summary>
    [Display(Name = "Wertliste")]
    [EnumMember]
    Liste = 5,
    /// <summary>
    /// Webseite (Url)
    /// </summary>
    [Display(Name = "Webseite (Url)")]
    [EnumMember]
    Url = 6,
    /// <summary>
    /// MailAdresse
    /// </summary>
    [Display(Name = "E-Mail")]
    [EnumMember]
    EMail = 7,
    /// <summary>
    /// Telefonnummer
    /// </summary>
    [Display(Name = "Telefonnummer")]
    [EnumMember]
    TelNr = 8,
    /// <summary>
    /// Land (ISO)
    /// </summary>
    [Display(Name = "Land (Iso)")]
    [EnumMember]
    LandIso = 9,
    /// <summary>
    /// Preis
    /// </summary>
    [Display(Name = "Preis")]
    [EnumMember]
    Preis = 10,
    /// <summary>
    /// Datum
    /// </summary>
    [Display(Name = "Datum")]
    [EnumMember]
    Datum = 11,
    /// <summary>
    /// Kurztext
    /// </summary>
    [Display(Name = "KurzText")]
    [EnumMember]
    KurzText = 12,
}
