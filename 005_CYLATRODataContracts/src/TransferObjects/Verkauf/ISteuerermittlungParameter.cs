using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    /// <summary>
    /// Schnittstelle für die Verwendung der Steuerermittlung
    /// </summary>
    public interface ISteuerermittlungParameter
    {
        /// <summary>
        /// Gets the firma key.
        /// </summary>
        /// <value>
        /// The firma key.
        /// </value>
        FirmaKey FirmaKey { get; }

        /// <summary>
        /// Gets the Versandland iso.
        /// </summary>
        /// <value>
        /// The Versandland iso.
        /// </value>
        string VersandlandIso { get; }

        /// <summary>
        /// Gets the kunde UST id.
        /// </summary>
        /// <value>
        /// The kunde UST id.
        /// </value>
        string KundeUstId { get; }

        /// <summary>
        /// Gets the rechnungsadresse land iso.
        /// </summary>
        /// <value>
        /// The rechnungsadresse land iso.
        /// </value>
        string RechnungslandIso { get; }

        /// <summary>
        /// Gets the Bundesland kuerzel.
        /// </summary>
        /// <value>
        /// The Bundesland kuerzel.
        /// </value>
        string RechnungbundeslandKuerzel { get; }

        /// <summary>
        /// Gets the lieferadresse land iso.
        /// </summary>
        /// <value>
        /// The lieferadresse land iso.
        /// </value>
        string LieferlandIso { get; }

        /// <summary>
        /// Gets the Bundesland kuerzel.
        /// </summary>
        /// <value>
        /// The Bundesland kuerzel.
        /// </value>
        string LieferbundeslandKuerzel { get; }

        /// <summary>
        /// Gets the steuersonderbehandlung.
        /// </summary>
        /// <value>
        /// The steuersonderbehandlung.
        /// </value>
        Steuersonderbehandlung Steuersonderbehandlung { get; }
    }
}
