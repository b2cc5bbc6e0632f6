namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

#pragma warning disable SA1602, SA1512
/// <summary>
/// Enum, die einen Wert kWawiZahlung Status angibt.
/// </summary>
public enum ZahlungStatus
{
    /// <summary>
    /// Deprecated!
    /// Es ist noch nichts bezahlt.
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "ZahlungStatus_Unbezahlt")]
    Unbezahlt = 0,

    /// <summary>
    /// Es ist schon etwas bezahlt aber nicht alles.
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "ZahlungStatus_Teilbezahlt")]
    Teilbezahlt = 1,

    /// <summary>
    /// Es ist vollständig bezahlt.
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "ZahlungStatus_Vollbezahlt")]
    Vollbezahlt = 2,

    /// <summary>
    /// Status could not be determined. Value 3 lies above Vollbezahlt but is no further payment
    /// stage, so ordered checks such as &gt;= Teilbezahlt would also match it; test for it
    /// explicitly.
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "ZahlungStatus_NichtErmittelbar")]
    NichtErmittelbar = 3
}
#pragma warning restore
