namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Beschreibt den ReadOnlyTyp von Aufträgen
/// </summary>
public enum ReadOnlyTyp
{
    /// <summary>
    /// Der Auftrag ist nicht ReadOnly
    /// </summary>
    Nein = 0,

    /// <summary>
    /// Der Auftrag darf nicht mehr geändert werden da der externe Beleg schon an der Schnittstelle abgerechnet wurde
    /// </summary>
    ExternAbgerechnet,

    /// <summary>
    /// Der Auftrag ist nicht mehr änderbar, z.B. geschlossen oder in CYLATRO-POS versteckt
    /// </summary>
    NichtAenderbar,
}
