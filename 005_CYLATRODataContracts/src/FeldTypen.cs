using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts
{
	/// <summary>
	/// The numeric values may be stored or exchanged, so keep existing numbers unchanged.
	/// </summary>
	[DataContract(Name = "FeldTypen")]
	public enum FeldTypen
	{
		Kein = 0,
		Ganzzahl = 1,
		FliesskommaZahl = 2,
		Text = 3,
		Checkbox = 4,
		Liste = 5,
		URL = 6,
		EMail = 7,
		TelNr = 8,
		LandIso = 9,
		Preis = 10,
		Datum = 11,
		KurzText = 12
	}
}
