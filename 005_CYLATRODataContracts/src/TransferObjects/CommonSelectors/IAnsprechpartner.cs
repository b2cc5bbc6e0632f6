/*
 * Contract for a contact person tied to a customer by KundeKey and identified by its own
 * AnsprechpartnerKey, with settable name and contact strings.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

public interface IAnsprechpartner
{
    AnsprechpartnerKey AnsprechpartnerKey { get; set; }
    KundeKey KundeKey { get; set; }
    string Nachname { get; set; }
    string Telefon { get; set; }
    string Fax { get; set; }
    string Email { get; set; }
    string Abteilung { get; set; }
    string Vorname { get; set; }
    string Anrede { get; set; }
    string Mobil { get; set; }
}
