/*
 * Lists three modes, each with a localized display name read from the Resources class and a fixed
 * German description; explicit values 0 to 2 tie each integer to its name.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;

public enum VcsModus
{
    /// <summary>
    /// Using nameof means a renamed or missing resource property fails at compile time.
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Verkaufskanaele_Amazon_VCSModus_AutomatischMitUploadVonRechnungen))]
    [Description("VCS, VCS-Lite und IDU")]
    AutomatischMitUploadVonRechnungen = 0,    
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Verkaufskanaele_Amazon_VCSModus_NutzungVonExternemToolZurRechnungsstellung))]
    [Description("nIstExterneRechnung = true, kein VCS, kein VCS-Lite und kein IDU")]
    NutzungVonExternemToolZurRechnungsstellung = 1,
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Verkaufskanaele_Amazon_VCSModus_Deaktivieren))]
    [Description("Normale Wawi-Aufträge/-Rechnungen")]
    Deaktivieren = 2
}
