/*
 * Extends the common address fields with an AdressTyp that classifies the address.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Adressen
{
    public interface ITypisierteAdresse:IAdressfelder
    {
        AdressTyp AdressTyp { get; set; }

    }
}
