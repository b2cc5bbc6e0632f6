using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

/// <summary>
/// Alias ebay_user Tabelle
/// </summary>
internal class TabelleEbay_User : StatistikTabelle<TabelleEbay_User>
{
    /// <inheritdoc/>
    public override string TabellenName => "[ebay_user]";

    /// <summary>
    /// Alias für die kEbayUser Spalte in der ebay_user Tabelle
    /// </summary>
    public TabellenSpalteInfo EbayUserId => new(this, "[ebay_user].kEbayuser", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die cEbayUsername Spalte in der ebay_user Tabelle
    /// </summary>
    public TabellenSpalteInfo EbayUsername => new(this, "[ebay_user].cEbayUsername", SpaltenDatenTyp.NVarchar, false) { KurzInfo = "Nutzername" };
}
