using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Amazon.Contracts.Berichte;

/// <summary>
/// The period of a report relative to its request.
/// </summary>
public enum BerichtRelativerZeitraum : byte
{
    [Display(Name = "Keiner")]
    Keiner,

    [Display(Name = "Letzter Tag")]
    LetzterTag,

    [Display(Name = "Letzte Woche")]
    LetzteWoche,

    [Display(Name = "Letzter Monat")]
    LetzterMonat
}
