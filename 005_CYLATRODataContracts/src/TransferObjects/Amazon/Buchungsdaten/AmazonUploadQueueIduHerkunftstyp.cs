/*
 * Origin of a queued document; no member has the value 0.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.Buchungsdaten
{
    public enum AmazonUploadQueueIduHerkunftstyp
    {
        Wawi = 1,
        ExternerBeleg = 2
    }
}
