using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Buchungsdaten;

/// <summary>
/// The VCS invoices of an Amazon account that were not processed yet.
/// </summary>
public interface IAmazonInvoiceService
{
    /// <summary>Counts the unprocessed invoices since the start date.</summary>
    int GetCountNotProcessedInvoices(AmazonUserKey amazonUserKey, DateTime startdatum);

    /// <summary>Releases the unprocessed invoices since the start date for processing.</summary>
    void SetForProcessing(AmazonUserKey amazonUserKey, DateTime startdatum);
}
