/*
 * Carries a named database connection profile as a data contract: server, user, password,
 * description and the last selected Mandant, all as optional strings.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Connection;

[DataContract(Name = nameof(ConnectionProfileDto))]
public class ConnectionProfileDto
{
    [DataMember] public string? ProfileName { get; set; }

    [DataMember] public string? LastSelectedMandant { get; set; }

    [DataMember] public string? DbServer { get; set; }

    [DataMember] public string? DbUser { get; set; }

    [DataMember] public string? DbPassword { get; set; }

    [DataMember] public string? Description { get; set; }
}
