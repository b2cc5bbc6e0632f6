/*
 * Thirteen data-contract enum values, 0 through 12, each marked EnumMember so
 * DataContractSerializer writes them by member name.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts
{
	[DataContract(Name = "FeldTypen")]
	public enum FeldTypen
	{
		/// <summary>
		/// Kein, being zero, is the default of unset fields.
		/// </summary>
		[EnumMember]
		Kein = 0,
		[EnumMember]
		Ganzzahl = 1,
		[EnumMember]
		FliesskommaZahl = 2,
		[EnumMember]
		Text = 3,
		[EnumMember]
		Checkbox = 4,
		[EnumMember]
		Liste = 5,
		[EnumMember]
		URL = 6,
		[EnumMember]
		EMail = 7,
		[EnumMember]
		TelNr = 8,
		[EnumMember]
		LandIso = 9,
		[EnumMember]
		Preis = 10,
		[EnumMember]
		Datum = 11,
		[EnumMember]
		KurzText = 12
	}
}
