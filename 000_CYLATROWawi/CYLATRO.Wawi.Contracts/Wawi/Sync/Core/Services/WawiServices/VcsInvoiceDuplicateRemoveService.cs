using System.ComponentModel;
using CYLATRO.Database;

namespace CYLATRO.Wawi.Sync.Core.Services.WawiServices;

/// <summary>
/// Deletes the duplicate VCS / VCS-Lite invoices of the orders that Amazon.lvVcsInvoiceDuplicate
/// lists, one order after the other, and reports its progress.
/// </summary>
public class VcsInvoiceDuplicateRemoveService
{
    private readonly IDatabaseConnection _connection;

    public VcsInvoiceDuplicateRemoveService(IDatabaseConnection connection)
    {
        _connection = connection;
    }

    public event ProgressChangedEventHandler ProgressChanged;

    public void Run()
    {
        var auftragIds = _connection.Query<int>("SELECT DISTINCT kAuftrag FROM Amazon.lvVcsInvoiceDuplicate;").ToList();
        for (var index = 0; index < auftragIds.Count; index++)
        {
            _connection.Execute("EXEC Amazon.spVcsInvoiceDuplicateLoeschen @kAuftrag = @kAuftrag;", [DbValue.Create("kAuftrag", auftragIds[index])]);
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs((index + 1) * 100 / auftragIds.Count, $"{index + 1} / {auftragIds.Count}"));
        }
    }
}
