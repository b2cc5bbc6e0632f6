/*
 * Identifies the kind of object a workflow refers to, with NichtVorhanden (-1) kept distinct from
 * Unbekannt (0), the default.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Workflow;

public enum WorkflowObjectId
{
	NichtVorhanden = -1,
	Unbekannt = 0,
	Artikel = 1,
	WarenlagerAusgang = 2,
	Lieferantenbestellung = 3,
	Eingangsrechnung = 4,
	Kunde = 5,
	Auftrag = 6,
	Lieferschein = 7,
	Rechnung = 8,
	Gutschrift = 9,
	Pickliste = 10,
	WarenlagerEingang = 11,
	Angebot = 12,
	Kategorie = 13,
	RetourePosition = 14,
	Retoure = 15,
	Versand = 16,
	Umlagerung = 17,
	Pick = 18,
	Lagerplatz = 19,
	Ticket = 20,
	StornoGutschrift = 21,
	StornoRechnung = 22,
	Zahlungen = 23,
	Zahlungsabgleich = 24,
	/// <summary>
	/// Ffn jumps to 61, leaving 25 to 60 unused.
	/// </summary>
	Ffn = 61
}
