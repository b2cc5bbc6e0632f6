namespace CYLATRO.Wawi.CoreConnector.Contracts.Versandverwaltung;

/// <summary>
/// Opens the program's shipping administration.
/// </summary>
public interface IVersandverwaltungCoreConnector
{
    /// <summary>Opens the administration of the shipping methods.</summary>
    void VersandartenOeffnen();
}
