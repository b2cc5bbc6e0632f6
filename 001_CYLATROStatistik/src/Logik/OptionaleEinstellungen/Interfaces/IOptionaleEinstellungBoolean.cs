namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

/// <summary>
/// Setting whose value is either on or off.
/// </summary>
internal interface IOptionaleEinstellungBoolean : IOptionaleEinstellung
{
    /// <summary>
    /// Gibt den Standardwert der Einstellung zurück.
    /// </summary>
    bool Standardwert { get; }
}
