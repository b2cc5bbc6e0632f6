using System;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager;

/// <summary>
/// IsWms has no DataMember attribute, unlike the inherited members, and defaults to false.
/// </summary>
[Serializable]
public class MobileWarenLagerDto : MobileWarenLagerBaseDto
{
    /// <summary>
    /// gibt an, ob das Lager von WMS unterstützt werden kann.
    /// </summary>
    public bool IsWms { get; set; }
}
