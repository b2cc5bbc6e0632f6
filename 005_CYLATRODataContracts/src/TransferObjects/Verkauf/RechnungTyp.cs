namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Einfache Unterscheidung der Rechnungstypen
/// </summary>
public enum RechnungTyp
{
    /// <summary>
    /// Es gibt keine Besonderheiten der Rechnung
    /// </summary>
    NormaleRechnung = 0,

    /// <summary>
    /// Die Rechnung ist eine Teilrechnung. Es gibt noch offene Lieferungen bzw. der Liefermenge übersteigende Positionen
    /// </summary>
    Teilrechnung = 1,

    /// <summary>
    /// Die Rechnung vereint mehr Aufträge. Es wird alles auf einmal fakturiert.
    /// </summary>
    Sammelrechnung = 2,

    /// <summary>
    /// Die Rechnung vereint mehr Aufträge. Es wird teilweise auf Lieferung fakturiert.
    /// </summary>
    TeilSammelrechnung = 3,
}
