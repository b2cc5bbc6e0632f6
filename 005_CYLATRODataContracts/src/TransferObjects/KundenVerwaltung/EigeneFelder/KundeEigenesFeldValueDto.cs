/*
 * Holds one customer's stored value for a custom field, linked through customer and field keys,
 * with four typed value slots.
 */
using CYLATRO.Data.Contracts.Keys;
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.EigeneFelder;

public class KundeEigenesFeldValueDto
{
	public KundeEigenesFeldWertKey Key { get; set; }

	public KundeKey KundeKey { get; set; }

	public EigenesFeldKey EigenesFeldKey { get; set; }

	public string StringValue { get; set; }

	public int? IntegerValue { get; set; }

	public decimal? DecimalValue { get; set; }

	public DateTime? DateTimeValue { get; set; }

	/// <summary>
	/// MemberwiseClone makes a shallow copy, so members of reference type are shared with the
	/// original rather than rebuilt.
	/// </summary>
	public KundeEigenesFeldValueDto Clone()
	{
		return (KundeEigenesFeldValueDto) MemberwiseClone();
	}
}
