using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

/// <summary>
/// Alias ebay_item Tabelle
/// </summary>
internal class TabelleEbay_Item : StatistikTabelle<TabelleEbay_Item>
{
    /// <inheritdoc/>
    public override string TabellenName => "[ebay_item]";

    /// <summary>
    /// Alias für die kEbayUser Spalte in der ebay_item Tabelle
    /// </summary>
    public TabellenSpalteInfo EbayUserId => new(this, "[ebay_item].kEbayuser", SpaltenDatenTyp.Int, false);

    /// <summary>
    /// Alias für die ItemID Spalte in der ebay_item Tabelle
    /// </summary>
    public TabellenSpalteInfo ItemId => new(this, "[ebay_item].ItemID", SpaltenDatenTyp.NVarchar, false);
}
