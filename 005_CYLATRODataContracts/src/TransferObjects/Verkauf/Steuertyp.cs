namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

#pragma warning disable SA1602, SA1508, SA1512
/// <summary>
/// Klassifiziert den Steuertyp eines Auftrags
/// </summary>
public enum Steuertyp
{
    /// <summary>Keine Steuerbefreiung - wird der Deutschen USt zugerechnet</summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "SteuertypEnum_KeineSteuerbefreiung_DisplayName")]
    [Description("KeineSteuerbefreiung")]
    KeineSteuerbefreiung = 0,

    /// <summary>Umsatzsteuerbefreit durch Innergemeinschaftliche Lieferung (IGL)</summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "SteuertypEnum_UmsatzsteuerfreiIGL_DisplayName")]
    [Description("UmsatzsteuerfreiIGL")]
    UmsatzsteuerfreiIGL = 10,

    /// <summary>Umsatzsteuerbefreit durch Reverse-Charge-Verfahren</summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "SteuertypEnum_UmsatzsteuerfreiReverseChargeVerfahren_DisplayName")]
    [Description("UmsatzsteuerfreiReverseChargeVerfahren")]
    UmsatzsteuerfreiReverseChargeVerfahren = 15,

    /// <summary>Umsatzsteuerbefreit, Anderes Land außerhalb der EU</summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "SteuertypEnum_UmsatzsteuerfreiNichtEU_DisplayName")]
    [Description("UmsatzsteuerfreiNichtEU")]
    UmsatzsteuerfreiNichtEU = 20,

    /// <summary>Umsatzsteuerbefreit, manuell festgelegt</summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "SteuertypEnum_UmsatzsteuerfreiManuell_DisplayName")]
    [Description("UmsatzsteuerfreiManuell")]
    UmsatzsteuerfreiManuell = 25,
}
#pragma warning restore
