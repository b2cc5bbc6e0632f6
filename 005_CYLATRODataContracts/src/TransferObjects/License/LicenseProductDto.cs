/*
 * Describes a license product by type, name, description and a string-to-string requirements map.
 * All properties are init-only and carry no DataMember attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using License = CYLATRO.Data.Contracts.TransferObjects.License;

namespace CYLATRO.Data.Contracts.TransferObjects.License;

[DataContract]
public class LicenseProductDto
{
    public LicenseProductType LicenseProductType { get; init; }
    public string Name { get; init; }
    public string Description { get; init; }   
    public string Type { get; init; }
    public IDictionary<string, string> Requirements { get; init; }
}
