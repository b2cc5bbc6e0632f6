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
    Kein = 0,
    /// <summary>
    /// Ganzzahl
    /// </summary>
    [Display(Name = "Ganzzahl")]
    Ganzzahl = 1,
    /// <summary>
    /// Fließkommazahl
    /// </summary>
    [Display(Name = "Fließkommazahl")]
    FliesskommaZahl = 2,
    /// <summary>
    /// Freitext
    /// </summary>
    [Display(Name = "Freitext")]
    Text = 3,
    /// <summary>
    /// Checkbox
    /// </summary>
    [Display(Name = "Checkbox")]
    Checkbox = 4,
    /// <summary>
    /// Wertliste
    /// </summary>
    [Display(Name = "Wertliste")]
    Liste = 5,
    /// <summary>
    /// Webseite (Url)
    /// </summary>
    [Display(Name = "Webseite (Url)")]
    Url = 6,
    /// <summary>
    /// MailAdresse
    /// </summary>
    [Display(Name = "E-Mail")]
    EMail = 7,
    /// <summary>
    /// Telefonnummer
    /// </summary>
    [Display(Name = "Telefonnummer")]
    TelNr = 8,
    /// <summary>
    /// Land (ISO)
    /// </summary>
    [Display(Name = "Land (Iso)")]
    LandIso = 9,
    /// <summary>
    /// Preis
    /// </summary>
    [Display(Name = "Preis")]
    Preis = 10,
    /// <summary>
    /// Datum
    /// </summary>
    [Display(Name = "Datum")]
    Datum = 11,
    /// <summary>
    /// Kurztext
    /// </summary>
    [Display(Name = "KurzText")]
    KurzText = 12,
}
