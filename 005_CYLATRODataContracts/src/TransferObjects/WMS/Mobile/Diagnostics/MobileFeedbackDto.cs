/*
 * Carries free feedback text together with a context string.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Diagnostics
{
    public class MobileFeedbackDto
    {
        [DataMember] public string Message { get; set; }

        [DataMember] public string Context { get; set; }
    }
}
