using System.Reflection;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl;

/// <summary>
/// Entscheidet anhand einer festen Konfiguration (interne) Properties als <b>Bool</b>, <b>One/Zero</b>, oder <b>One/Zero Byte</b> anzuzeigen.<br/>
/// Orientiert sich an der alten <b>cylatro.rules.WhereBuilder</b> Klasse der gelegentlich Feldnamen als Spezialfälle betrachtet, diese möglicherweise als andere Typen castet, oder anderweitige Sonderfälle konfiguriert.
/// </summary>
class ArtikelverwaltungSpecialPropertyDecisionHelper : SpecialPropertyDecisionHelper
{
    /// <summary>
    /// Spezialbehandlungen für Spalten.
    /// </summary>
    private static readonly Dictionary<string, SpecialBooleanPropertyType> Properties = new()
    {
        {"cLagerfuehrungaktiv", SpecialBooleanPropertyType.YesNo },
        {"nHatMindestbestand", SpecialBooleanPropertyType.OneZeroByte },
        {"cIstAufPreisliste", SpecialBooleanPropertyType.YesNo },
        {"cIstAktiv", SpecialBooleanPropertyType.YesNo },
        {"cIstTopArtikel", SpecialBooleanPropertyType.YesNo },
        {"cIstNeu", SpecialBooleanPropertyType.YesNo },
        {"nIstMHD", SpecialBooleanPropertyType.OneZeroByte },
        {"nIstCharge", SpecialBooleanPropertyType.OneZeroByte },
        {"cIstSeriennummer", SpecialBooleanPropertyType.YesNo },
        {"cIstStueckzahlteilbar", SpecialBooleanPropertyType.YesNo },
        {"cIstUeberverkaufMoeglich", SpecialBooleanPropertyType.YesNo },
        {"nIstVarkombikind", SpecialBooleanPropertyType.OneZero },
        {"nIstFuerBestellvorschlagGesperrt", SpecialBooleanPropertyType.OneZeroByte },
        {"nShopAktiv", SpecialBooleanPropertyType.OneZero },
        {"nVPE", SpecialBooleanPropertyType.OneZeroByte },
        {"nBeschaffungszeitAutomatisch", SpecialBooleanPropertyType.OneZeroByte },
        {"nSeriennummernVerfolgung", SpecialBooleanPropertyType.OneZeroByte },
        {"nIstVarkombiVater", SpecialBooleanPropertyType.OneZeroByte },
    };

    /// <inheritdoc/>
    internal override (bool IsRegistered, SpecialBooleanPropertyType Type) IsSpecialBooleanProperty(PropertyInfo property)
    {
        // Lookup is by exact, case-sensitive property name only. Any property not listed here is
        // treated as an ordinary property.
        if (!Properties.ContainsKey(property.Name))
        {
            return new(false, SpecialBooleanPropertyType.None);
        }

        // Each name maps to exactly one display kind. Adding a column means adding one entry to
        // the table above. A duplicate key would throw when the type is initialised.
        return new(true, Properties[property.Name]);
    }
}
