using System.Collections.Generic;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Logik.Filter;

/// <summary>
/// Stellt die Filter dar, die einen Einfluss auf die Auswertung haben.
/// </summary>
public interface IStatistikfilter : IIstRechteAbhaengig
{
    /// <summary>
    /// Gibt den Filternamen aus.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Second column; only some filter types use it.
    /// </summary>
    TabellenSpalteInfo Spalte { get; }

    TabellenSpalteInfo SecondSpalte { get; }

    /// <summary>
    /// Gibt die Beschreibung aus.
    /// </summary>
    string Beschreibung { get; }

    StatistikfilterTyp StatistikfilterTyp { get; }

    /// <summary>
    /// Lädt eine Liste von FilterElementen.
    /// </summary>
    /// <returns></returns>
    List<FilterItem> LadeFilterbareListe();
    
    /// <summary>
    /// Resolves display names for the given keys.
    /// </summary>
    List<FilterItem> LadeNamen(IList<object> keys);

    /// <summary>
    /// Builds the SQL condition for the filter against the given target column, which can differ
    /// from Spalte.
    /// </summary>
    string BuildSqlBedingung(FilterModel filter, TabellenSpalteInfo zielSpalte);
}
