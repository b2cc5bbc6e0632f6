/*
 * Counts and releases the account's VCS invoices that are not processed yet and were created on or
 * after a start date. Both methods use the same filter, so the release affects the invoices the
 * count reported, unless rows change in between.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Buchungsdaten;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The account's VCS invoices not processed yet (Amazon.tVcsInvoice.nVerarbeitet = 0), counted and released.</summary>
    public sealed class AmazonInvoiceService : IAmazonInvoiceService
    {
        public int GetCountNotProcessedInvoices(AmazonUserKey amazonUserKey, DateTime startdatum)
            => Sql.Scalar<int>("SELECT COUNT(*) FROM Amazon.tVcsInvoice WHERE kUser = @kUser AND dErstellt >= @dStart AND nVerarbeitet = 0",
                new cylatroDBParameter("@kUser", amazonUserKey.kUser), new cylatroDBParameter("@dStart", startdatum));

        /// <summary>
        /// Sets the release flag only; nVerarbeitet stays 0, so these rows still match the count
        /// afterwards.
        /// </summary>
        public void SetForProcessing(AmazonUserKey amazonUserKey, DateTime startdatum)
            => Sql.Execute("UPDATE Amazon.tVcsInvoice SET nFreigegeben = 1 WHERE kUser = @kUser AND dErstellt >= @dStart AND nVerarbeitet = 0",
                new cylatroDBParameter("@kUser", amazonUserKey.kUser), new cylatroDBParameter("@dStart", startdatum));
    }
}
