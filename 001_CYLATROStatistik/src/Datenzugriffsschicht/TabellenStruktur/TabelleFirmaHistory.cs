using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

/// <summary>
/// Alias tFirmaHistory Tabelle
/// </summary>
internal class TabelleFirmaHistory : StatistikTabelle<TabelleFirmaHistory>
{
    /// <inheritdoc/>
    public override string TabellenName => "[tFirmaHistory]";

    /// <summary>
    /// Alias für die kFirmaHistory Spalte in der tFirmaHistory Tabelle
    /// </summary>
    public TabellenSpalteInfo FirmaHistoryId => new(this, "[tFirmaHistory].kFirmaHistory", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die kFirma Spalte in der tFirmaHistory Tabelle
    /// </summary>
    public TabellenSpalteInfo FirmaId => new(this, "[tFirmaHistory].kFirma", SpaltenDatenTyp.Int, false);
}
