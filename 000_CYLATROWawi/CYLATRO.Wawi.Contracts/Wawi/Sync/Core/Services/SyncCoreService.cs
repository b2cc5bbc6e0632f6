using CYLATRO.Database;

namespace CYLATRO.Wawi.Sync.Core.Services;

/// <summary>
/// Services of the synchronisation core the rest of the program calls.
/// </summary>
public class SyncCoreService
{
    public static SyncCoreService Service { get; } = new();

    /// <summary>Cancels the program's invoices with the given ids.</summary>
    public void CancellInvoice(IEnumerable<int> rechnungIds, IDatabaseConnection connection)
    {
        foreach (var rechnungId in rechnungIds)
        {
            connection.Execute("EXEC Rechnung.spRechnungStornieren @kRechnung = @kRechnung;", [DbValue.Create("kRechnung", rechnungId)]);
        }
    }
}
