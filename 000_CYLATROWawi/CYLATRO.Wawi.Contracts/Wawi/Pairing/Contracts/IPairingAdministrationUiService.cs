using System.Threading;
namespace CYLATRO.Wawi.Pairing.Contracts;

/// <summary>
/// Opens the licence administration (pairing of the client) as a dialog.
/// </summary>
public interface IPairingAdministrationUiService
{
    Task OpenDialogModalAsync(CancellationToken cancellationToken = default);
}
