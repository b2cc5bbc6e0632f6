using System.ComponentModel.DataAnnotations;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Dynamisch;

/// <summary>
/// Die dynamischen Zeitraum-Templates
/// </summary>
public enum DynamischeTypen
{
    /// <summary>
    /// Letzten N Tage
    /// </summary>
    [Display(Name = "Zeitraum_Dynamisch_Value_Tage",
        ResourceType = typeof(AuswertungsEinstellungenResources))]
    Tag = 1,
    /// <summary>
    /// Letzten N Monate
    /// </summary>
    [Display(Name = "Zeitraum_Dynamisch_Value_Monate",
        ResourceType = typeof(AuswertungsEinstellungenResources))]
    Monat = 2,
    /// <summary>
    /// Letzten N Jahre
    /// </summary>
    [Display(Name = "Zeitraum_Dynamisch_Value_Jahre",
        ResourceType = typeof(AuswertungsEinstellungenResources))]
    Jahr = 3
}
