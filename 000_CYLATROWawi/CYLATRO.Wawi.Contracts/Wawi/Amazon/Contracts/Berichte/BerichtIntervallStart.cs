using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Amazon.Contracts.Berichte;

/// <summary>
/// When a monthly Amazon report is first requested.
/// </summary>
public enum BerichtIntervallStart : byte
{
    [Display(Name = "Am Ersten des Monats")]
    AmErsten,

    [Display(Name = "Heute")]
    Today,

    [Display(Name = "Am Monatsende")]
    MonthEnd,

    [Display(Name = "Zur Monatsmitte")]
    MonthHalves
}
