namespace CYLATRO.Wawi.CoreConnector.Contracts.Kundenverwaltung;

/// <summary>
/// Opens the program's customer group administration.
/// </summary>
public interface ICustomerGroupCoreConnector
{
    void ShowDialog();
}
