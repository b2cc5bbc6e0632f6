using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.License;

/// <summary>
/// Encapsulates license information of a Wawi account.
/// </summary>
[DataContract(Name = nameof(LicenseDto))]
public class LicenseDto : IDeepCloneable<LicenseDto>
{
    /// <summary>
    /// Parameterless constructor for serializers and object initializers.
    /// </summary>
    public LicenseDto()
    {
    }

    /// <summary>
    /// Copy constructor used by DeepClone. The byte arrays are assigned by reference, so the clone
    /// shares Lizenzen and Signatur with the source.
    /// </summary>
    public LicenseDto(LicenseDto licenseDto)
    {
        AuthId = licenseDto.AuthId;
        AuthToken = licenseDto.AuthToken;
        Datum = licenseDto.Datum;
        Lizenzen = licenseDto.Lizenzen;
        Signatur = licenseDto.Signatur;
        // Datum is assigned a second time with the same value.
        Datum = licenseDto.Datum;
    }

    /// <summary>
    /// Gets or sets the license authentication id.
    /// </summary>
    [DataMember(Name = "AuthId")]
    public string? AuthId { get; set; }


    /// <summary>
    /// Gets or sets the license authentication token.
    /// </summary>
    [DataMember(Name = "AuthToken")]
    public string? AuthToken { get; set; }


    /// <summary>
    /// Gets or sets the license data.
    /// </summary>
    [DataMember(Name = "Lizenzen")]
    public byte[]? Lizenzen { get; set; }


    /// <summary>
    /// Gets or sets the license signature.
    /// </summary>
    [DataMember(Name = "Signatur")]
    public byte[]? Signatur { get; set; }


    /// <summary>
    /// Gets or sets the date of the license information.
    /// </summary>
    [DataMember(Name = "Datum")]
    public DateTime Datum { get; set; }

    /// <inheritdoc cref="IDeepCloneable{TModel}" />
    public LicenseDto DeepClone()
    {
        // The result shares its byte arrays with this instance; changing array contents changes
        // both.
        return new(this);
    }
}
