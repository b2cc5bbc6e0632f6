namespace CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;

using System.ComponentModel.DataAnnotations;

/// <summary>
/// Mögliche Werte für die SCX SendBack Retouren
/// </summary>
public enum ScxRetoureWarningLimitValue
{
    /// <summary>
    /// 100
    /// </summary>
    [Display(Name = "100")]
    Hundert = 100,

    /// <summary>
    /// 250
    /// </summary>
    [Display(Name = "250")]
    Zweihunderfuenfzig = 250,

    /// <summary>
    /// 500
    /// </summary>
    [Display(Name = "500")]
    Fuenfhundert = 500,

    /// <summary>
    /// 1000
    /// </summary>
    [Display(Name = "1000")]
    Tausend = 1000,

    /// <summary>
    /// 2500
    /// </summary>
    [Display(Name = "2500")]
    Zweitausendfuenfhundert = 2500,
}
