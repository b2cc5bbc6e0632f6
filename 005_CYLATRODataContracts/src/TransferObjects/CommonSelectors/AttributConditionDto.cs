using System;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

/// <summary>
/// Beschreibt die Suchbedingung für einen Attributwert.
/// </summary>
[Serializable]
[DataContract(Name = "AttributConditionDto")]
public class AttributConditionDto
{
    /// <summary>
    /// Key des zu durchsuchenden Attributes.
    /// </summary>
    [DataMember(Name = "AttributKey")]
    public AttributKeyContract AttributKey { get; set; }
    /// <summary>
    /// Suchbedingung für Text
    /// </summary>
    [DataMember(Name="StringCondition")]
    public StringCondition StringCondition { get; set; }
    /// <summary>
    /// Wert der gesucht werden soll.
    /// </summary>
    [DataMember(Name = "SearchValue")]
    public string? SearchValue { get; set; }
}
