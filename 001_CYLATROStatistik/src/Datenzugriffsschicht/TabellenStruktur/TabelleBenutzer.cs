using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

/// <summary>
/// Alias benutzer Tabelle
/// </summary>
internal class TabelleBenutzer : StatistikTabelle<TabelleBenutzer>
{
    /// <inheritdoc/>
    public override string TabellenName => "[eazybusiness].[dbo].[tBenutzer]";

    /// <summary>
    /// Alias für die kBenutzer Spalte in der tBenutzer Tabelle
    /// </summary>
    public TabellenSpalteInfo BenutzerId => new(this, "[eazybusiness].[dbo].[tBenutzer].kBenutzer", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die cLogin Spalte in der tBenutzer Tabelle
    /// </summary>
    public TabellenSpalteInfo LoginName => new(this, "[eazybusiness].[dbo].[tBenutzer].cLogin", SpaltenDatenTyp.NVarchar, false) { AnzeigeName = "Login" };

    /// <summary>
    /// Alias für die cName Spalte in der tBenutzer Tabelle
    /// </summary>
    public TabellenSpalteInfo Name => new(this, "[eazybusiness].[dbo].[tBenutzer].cName", SpaltenDatenTyp.NVarchar, false);
}
