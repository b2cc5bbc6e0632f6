/*
 * Carries one order color as a name plus its decimal and hexadecimal code.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung
{
    public class AuftragsfarbenDto
    {
        public string ColorName { get; set; }
        public int DecimalColorCode { get; set; }
        public string HexadecimalColorCode { get; set; }
    }
}
