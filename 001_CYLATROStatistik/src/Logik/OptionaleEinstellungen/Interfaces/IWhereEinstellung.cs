using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

internal interface IWhereEinstellung : IOptionaleEinstellungBoolean
{
    /// <summary>
    /// Gibt die Bedingungen des Boolean ZU
    /// </summary>
    /// <returns></returns>
    IReadOnlyList<ITabellenSpaltenFilter> GetBedingungen(bool zustand);
}
