/*
 * Binds a typed address to a customer, adding its own key, the owning customer's key and a
 * default-address flag.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Data.Contracts.TransferObjects.Adressen;

    public interface IKundenAdresse : ITypisierteAdresse
    {
        AdresseKey AdresseKey { get; set; }

        KundeKey KundeKey { get; set; }

        bool IstStandardAdresse { get; set; }
    }
}
