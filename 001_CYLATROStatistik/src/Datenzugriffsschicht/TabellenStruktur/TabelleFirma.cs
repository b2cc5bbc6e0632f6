using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

/// <summary>
/// Alias tFirma Tabelle
/// </summary>
internal class TabelleFirma : StatistikTabelle<TabelleFirma>
{
    /// <inheritdoc/>
    public override string TabellenName => "[tfirma]";

    /// <summary>
    /// Alias für die kFirma Spalte in der tFirma Tabelle
    /// </summary>
    public TabellenSpalteInfo FirmaId => new(this, "[tfirma].kFirma", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die cName Spalte in der tFirma Tabelle
    /// </summary>
    public TabellenSpalteInfo Name => new(this, "[tfirma].cName", SpaltenDatenTyp.NVarchar, false);
}
