namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Gibt die klassifizierbare Aktion der Quelle eines Auftrags an
/// </summary>
public enum QuellAuftragAktion
{
    /// <summary>
    /// Es gibt keine bekannte Quelle des Auftrags = manuell reingeklickt
    /// </summary>
    None = 0,

    /// <summary>
    /// Der Auftrag wurde aus einem Vorgang erstellt, z.B. von Angebot zu Auftrag
    /// </summary>
    ErstelltAusVorgang = 1,

    /// <summary>
    /// Der Auftrag ist aus einem Vorgang dupliziert worden, z.B. Auftrag2 kommt aus Auftrag1
    /// </summary>
    DupliziertAusVorgang = 2,

    /// <summary>
    /// Der Auftrag wurde gesplittet
    /// </summary>
    SplitAuftrag = 3,

    /// <summary>
    /// Mehrzweckgutschein / Mehrzweckgutscheineinlösung
    /// </summary>
    GutscheinAuftrag = 4,
}
