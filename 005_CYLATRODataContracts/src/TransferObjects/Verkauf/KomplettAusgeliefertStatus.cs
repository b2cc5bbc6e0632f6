namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel;

/// <summary>
/// Komplett Ausgeliefert Status
/// </summary>
public enum KomplettAusgeliefertStatus
{
    /// <summary>
    /// Es wird der Status noch nicht komplett ausgeliefert
    /// </summary>
    [Description("NichtKomplettAusgeliefert")]
    NichtKomplettAusgeliefert = 0,

    /// <summary>
    /// Es wird der Status auf komplett ausgeliefert gesetzt
    /// </summary>
    [Description("KomplettAusgeliefert")]
    KomplettAusgeliefert = 1,

    /// <summary>
    /// Der Status ist komplett ausgeliefert, wird aber ohne Lieferschein gesetzt.
    /// </summary>
    [Description("KomplettAusgeliefertOhneLieferschein")]
    KomplettAusgeliefertOhneLieferschein = 2,
}
