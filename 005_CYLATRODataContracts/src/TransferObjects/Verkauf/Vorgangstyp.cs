namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Kennzeichnet den Typ eines Vorgangs (Beleg)
/// </summary>
public enum Vorgangstyp
{
    /// <summary>Ein Auftrag</summary>
    Auftrag = 0,

    /// <summary>Rechnung</summary>
    Rechnung = 1,

    /// <summary>Gutschrift</summary>
    Gutschrift = 2,

    /// <summary>Eingangsrechnung</summary>
    Eingangsrechnung = 3,
}
