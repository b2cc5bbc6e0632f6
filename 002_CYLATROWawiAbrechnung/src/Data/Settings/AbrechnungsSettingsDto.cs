using System;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings;

/// <summary>
/// Immutable snapshot of one customer's fulfiller settings. To change a value, build a new
/// instance. SaveFulfillerEinstellungen copies all five fields onto the stored row.
/// </summary>
class AbrechnungsSettingsDto
{
    internal AbrechnungsSettingsDto(AbrechnungsZeitraum interval, DateTime initialDate, string prefix, string suffix, BestandserfassungModus mode)
    {
        Interval = interval;
        InitialDate = initialDate;
        Prefix = prefix;
        Suffix = suffix;
        Mode = mode;
    }

    /// <summary>
    /// Intervall für Abrechnungen
    /// </summary>
    public AbrechnungsZeitraum Interval { get; }

    /// <summary>
    /// Startdatum für die Abrechnung
    /// </summary>
    public DateTime InitialDate { get; }

    /// <summary>
    /// Präfix für Belegnummern
    /// </summary>
    public string Prefix { get; }

    /// <summary>
    /// Suffix für Belegnummern
    /// </summary>
    public string Suffix { get; }

    /// <summary>
    /// Modus zur Bestandserfassung
    /// </summary>
    public BestandserfassungModus Mode { get; }
}
