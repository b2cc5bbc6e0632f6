using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Schnittstellendefinition für die Verkaufsobjekt-Positions-Steuerdaten.
/// </summary>
public interface IVorgangPositionSteuerdaten
{
    /// <summary>
    /// Ist die Position als Stuecklistenkind zu behandeln?
    /// </summary>
    bool IsStuecklistenkind { get; }

    /// <summary>
    /// Der Positionstyp.
    /// </summary>
    Positionstyp Positionstyp { get; }

    /// <summary>
    /// Gibt den Steuerklasssen-Key oder Idendifier
    /// </summary>
    SteuerklasseKey SteuerklasseKey { get; set; }

    /// <summary>
    /// Der Position-Steuersatz.
    /// </summary>
    decimal MwSt { get; set; }

    /// <summary>
    /// Der Position-Steuerschlüssel.
    /// </summary>
    SteuerschluesselKey SteuerschluesselKey { get; set; }

    /// <summary>
    /// Gets or sets the netto verkaufspreis.
    /// </summary>
    /// <value>
    /// Net selling price.
    /// </value>
    decimal VkNetto { get; set; }

    /// <summary>
    /// Gets the anzahl.
    /// </summary>
    /// <value>
    /// The anzahl.
    /// </value>
    decimal Anzahl { get; }

    /// <summary>
    /// Gets the Rabatt der Position.
    /// </summary>
    /// <value>
    /// The rabatt.
    /// </value>
    decimal Rabatt { get; }

    /// <summary>
    /// Gets the Artikel key.
    /// </summary>
    /// <value>
    /// The Artikel key.
    /// </value>
    ArtikelKey ArtikelKey { get; }

    /// <summary>
    /// Gets the brutto Gesamtpreis
    /// (ALWAYS rounding 2. commaplaces (cents) default Kaufmann)
    /// </summary>
    decimal GetBruttoGesamtpreis();
}
