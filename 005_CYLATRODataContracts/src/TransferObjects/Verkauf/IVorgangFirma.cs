using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Schnittstellendefinition für den Zugriff auf die Firmendaten eines Verkaufsvorgangs.
/// </summary>
public interface IVorgangFirma : IVorgangSteuerdaten, IVorgangAdressen,
    IVorgangRechnungsAdressen, IVorgangLieferAdressen, IGetSteuerermittlungParameter
{
    /// <summary>
    /// Gets or sets the ust id.
    /// </summary>
    /// <value>
    /// The ust id.
    /// </value>
    string UstId { get; set; }

    /// <summary>
    /// Gets the land iso code for sales documents.
    /// </summary>
    /// <value>
    /// The country iso code in which the selling is pointed out.
    /// </value>
    string VersandlandIso { get; set; }
        
    /// <summary>
    /// Gets the land currency for sales documents.
    /// </summary>
    /// <value>
    /// The country currency in which the selling is pointed out.
    /// </value>
    string VersandlandWaehrung { get; set; }

    /// <summary>
    /// Gets the currency-factor of the Versandland of the billing address
    /// </summary>
    /// <value>
    /// The currency-factor of the Versandland of the billing address
    /// </value>
    decimal VersandlandWaehrungFaktor { get; set; }

    /// <summary>
    /// Setzt alle für den Vorgang relevanten Firmenkeys.
    /// </summary>
    /// <param name="firmaKey">
    /// Der Firmenschlüssel;
    /// kann <c>null</c> sein, wenn von einer <paramref name="firmaHistoryKey"/>
    /// auf den Schlüssel gemappt werden kann.
    /// </param>
    /// <param name="firmaHistoryKey">
    /// Der FirmaHistorien-Schlüssel des Vorgangs;
    /// kann <c>null</c> sein, wenn die Firmadatenhistorie nicht aktiv ist.
    /// Ist jedoch <paramref name="firmaKey"/> <c>null</c> und die Firmadatenhistorie <b>ist</b> aktiv,
    /// wird eine Ausnahme geworfen. 
    /// </param>
    void SetFirmaKeys(FirmaKey firmaKey, FirmaHistoryKey firmaHistoryKey);
}
