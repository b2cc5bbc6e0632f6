/*
 * Carries a named profile for a remote connection as a data contract: server, catalog, a synonym
 * for the catalog, user and password, all as nullable strings.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Connection;

[DataContract(Name = nameof(RemoteConnectionProfileDto))]
public class RemoteConnectionProfileDto
{
    [DataMember]
    public string? ProfileName { get; set; }

    [DataMember]
    public string? Server { get; set; }

    [DataMember]
    public string? Catalog { get; set; }

    [DataMember]
    public string? CatalogSynonym { get; set; }

    [DataMember]
    public string? User { get; set; }

    [DataMember]
    public string? Password { get; set; }
}
