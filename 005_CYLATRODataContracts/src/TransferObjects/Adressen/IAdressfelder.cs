/*
 * Defines the shared string fields of a postal and contact address: company and its suffix,
 * salutation, title, first and last name, address suffix, street, postcode, city, country and its
 * ISO code, state, e-mail, phone, mobile, fax and UstId.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Adressen
{
    public interface IAdressfelder
    {
        string Firma { get; set; }

        string FirmaZusatz { get; set; }

        string Anrede { get; set; }

        string Titel { get; set; }

        string Vorname { get; set; }

        string Name { get; set; }

        string AdresseZusatz { get; set; }

        string Strasse { get; set; }

        string Postleitzahl { get; set; }

        string Ort { get; set; }

        string Land { get; set; }

        /// <summary>
        /// Held beside the free-text Land, and nothing here keeps the two in step.
        /// </summary>
        string LandIso { get; set; }

        string Bundesland { get; set; }

        string EMailAdresse { get; set; }

        string Telefon { get; set; }

        string Mobil { get; set; }

        string Fax { get; set; }

        string UstId { get; set; }
    }
}
