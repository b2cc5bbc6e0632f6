using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Sync.Core.Services.Pos;

/// <summary>
/// The step at which the synchronisation of a POS sale failed (0: none).
/// </summary>
public enum PosStepType
{
    [Display(Name = "Auftrag anlegen")]
    Auftrag = 1,

    [Display(Name = "Zahlung buchen")]
    Zahlung = 2,

    [Display(Name = "Lieferschein erstellen")]
    Lieferschein = 3,

    [Display(Name = "Rechnung erstellen")]
    Rechnung = 4,
}
