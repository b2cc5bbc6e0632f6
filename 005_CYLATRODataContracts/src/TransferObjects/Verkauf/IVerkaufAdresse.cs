namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Schnittstellen-Definition für die Auswertung von zusammenfassenden Verkaufs-Adressdaten.
/// </summary>
public interface IVerkaufAdresse
{
    /// <summary>
    /// Gets or sets the Firma / Company name.
    /// </summary>
    /// <value>
    /// The company name.
    /// </value>
    string Firma { get; set; }

    /// <summary>
    /// Gets or sets the Firma zusatz / Company additional name.
    /// </summary>
    /// <value>
    /// The additional company name.
    /// </value>
    string FirmaZusatz { get; set; }

    /// <summary>
    /// Gets or sets the Anrede / salutation.
    /// </summary>
    /// <value>
    /// The salutation.
    /// </value>
    string Anrede { get; set; }

    /// <summary>
    /// Gets or sets the title / title.
    /// </summary>
    /// <value>
    /// The title.
    /// </value>
    string Titel { get; set; }

    /// <summary>
    /// Gets or sets the vorname / first-name.
    /// </summary>
    /// <value>
    /// The first-name.
    /// </value>
    string Vorname { get; set; }

    /// <summary>
    /// Gets or sets the name / last-name.
    /// </summary>
    /// <value>
    /// The last-name.
    /// </value>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the adresse zusatz / address additional name.
    /// </summary>
    /// <value>
    /// The additional address name.
    /// </value>
    string AdresseZusatz { get; set; }

    /// <summary>
    /// Gets or sets the strasse / street.
    /// </summary>
    /// <value>
    /// The street.
    /// </value>
    string Strasse { get; set; }

    /// <summary>
    /// Gets or sets the postleitzahl / postal code.
    /// </summary>
    /// <value>
    /// The postal code.
    /// </value>
    string Postleitzahl { get; set; }

    /// <summary>
    /// Gets or sets the ort / location.
    /// </summary>
    /// <value>
    /// The location.
    /// </value>
    string Ort { get; set; }

    /// <summary>
    /// Gets or sets the land / country.
    /// </summary>
    /// <value>
    /// The country.
    /// </value>
    string Land { get; set; }

    /// <summary>
    /// Gets or sets the land iso / country-iso.
    /// </summary>
    /// <value>
    /// The country-iso.
    /// </value>
    string LandIso { get; set; }

    /// <summary>
    /// Gets or sets the bundesland / state.
    /// </summary>
    /// <value>
    /// The state.
    /// </value>
    string Bundesland { get; set; }

    /// <summary>
    /// Gets or sets the E-Mail address / email-address.
    /// </summary>
    /// <value>
    /// The E-Mail address.
    /// </value>
    string EMailAdresse { get; set; }

    /// <summary>
    /// Gets or sets the telefon / phone.
    /// </summary>
    /// <value>
    /// The phone.
    /// </value>
    string Telefon { get; set; }

    /// <summary>
    /// Gets or sets the mobile / mobile-phone.
    /// </summary>
    /// <value>
    /// The mobile-phone.
    /// </value>
    string Mobil { get; set; }

    /// <summary>
    /// Gets or sets the fax / fax.
    /// </summary>
    /// <value>
    /// The fax.
    /// </value>
    string Fax { get; set; }
}
