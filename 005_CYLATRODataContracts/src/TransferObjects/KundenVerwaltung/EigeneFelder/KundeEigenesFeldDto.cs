/*
 * Combines one custom field's definition (group, name, description, display mode, type and sort
 * position) with a customer's value for it, held in one of four typed slots whose nullable members
 * show absence as null.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Attribute;
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.EigeneFelder;

public class KundeEigenesFeldDto
{
	public EigenesFeldKey EigenesFeldKey { get; set; }

	public string Group { get; set; }

	public string Name { get; set; }

	public string Description { get; set; }

	public EigenesFeldDisplayMode DisplayMode { get; set; }

	public FeldTyp Type { get; set; }

	public int Sort { get; set; }

	public KundeEigenesFeldWertKey WertKey { get; set; }

	public KundeKey KundeKey { get; set; }

	public string StringValue { get; set; }

	public int? IntegerValue { get; set; }

	public decimal? DecimalValue { get; set; }

	public DateTime? DateTimeValue { get; set; }
}
