using System.Threading;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

namespace CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Preisglaettung;

/// <summary>
/// Opens the price smoothing dialog of a price configuration.
/// </summary>
public interface IPreisglaettungUiService
{
    /// <summary>Shows the dialog; true when the configuration was changed.</summary>
    Task<bool> ShowDialogAsync(IPreiskonfigurationModel preiskonfiguration, CancellationToken cancellationToken);
}
