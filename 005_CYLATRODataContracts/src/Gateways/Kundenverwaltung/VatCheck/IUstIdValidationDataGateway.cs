/*
 * Declares the VAT ID check contract: look up a stored validation for a customer and VAT ID
 * string, and save a validation, which hands back a validation object.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.VatCheck;

namespace CYLATRO.Data.Contracts.Gateways.Kundenverwaltung.VatCheck
{
    public interface IUstIdValidationDataGateway
    {
        UstIdValidationDto GetVatValidation(KundeKey kunde, string vatId);
        UstIdValidationDto SaveValidation(UstIdValidationDto ustIdValidationDto);
    }
}
