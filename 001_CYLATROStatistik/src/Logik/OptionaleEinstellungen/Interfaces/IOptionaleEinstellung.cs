using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Enums;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

/// <summary>
/// Stellt die Einstellungen welche einem Modul zugeordnet werden können um kleine Änderungen durchzuführen zB welche Tabelle joinen, oder optionen bei Rechnungen unterscheiden.
/// </summary>
internal interface IOptionaleEinstellung : IIstRechteAbhaengig
{
    /// <summary>
    /// Gibt den Name der Einstellung zurück.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Gibt den EinstellungsTyp ZU.
    /// </summary>
    OptionalerEinstellungsTyp EinstellungsTyp { get; }

    /// <summary>
    /// Beschreibung der Einstellung.
    /// </summary>
    string Beschreibung { get; }
}
