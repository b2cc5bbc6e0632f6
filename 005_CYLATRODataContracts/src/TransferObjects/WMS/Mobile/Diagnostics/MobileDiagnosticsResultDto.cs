/*
 * Carries a diagnostics outcome: whether a solution exists, two server update flags, and message,
 * support and url strings.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Diagnostics
{
    public class MobileDiagnosticsResultDto
    {
        [DataMember] public bool HasSolution { get; set; }
        [DataMember] public bool ServerUpdateAvailable { get; set; }
        [DataMember] public bool ServerUpdateWithBugFixAvailable { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public string Support { get; set; }
        [DataMember] public string Url { get; set; }
    }
}
