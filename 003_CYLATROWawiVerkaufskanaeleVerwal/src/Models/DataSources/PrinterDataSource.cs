/*
 * Supplies printer key and name pairs as base data. The available printers are read once in the
 * constructor, and every fetch projects that same captured list.
 */
using CYLATRO.Ausgabe;
using CYLATRO.Ausgabe.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

/// <summary>
/// Datenquelle von Druckern.
/// </summary>
internal sealed class PrinterDataSource : BasisDatenDataSource<KeyNameViewData<DruckerKey>>
{
    /// <summary>
    /// Filled only in the constructor, so printers that become available later don't appear until a
    /// new instance is created.
    /// </summary>
    private readonly IList<Drucker> _drucker;

    /// <summary>Initialisiert eine neue Instanz von <see cref="PrinterDataSource"/>.</summary>
    public PrinterDataSource()
    {
        _drucker = DruckerRepository.Instance.GetVerfügbareDrucker();
    }

    /// <inheritdoc />
    protected override IEnumerable<KeyNameViewData<DruckerKey>> OnFetchData()
    {
        // Each printer's Value becomes its DruckerKey and its Name the display text, kept in
        // repository order without sorting.
        return _drucker.Select(printer => new KeyNameViewData<DruckerKey>(new DruckerKey(printer.Value), printer.Name));
    }

    /// <summary>Aktion um einen Standarddrucker abzurufen.</summary>
    /// <returns>Standarddrucker.</returns>
    public Drucker GetDefaultDrucker()
    {
        return Drucker.None;
    }
}
