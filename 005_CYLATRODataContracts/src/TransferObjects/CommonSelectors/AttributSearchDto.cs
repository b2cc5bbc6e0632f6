/*
 * Carries an attribute's key together with its AttributName and its Gruppe value as a data
 * contract for selection lists.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract]
public class AttributSearchDto
{
    [DataMember] public AttributKeyContract AttributKey { get; set; }

    [DataMember] public string? AttributName { get; set; }

    [DataMember] public string? Gruppe { get; set; }
}
