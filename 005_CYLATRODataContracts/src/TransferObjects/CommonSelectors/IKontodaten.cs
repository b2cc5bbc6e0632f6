/*
 * Describes a customer's payment data, with bank fields (BankName, KontoNr, IBAN, BIC, BLZ) and
 * card fields (KartenNr, Gueltigkeit, CVV, Kartentyp, Inhaber), all as strings and linked to a
 * KundeKey.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors
{
    using CYLATRO.Data.Contracts.Keys;

    public interface IKontodaten
    {
        KontoDatenKey KontoDatenKey { get; set; }

        KundeKey KundeKey { get; set; }

        string BankName { get; set; }

        string KontoNr { get; set; }

        string KartenNr { get; set; }

        string Gueltigkeit { get; set; }

        string CVV { get; set; }

        string Kartentyp { get; set; }

        string Inhaber { get; set; }

        string IBAN { get; set; }

        string BIC { get; set; }

        string BLZ { get; set; }
    }
}
