using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Amazon.Contracts.Berichte;

/// <summary>
/// How often a scheduled Amazon report is requested.
/// </summary>
public enum BerichtIntervall : byte
{
    [Display(Name = "Keiner")]
    Keiner,

    [Display(Name = "Monatlich")]
    Monatlich
}
