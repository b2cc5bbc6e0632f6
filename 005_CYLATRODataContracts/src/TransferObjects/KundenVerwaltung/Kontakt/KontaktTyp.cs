/*
 * Whether a contact card entry is a customer or a contact person.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Kontakt;

public enum KontaktTyp
{
    Kunde,
    Ansprechpartner
}
