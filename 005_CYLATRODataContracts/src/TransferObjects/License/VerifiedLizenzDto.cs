/*
 * Holds the result of a license check: key, application type, active flag, a Limited value, extra
 * text, requirements, creation and expiry dates, and the license product. The dates and most
 * reference members are nullable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using License = CYLATRO.Data.Contracts.TransferObjects.License;
namespace CYLATRO.Data.Contracts.TransferObjects.License;

[DataContract]
public class VerifiedLizenzDto
{
    public int LicenseKey { get; set; }
    public LicenseProductType ApplicationType { get; set; }
    public bool Active { get; set; }
    public int Limited { get; set; }
    public string? Additional { get; set; }
    public IDictionary<string, string>? Requirements { get; set; }
    public DateTime? Created { get; set; }
    public DateTime? Expires { get; set; }
    public LicenseProductDto? LicenseProduct { get; set; }
}
