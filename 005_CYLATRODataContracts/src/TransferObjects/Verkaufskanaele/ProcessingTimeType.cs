namespace CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Properties;

/// <summary>
/// Quelle der Bearbeitungszeit
/// </summary>
public enum ProcessingTimeType
{
    /// <summary>
    /// Bearbeitungszeit aus Angebot
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "Verkaufskanaele_Amazon_Bearbeitungszeit_BearbeitungszeitAusAngebot")]
    FixedProcesssingTime = 0,

    /// <summary>
    /// Bearbeitungszeit + Beschaffungszeit vom Artikel
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "Verkaufskanaele_Amazon_Bearbeitungszeit_BearbeitungszeitPlusBeschaffungszeitVomArtikel")]
    ProcesssingTimePlusLead = 1,

    /// <summary>
    /// Standardwert
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "Verkaufskanaele_Amazon_Bearbeitungszeit_Standardwert")]
    StandardValue = 2,
}
