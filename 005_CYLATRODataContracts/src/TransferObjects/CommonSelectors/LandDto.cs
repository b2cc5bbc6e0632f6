/*
 * Carries one country as a data contract: its Iso, ISO3 and numeric ISO codes, names in three
 * languages, continent, currency, default culture and an EU membership flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

/// <summary>
/// Client Transferstructure for Country.
/// </summary>
[DataContract]
public class LandDto
{
    /// <summary>
    /// Gets or sets the default culture of the country.
    /// </summary>
    [DataMember]
    public string? DefaultCulture { get; set; }

    [DataMember]
    public string ISO3 { get; set; }

    /// <summary>
    /// Held as an int, so the leading zeros of a three-digit numeric code such as 040 are not kept
    /// and it reads as 40.
    /// </summary>
    [DataMember]
    public int IsoNumeric { get; set; }

    [DataMember]
    public string? Iso { get; set; }

    [DataMember]
    public bool IstEuLand { get; set; }

    [DataMember]
    public string? Kontinent { get; set; }

    [DataMember]
    public string? Name { get; set; }

    [DataMember]
    public string? NameEnglish { get; set; }

    [DataMember]
    public string? NameFranzoesisch { get; set; }

    [DataMember]
    public string Waehrung { get; set; }
}
