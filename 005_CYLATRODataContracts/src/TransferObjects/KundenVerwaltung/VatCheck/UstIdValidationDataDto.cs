/*
 * Company and address strings attached to a UstIdValidationDto through its ValidationData member.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.VatCheck;

public class UstIdValidationDataDto
{
    public string Firma { get; set; }

    public string Ort { get; set; }

    public string Plz { get; set; }

    public string Strasse { get; set; }
}
