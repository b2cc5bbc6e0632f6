using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    /// <summary>
    /// Parameter für die Ermittlung des Nettopreises
    /// </summary>
    public class GetNetPriceParameter
    {
        /// <summary>
        /// Parameter für die Ermittlung des Nettopreises
        /// </summary>
        /// <param name="artikelKey">artikelKey</param>
        /// <param name="fulfillmentKundeInfo">Kunde wessen Einkaufgsgruppe zugeordnet wird</param>
        /// <param name="menge">Menge für die Rabatte ermitteln werden sollen.</param>
        public GetNetPriceParameter(ArtikelKey artikelKey, KundeInfo fulfillmentKundeInfo, double menge)
        {
            Artikel = artikelKey.kArtikel;
            Kunde = fulfillmentKundeInfo.KundeKey.kKunde;
            KundenGruppe = fulfillmentKundeInfo.KundenGruppeKey.kKundenGruppe;
            Menge = menge;
        }

        /// <summary>
        /// Parameter für die Ermittlung des Nettopreises
        /// </summary>
        /// <param name="kArtikel">kArtikel</param>
        /// <param name="kKunde">kKunde</param>
        /// <param name="kKundenGruppe">kKundenGruppe</param>
        /// <param name="menge">Menge für die Rabatte ermitteln werden sollen.</param>
        public GetNetPriceParameter(int kArtikel, int kKunde, int kKundenGruppe, int menge)
        {
            Artikel = kArtikel;
            Kunde = kKunde;
            KundenGruppe = kKundenGruppe;
            // Both constructors fill all four properties. There are no setters outside the class,
            // so an instance is fixed once built.
            Menge = menge;
        }
        
        /// <summary>
        /// kArtikel-Schlüssel des CYLATRO-Artikel für den der Nettopreis ermittelt werden soll
        /// </summary>
        public int Artikel { get; private set; }

        /// <summary>
        /// kKunde - Schlüssel des Kunden in dessen Kundengruppe der Preis ermittelt werden soll
        /// </summary>
        public int Kunde { get; private set; }

        /// <summary>
        /// kKundengruppe-Schlüssel des Kunden in dessen Kundengruppe der Preis ermittelt werden soll
        /// </summary>
        public int KundenGruppe { get; private set; }

        /// <summary>
        /// Menge für die Rabatte ermitteln werden sollen.
        /// </summary>
        public double Menge { get; private set; }
    }

}
