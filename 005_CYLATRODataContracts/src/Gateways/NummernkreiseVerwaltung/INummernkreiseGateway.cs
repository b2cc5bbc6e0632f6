using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Gateways.NummernkreiseVerwaltung
{
    /// <summary>
    ///     Stellt Gateway-Funktionalität zum Zugriff auf die Nummernkreisverwaltung der CYLATRO-Wawi bereit.
    /// </summary>
    public interface INummernkreiseGateway
    {
        /// <summary>
        ///     Ermittelt die nächste freie Artikelnummer und führt die Weiterschaltung des Nummernkreises aus.
        /// </summary>
        /// <param name="firmaKey">Firma, für die die Artikelnummer generiert werden soll.</param>
        /// <param name="noUpdate">Optionaler Parameter, der bestimmt, ob ein Update des internen Zählers erfolgen soll.</param>
        /// <returns>Nächste freie Artikelnummer.</returns>
        string GetNextProductNumber(FirmaKey firmaKey, bool noUpdate = false);

        /// <summary>
        ///     Ermittelt die nächste freie Bestellnummer und führt die Weiterschaltung des Nummernkreises aus.
        /// </summary>
        /// <param name="firmaKey">Firma, für die die Bestellnummer generiert werden soll.</param>
        /// <param name="noUpdate">Optionaler Parameter, der bestimmt, ob ein Update des internen Zählers erfolgen soll.</param>
        /// <returns>Nächste freie Bestellnummer.</returns>
        string GetNextOrderNumber(FirmaKey firmaKey, bool noUpdate = false);

        /// <summary>
        ///     Ermittelt die nächste freie Kundennummer und führt die Weiterschaltung des Nummernkreises aus.
        /// </summary>
        /// <param name="firmaKey">Firma, für die die Kundennummer generiert werden soll.</param>
        /// <param name="noUpdate">Optionaler Parameter, der bestimmt, ob ein Update des internen Zählers erfolgen soll.</param>
        /// <returns>Nächste freie Kundennummer.</returns>
        string GetNextCustomerNumber(FirmaKey firmaKey, bool noUpdate = false);

        /// <summary>
        ///     Ermittelt die nächste freie Ticketnummer und führt die Weiterschaltung des Nummernkreises aus.
        /// </summary>
        /// <param name="firmaKey">Firma, für die die Nummer generiert werden soll.</param>
        /// <param name="noUpdate">Optionaler Parameter, der bestimmt, ob ein Update des internen Zählers erfolgen soll.</param>
        /// <returns>Nächste freie Ticketnummer.</returns>
        string GetNextTicketNumber(FirmaKey firmaKey, bool noUpdate = false);

        /// <summary>
        ///     Ermittelt die nächste freie KitComponentID und führt die Weiterschaltung des Nummernkreises aus.
        /// </summary>
        int GetNextBOMId();

        /// <summary>
        /// Returns an int without a firma key, like GetNextBOMId, so this counter is not split per
        /// company.
        /// </summary>
        int GetNextGutscheinId();
    }
}
