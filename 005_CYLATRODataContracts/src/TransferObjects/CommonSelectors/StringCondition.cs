/*
 * Text comparison operators for string filters, marked for data contract serialization and given
 * localized labels through the Resources class.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

/// <summary>
/// Each Display attribute names a Resources property through nameof, so a missing entry fails to
/// compile, and DisplayAttribute.GetName returns the localized text at runtime.
/// </summary>
[Serializable]
[DataContract(Name = "StringCondition")]
public enum StringCondition
{
    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.StringCondition_Displayname_StartsWith))]
    StartsWith,

    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.StringCondition_Displayname_Contains))]
    Contains,

    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.StringCondition_Displayname_EndsWith))]
    EndsWith,

    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.StringCondition_Displayname_Equals))]
    Equals,

    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = nameof(Resources.StringCondition_Displayname_NotEqual))]
    NotEqual
}
