/*
 * Describes the [ebay_checkout] table for the statistics layer. It gives the bracketed table name
 * and two integer key columns, one for the checkout and one for the eBay user.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    internal class TabelleEbay_Checkout : StatistikTabelle<TabelleEbay_Checkout>
    {
        public override string TabellenName => "[ebay_checkout]";

        /// <summary>
        /// The column is prefixed with the table name because [ebay_checkoutpos] also has a
        /// kEbayCheckout column.
        /// </summary>
        public TabellenSpalteInfo CheckoutId => new TabellenSpalteInfo("[ebay_checkout].kEbayCheckout", SpaltenDatenTyp.Int);

        public TabellenSpalteInfo EbayUserId => new TabellenSpalteInfo("[ebay_checkout].kEbayUser", SpaltenDatenTyp.Int);
    }
}
