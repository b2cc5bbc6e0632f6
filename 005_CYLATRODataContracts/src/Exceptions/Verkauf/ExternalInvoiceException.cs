/*
 * Solvable exception about an external invoice whose title and description are built from
 * localized format strings.
 */
using CYLATRO.Shared.Exceptions;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

namespace CYLATRO.Data.Contracts.Exceptions.Verkauf
{
    public class ExternalInvoiceException : SolvableException
    {
        public ExternalInvoiceException(string title, string description) : base(title, description)
        {
        }
        /// <summary>
        /// Both resource strings are formatted with the invoice number as argument {0}, so each
        /// shows it only if it contains that placeholder.
        /// </summary>
        public static ExternalInvoiceException Create(string invoiceNumber)
        {
            var title = string.Format(TransferObjectsResources.Ausgabe_ExternalInvoiceException_Title, invoiceNumber);
            var description = string.Format(TransferObjectsResources.Ausgabe_ExternalInvoiceException_Description, invoiceNumber);
            return new ExternalInvoiceException(title, description);
        }
    }
}
