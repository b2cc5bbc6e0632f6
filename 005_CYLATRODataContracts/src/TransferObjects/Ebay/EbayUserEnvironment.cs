/*
 * Selects the eBay sandbox or production environment; Sandbox is the default, 0.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Ebay;

public enum EbayUserEnvironment
{
    Sandbox,
    Produktion
}
