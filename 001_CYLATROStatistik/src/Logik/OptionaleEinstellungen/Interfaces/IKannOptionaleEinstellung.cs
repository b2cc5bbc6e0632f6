using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;

/// <summary>
/// A module exposes its optional settings here.
/// </summary>
internal interface IKannOptionaleEinstellung
{
    /// <summary>
    /// Gibt alle Verfügbaren Einstellungen des Moduls zurück.
    /// </summary>
    IReadOnlyList<IOptionaleEinstellung> VerfuegbareEinstellungen { get; }
}
