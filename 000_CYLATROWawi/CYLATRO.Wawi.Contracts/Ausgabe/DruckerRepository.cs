using System.Drawing.Printing;
using CYLATRO.Ausgabe.Contracts;

namespace CYLATRO.Ausgabe;

/// <summary>
/// The printers installed on this computer, as the printing system lists them.
/// </summary>
public class DruckerRepository : IDruckerRepository
{
    public static DruckerRepository Instance { get; } = new();

    public IList<Drucker> GetVerfügbareDrucker()
        => PrinterSettings.InstalledPrinters.Cast<string>().Select(name => new Drucker(name, name)).ToList();
}
