/*
 * Saved search filter visibility, and the module each filter applies to.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen;

public enum SuchfilterModus
{
	VisibleForEveryone,
	VisibleForOwner,
};

public enum SuchfilterTyp
{
	ArtikelVerwaltung,
	Kundenverwaltung,
	Ticketsystem
};
