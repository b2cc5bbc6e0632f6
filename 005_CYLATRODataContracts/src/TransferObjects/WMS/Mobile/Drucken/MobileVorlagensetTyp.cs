/*
 * Lists the kinds of template sets a mobile client can choose from, each with a display name. The
 * numbers are set explicitly and are not sequential.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Drucken;

/// <summary>
/// Speichert alle unterstützten Vorlagensetypen.
/// </summary>
public enum MobileVorlagensetTyp
{
    /// <summary>
    /// Zero makes None the default value of the enum.
    /// </summary>
    [Display(Name = "Kein")]
    None = 0,

    [Display(Name = "Artikeletikett")]
    ArtikelEtikett = 12,

    [Display(Name = "Lagerplatzetikett")]
    LagerplatzEtikett = 19,

    [Display(Name = "Boxenetiketten")]
    Boxenetiketten = 190,

    [Display(Name = "Versandetikett")]
    Versandetikett = 13
}
