using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.Enums.Returns;

/// <summary>
/// How a refund is reported to Amazon.
/// </summary>
public enum AmazonRefundUploadType
{
    [Display(Name = "Automatisch")]
    Auto,

    [Display(Name = "Neutrale Erstattung")]
    NeutralReimbursement,

    [Display(Name = "Nachfragen")]
    Call
}
