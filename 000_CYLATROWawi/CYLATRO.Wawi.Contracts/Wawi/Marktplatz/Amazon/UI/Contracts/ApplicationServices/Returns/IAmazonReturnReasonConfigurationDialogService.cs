using System.Threading;

namespace CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Returns;

/// <summary>
/// Opens the configuration of Amazon return reasons.
/// </summary>
public interface IAmazonReturnReasonConfigurationDialogService
{
    Task ShowDialogAsync(CancellationToken cancellationToken);
}
