/*
 * One-letter string codes that distinguish eBay templates, global templates and listings.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Ebay;

public static class EbayType
{
    public const string EBAYVORLAGE = "V";
    public const string EBAYVORLAGEGLOBAL = "G";
    public const string EBAYANGEBOT = "L";
}
