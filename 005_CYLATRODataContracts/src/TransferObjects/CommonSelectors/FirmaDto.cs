using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;


/// <summary>
/// Client Transferstructure for Firma.
/// </summary>
[DataContract]
public class FirmaDto
{
	/// <summary>
	/// GetEmptyDto
	/// </summary>
	public static FirmaDto Empty { get; } = new() { Key = FirmaKey.Empty };
    /// <summary>
    /// Empty is a single shared static instance with settable members, so changing it affects every
    /// user of FirmaDto.Empty.
    /// </summary>
    [DataMember]
	public FirmaKeyContract Key { get; set; }

	/// <summary>
	/// Gets or sets the name of the company.
	/// </summary>
	[DataMember]
	public string? Name { get; set; }

	/// <summary>
	/// Gets or sets a value that indicates whether the company is active.
	/// </summary>
	[DataMember]
	public bool IstAktiv { get; set; }

	/// <summary>
	/// Gets or sets the ISO code of the country.
	/// </summary>
	[DataMember]
	public string? LandIso { get; set; }
}
