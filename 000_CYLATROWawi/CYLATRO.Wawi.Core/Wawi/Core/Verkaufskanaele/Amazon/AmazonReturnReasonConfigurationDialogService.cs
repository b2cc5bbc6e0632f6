using System.Threading;
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Returns;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The Amazon return reasons and the program's return reason each is booked as (Amazon.tRetourengrund), edited in a table.</summary>
    public sealed class AmazonReturnReasonConfigurationDialogService : IAmazonReturnReasonConfigurationDialogService
    {
        public Task ShowDialogAsync(CancellationToken cancellationToken)
        {
            TabellenDialog.Show("Amazon-Retourengründe",
                "SELECT kRetourengrund, cAmazonGrund, kRMGrund FROM Amazon.tRetourengrund",
                "UPDATE Amazon.tRetourengrund SET kRMGrund = @kRMGrund WHERE kRetourengrund = @kRetourengrund",
                new[] { "kRetourengrund", "cAmazonGrund" });
            return Task.CompletedTask;
        }
    }
}
