/*
 * A group that pairs selectable fields with category filters, both as mutable lists.
 */
using CYLATRO.Statistik.Logik.Module;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen;

internal interface IAuswahlgruppe
{
    List<AuswaehlbaresFeld> Auswahlfelder { get; }

    List<StatistikModulFilter> Kategoriefilter { get; }
}
