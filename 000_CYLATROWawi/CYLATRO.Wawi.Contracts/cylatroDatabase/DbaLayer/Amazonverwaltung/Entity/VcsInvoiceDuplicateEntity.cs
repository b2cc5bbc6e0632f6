namespace cylatroDatabase.DbaLayer.Amazonverwaltung.Entity;

/// <summary>
/// A row of Amazon.lvVcsInvoiceDuplicate: an order invoiced both by the program and externally (VCS).
/// </summary>
public class VcsInvoiceDuplicateEntity
{
    public int? kRechnung { get; set; }

    public int kAuftrag { get; set; }

    public string cAuftragsNr { get; set; }

    public string cExterneAuftragsNr { get; set; }

    public DateTime? dAuftragsdatum { get; set; }

    public decimal fAuftragsbetrag { get; set; }

    public string cRechnungsNr { get; set; }

    public decimal? fRechnungsbetrag { get; set; }

    public DateTime? dRechnungsdatum { get; set; }

    public string cExterneRechnungsNr { get; set; }

    public decimal? fExternerRechnungsbetrag { get; set; }

    public DateTime? dExternErstelldatum { get; set; }
}
