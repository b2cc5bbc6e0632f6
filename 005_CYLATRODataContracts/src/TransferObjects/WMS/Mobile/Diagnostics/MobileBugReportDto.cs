/*
 * Carries a bug report: the user's message, an exception message and stack trace, a context
 * string, and a string dictionary for any further details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Diagnostics
{
    public class MobileBugReportDto
    {
        [DataMember] public string UserMessage { get; set; }

        [DataMember] public string ExceptionMessage { get; set; }

        [DataMember] public string StackTrace { get; set; }

        [DataMember] public string Context { get; set; }

        [DataMember] public Dictionary<string, string> AdditionalInformation { get; set; }
    }
}
