namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Beschreibt, ob ein Auftrag extern abgerechnet wird
/// </summary>
public enum ExterneRechnungTyp
{
    /// <summary>
    /// Es gibt keine externe Rechnung
    /// </summary>
    Nein = 0,

    /// <summary>
    /// Es gibt keine Rechnung und auch keine Rechnungsausgabe
    /// </summary>
    KeineRechnungKeineAusgabe,

    /// <summary>
    /// Es gibt keine Rechnung
    /// </summary>
    KeineRechnung,
}
