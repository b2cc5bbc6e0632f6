/*
 * Predefined extended-search filter holding one KundeHerkunft value to match.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

public class KundeHerkunftFilterDto
{
    public KundeHerkunft Herkunft { get; set; }
}
