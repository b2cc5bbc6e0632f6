using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;

internal interface IGruppierungsfeld : IIstRechteAbhaengig
{
    /// <summary>
    /// Gibt die eindeutige Id zurück.
    /// </summary>
    GruppierungsfeldTyp EindeutigeId { get; }

    /// <summary>
    /// Gibt den Namen zurück.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Gibt die Gruppierungsspalte zurück.
    /// </summary>
    TabellenSpalteInfo GruppierungsSpalte { get; }

    /// <summary>
    /// Gibt die Default Auswahlwerte des Gruppierungsfelds zurück.
    /// </summary>
    List<FilterItem> SelectValues { get; }

    /// <summary>
    /// Nullable-Text
    /// </summary>
    string KeineAngabeText { get; }
}
