using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Amazon.Contracts.Berichte;

/// <summary>
/// The status of a report request as the list shows it.
/// </summary>
public enum BerichtStatus : byte
{
    [Display(Name = "Neu")]
    Initial = 0,

    [Display(Name = "Aktiv")]
    Aktiv = 1,

    [Display(Name = "Inaktiv")]
    Inaktiv = 2
}
