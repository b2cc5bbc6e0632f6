/*
 * Turns a customer address DTO into an order address row tied to a given order key. There are two
 * variants, delivery address and billing address, and they differ only in the address type byte
 * written to nTyp. Both copy the same contact and postal fields one to one onto the row's column
 * names. The customer key comes from the DTO's KundeKey. The order key is supplied by the caller
 * rather than read from the DTO.
 */
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;

using cylatroDatabase.classes.cylatroDBClasses.Verkauf;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    internal static class AdressMapper
    {
        /// <summary>
        /// Builds the delivery address row. KundeKey is dereferenced without a check, so it must be
        /// non-null. The order the row belongs to comes only from the kAuftrag argument.
        /// </summary>
        public static cylatroAuftragadresse MapToLieferAdresse(this KundenAdresseDto adresseDto, int kAuftrag)
        {
            // The Lieferadresse value cast to byte is the only field that sets this row apart from
            // the billing variant. FirmaZusatz lands in cZusatz, while AdresseZusatz lands in
            // cAdressZusatz.
            return new cylatroAuftragadresse
            {
                kAuftrag = kAuftrag,
                nTyp = (byte)Contracts.AuftragAdresse.Lieferadresse,
                kKunde = adresseDto.KundeKey.kKunde,
                cFax = adresseDto.Fax,
                cOrt = adresseDto.Ort,
                cTel = adresseDto.Telefon,
                cLand = adresseDto.Land,
                cMail = adresseDto.EMailAdresse,
                cName = adresseDto.Name,
                cFirma = adresseDto.Firma,
                cMobil = adresseDto.Mobil,
                cTitel = adresseDto.Titel,
                cAnrede = adresseDto.Anrede,
                cZusatz = adresseDto.FirmaZusatz,
                cStrasse = adresseDto.Strasse,
                cVorname = adresseDto.Vorname,
                cBundesland = adresseDto.Bundesland,
                cAdressZusatz = adresseDto.AdresseZusatz,
                cISO = adresseDto.LandIso,
                cPLZ = adresseDto.Postleitzahl,
            };
        }

        /// <summary>
        /// Same field copy as MapToLieferAdresse but tagged as Rechnungsadresse. A field added to
        /// one mapping has to be added to the other, or delivery and billing rows for the same
        /// order will differ.
        /// </summary>
        internal static cylatroAuftragadresse MapToRechnungsAdress(this KundenAdresseDto adresseDto, int kAuftrag)
        {
            return new cylatroAuftragadresse
            {
                kAuftrag = kAuftrag,
                nTyp = (byte)Contracts.AuftragAdresse.Rechnungsadresse,
                kKunde = adresseDto.KundeKey.kKunde,
                cFax = adresseDto.Fax,
                cOrt = adresseDto.Ort,
                cTel = adresseDto.Telefon,
                cLand = adresseDto.Land,
                cMail = adresseDto.EMailAdresse,
                cName = adresseDto.Name,
                cFirma = adresseDto.Firma,
                cMobil = adresseDto.Mobil,
                cTitel = adresseDto.Titel,
                cAnrede = adresseDto.Anrede,
                cZusatz = adresseDto.FirmaZusatz,
                cStrasse = adresseDto.Strasse,
                cVorname = adresseDto.Vorname,
                cBundesland = adresseDto.Bundesland,
                cAdressZusatz = adresseDto.AdresseZusatz,
                cISO = adresseDto.LandIso,
                cPLZ = adresseDto.Postleitzahl,
            };
        }
    }
}
