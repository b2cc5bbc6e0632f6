/*
 * Describes the [ebay_checkoutpos] table with its bracketed name and two integer columns. One of
 * them shares the kEbayCheckout column name with [ebay_checkout].
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    internal class TabelleEbay_Checkoutpos : StatistikTabelle<TabelleEbay_Checkoutpos>
    {
        public override string TabellenName => "[ebay_checkoutpos]";

        public TabellenSpalteInfo CheckoutId => new TabellenSpalteInfo("[ebay_checkoutpos].kEbayCheckout", SpaltenDatenTyp.Int);

        /// <summary>
        /// Like CheckoutId, this builds a new column descriptor each time it is read instead of
        /// keeping one.
        /// </summary>
        public TabellenSpalteInfo ItemId => new TabellenSpalteInfo("[ebay_checkoutpos].ItemID", SpaltenDatenTyp.Int);
    }
}
