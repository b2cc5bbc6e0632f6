namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Auftragstyp-Enum
/// </summary>
public enum Auftragstyp
{
    /// <summary>
    /// Wert 0, Angebot
    /// </summary>
    [Description("Angebot")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AutragstypEnum_Angebot")]
    Angebot = 0,

    /// <summary>
    /// Wert 1, Auftrag
    /// </summary>
    [Description("Auftrag")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AutragstypEnum_Auftrag")]
    Auftrag = 1,

    /// <summary>
    /// Wert 2, Umlagerung/warenbewegung
    /// </summary>
    [Description("Umlagerung")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AutragstypEnum_Umlagerung")]
    Umlagerung = 2,

    /// <summary>
    /// Wert 3, Abonnement
    /// </summary>
    [Description("Abonnement")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AutragstypEnum_Abonnement")]
    Abonnement = 3,

    /// <summary>
    /// Wert 4, VCS
    /// </summary>
    [Description("VCS")]
    [System.Obsolete("Seit Wawi 1.6 veraltet", error: true)]
    VCS = 4,

    /// <summary>
    /// Wert 5, VCS lite
    /// </summary>
    [Description("VCS lite")]
    [System.Obsolete("Seit Wawi 1.6 veraltet", error: true)]
    VCSlite = 5,

    /// <summary>
    /// Wert 6, Produktionsauftrag
    /// </summary>
    [Description("Produktionsauftrag")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AutragstypEnum_Produktionsauftrag")]
    Produktionsauftrag = 6,

    /// <summary>
    /// Wert 7, Produktionsumlagerung
    /// </summary>
    [Description("Produktionsumlagerung")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AutragstypEnum_Produktionsumlagerung")]
    Produktionsumlagerung = 7,
}
