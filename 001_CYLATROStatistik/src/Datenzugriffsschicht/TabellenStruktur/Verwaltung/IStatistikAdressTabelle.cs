/*
 * A statistics table that also exposes an id column and an Iso column, both described as
 * TabellenSpalteInfo.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

internal interface IStatistikAdressTabelle : IStatistikTabelle
{
    // ReSharper disable once InconsistentNaming
    TabellenSpalteInfo IdSpalteInfo { get; }

    TabellenSpalteInfo Iso { get; }
}
