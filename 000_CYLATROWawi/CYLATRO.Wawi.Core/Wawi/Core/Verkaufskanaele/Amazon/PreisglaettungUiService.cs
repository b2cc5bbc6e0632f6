/*
 * Opens the table dialog for the price smoothing rows of one price configuration, with the
 * configuration id bound as the query parameter.
 */
using System.Threading;
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Preisglaettung;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The price smoothing of a price configuration (Amazon.tPreisglaettung), edited in a table.</summary>
    public sealed class PreisglaettungUiService : IPreisglaettungUiService
    {
        /// <summary>
        /// The dialog shows only rows of this configuration, since the same parameter filters both
        /// the SELECT and the UPDATE.
        /// </summary>
        public Task<bool> ShowDialogAsync(IPreiskonfigurationModel preiskonfiguration, CancellationToken cancellationToken)
        {
            // The column array holds kPreiskonfiguration, the one column the UPDATE does not set.
            TabellenDialog.Show($"Preisglättung {preiskonfiguration.PlattformName}",
                "SELECT kPreiskonfiguration, fMaxAenderungProzent, nIntervallMinuten FROM Amazon.tPreisglaettung WHERE kPreiskonfiguration = @kPreiskonfiguration",
                "UPDATE Amazon.tPreisglaettung SET fMaxAenderungProzent = @fMaxAenderungProzent, nIntervallMinuten = @nIntervallMinuten WHERE kPreiskonfiguration = @kPreiskonfiguration",
                new[] { "kPreiskonfiguration" }, new cylatroDBParameter("@kPreiskonfiguration", preiskonfiguration.Id));
            // The task is already complete once the dialog call returns, and the result is true in
            // every case.
            return Task.FromResult(true);
        }
    }
}
