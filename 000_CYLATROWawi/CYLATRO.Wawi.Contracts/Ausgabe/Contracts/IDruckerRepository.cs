namespace CYLATRO.Ausgabe.Contracts;

/// <summary>
/// The printers installed on this computer.
/// </summary>
public interface IDruckerRepository
{
    IList<Drucker> GetVerfügbareDrucker();
}
