/*
 * Carries one Mandant as a data contract: its key from the identity abstractions, a name and a
 * database name.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Connection;

[DataContract]
public class MandantDto
{
    [DataMember] public CYLATRO.Identity.Abstractions.MandantKey MandantKey { get; set; }

    [DataMember] public string? MandantName { get; set; }

    [DataMember] public string? MandantDatabase { get; set; }
}
