namespace cylatroDatabase.DbaLayer.Posverwaltung.Entity;

/// <summary>
/// An entry of the POS sync queue: a sale of a register waiting to be synchronised.
/// </summary>
public class QueueEntity
{
    public int kQueue { get; set; }

    public int kShop { get; set; }

    public int kAuftrag { get; set; }

    public string cAuftragsNr { get; set; }

    public string cExterneAuftragsnummer { get; set; }

    public string cFiliale { get; set; }

    public string cKasse { get; set; }

    public string cFehler { get; set; }

    /// <summary>How often the synchronisation was tried.</summary>
    public byte nCount { get; set; }

    public int nFailedStep { get; set; }

    public bool nInBearbeitung { get; set; }

    public string cJson { get; set; }
}
