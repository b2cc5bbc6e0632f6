/*
 * Holds a customer's key, group key, email address and customer number, all init-only, for
 * synchronization.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

public class SyncKundeConnectorDto
{
    public CYLATRO.Data.Contracts.Keys.KundeKey KundeKey { get; init; }
    public CYLATRO.Data.Contracts.Keys.KundenGruppeKey KundenGruppeKey { get; init; }
    public string? EMailAdresse { get; init; }
    public string? KundenNr { get; init; }
}
