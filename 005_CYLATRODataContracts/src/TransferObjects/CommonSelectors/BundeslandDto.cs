/*
 * Carries one Bundesland as a data contract: its country ISO code, name and optional Kuerzel.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

[DataContract]
public class BundeslandDto
{
    [DataMember]
    public string LandIso { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string? Kuerzel { get; set; }
}
