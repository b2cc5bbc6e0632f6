namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Gibt an wie Steuern berechnet werden, wenn ein Steueränderung geändert wird
/// </summary>
public enum SteuernNeuBerechnenType
{
    /// <summary>
    /// Neu Berechnen aber Netto belassen
    /// </summary>
    JaNettoBelassen = 0,

    /// <summary>
    /// Neu Berechnen aber Brutto belassen
    /// </summary>
    JaBruttoBelassen,

    /// <summary>
    /// Nicht neu berechnen
    /// </summary>
    Nein,

    /// <summary>
    /// Neu Berechnen aber Brutto belassen wenn Auftrag gespeichert
    /// sonst netto belassen
    /// </summary>
    JaBruttoBelassenWennAuftragGespeichertSonstNettoBelassen,
}
