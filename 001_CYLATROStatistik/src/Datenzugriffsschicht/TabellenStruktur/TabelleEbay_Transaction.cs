using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    /// <summary>
    /// Alias ebay_transaction Tabelle
    /// </summary>
    internal class TabelleEbay_Transaction : StatistikTabelle<TabelleEbay_Transaction>
    {
        /// <inheritdoc/>
        public override string TabellenName => "[ebay_transaction]";

        /// <summary>
        /// Alias für die kEbayUser Spalte in der ebay_transaction Tabelle
        /// </summary>
        public TabellenSpalteInfo EbayUserId => new(this, "[ebay_transaction].kEbayUser", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die kBestellung Spalte in der ebay_transaction Tabelle
        /// </summary>
        public TabellenSpalteInfo BestellungId => new(this, "[ebay_transaction].kBestellung", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die ItemID Spalte in der ebay_transaction Tabelle
        /// </summary>
        public TabellenSpalteInfo ItemId => new(this, "[ebay_transaction].ItemID", SpaltenDatenTyp.NVarchar, false);
    }
}
